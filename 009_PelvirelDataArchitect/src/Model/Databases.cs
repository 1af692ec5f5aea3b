using System.Collections.Generic;

namespace Pelvirel.Data.Architect.Model;

/// <summary>
/// A plain list of Database objects with no members of its own.
/// </summary>
class Databases:List<Database> {

}
