// Namespaces the entity files' using lines name but that hold nothing this build needs.
// Each is declared once, empty, so that those using lines resolve.

namespace Pelvirel.Data.Expressions.Collections { }
namespace Pelvirel.Data.Expressions.Internal { }
namespace Pelvirel.Data.Internal { }
namespace Pelvirel.Data.Tracing { }
namespace Pelvirel.Data.Queries { }
namespace Pelvirel.Data.Cfg.Metadata { }
namespace Pelvirel.Data.Entities.SqlTable { }
namespace Pelvirel.Data.Helpers { }
namespace Pelvirel.Data.Meta.Internal { }
namespace Pelvirel.Data.Query.Internal { }
