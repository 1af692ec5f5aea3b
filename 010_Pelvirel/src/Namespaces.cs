// Namespaces this part's files import that no part declares any longer: their usings stay as the
// files have them, and whatever they would supply is found elsewhere or written where it belongs.
namespace Pelvirel.ADS { }
namespace Pelvirel.Models.Domain { }
namespace Pelvirel.MIL { }
namespace Pelvirel.DataObjects.Finder { }
namespace Pelvirel.Linq.Expressions { }
namespace Pelvirel.Data.New { }
namespace Pelvirel.Data.Common.Internal { }
namespace Pelvirel.Data.Common.Extensions { }
namespace Pelvirel.Data.Entities.Updating.SqlGeneration { }
namespace Pelvirel.Data.Postgres.DatabaseAccess { }
namespace Pelvirel.Framework.Core.Security { }
namespace Pelvirel.Framework.Core.Diagnostiek { }
namespace Pelvirel.Framework.Core.Legacy.Domein { }
namespace Pelvirel.Framework.Server.Data.Core { }
namespace Pelvirel.Framework.Server.Data.FLUPs { }
