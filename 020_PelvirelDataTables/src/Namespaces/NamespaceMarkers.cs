// Namespaces the typed wrappers' using lines name but that no referenced project fills.
// Each is declared once, empty, so that those using lines resolve.

namespace Pelvirel.AppEngine { }
namespace Pelvirel.AdsServer { }
namespace Pelvirel.Common { }
namespace Pelvirel.Lists { }
namespace Pelvirel.Logging { }
namespace Pelvirel.Permissions { }
namespace Pelvirel.Rules { }
namespace Pelvirel.Translation { }
namespace Pelvirel.Utils { }
namespace Pelvirel.Visuals { }
namespace Pelvirel.Data.FoxPro { }
namespace Pelvirel.Data.Fields { }
namespace Pelvirel.Data.Queries { }
namespace Pelvirel.Data.SqlServer { }
namespace Pelvirel.Data.Common.Expressions { }
namespace Pelvirel.Data.Common.Hints { }
namespace Pelvirel.Data.Common.Interfaces { }
namespace Pelvirel.Data.Common.QueryMagic { }
namespace Pelvirel.Data.Tables.Intf { }
namespace Pelvirel.Framework.Core.Extensions { }
