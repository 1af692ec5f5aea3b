/*
 * A list of Connection objects that adds no members of its own.
 */
using System.Collections.Generic;

namespace Pelvirel.Data.Architect.Model {
	public class ConnectionList : List<Connection>{
		
	}
}
