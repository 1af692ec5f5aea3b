// Namespaces this part's files import that no part declares: their usings stay as the files have
// them, and whatever they would supply is found elsewhere or written where it belongs. Namespaces
// declared by a file of this part (a parent by its child) or by a referenced part are not repeated.
namespace ValraTro.Algemeen { }
namespace ValraTro.Applicatie { }
namespace ValraTro.Arguments { }
namespace ValraTro.Globalisation { }
namespace ValraTro.MessageString { }
namespace ValraTro.RegularExpression { }
namespace ValraTro.String { }
namespace ValraTro.WinForms { }
namespace ValraTro.Extensions { }
namespace Pelvirel.Dagenregister { }
namespace Pelvirel.Desktop.Views { }
namespace CommonHelper { }
namespace HsqlVariants { }
namespace Pelvirel.Windows.Forms.INI { }
namespace Pelvirel.Windows.Forms.Resources { }
namespace Pelvirel.Windows.Forms.PrefixFilterExtender { }
namespace Pelvirel.Windows.Forms.Extensions { }
namespace Pelvirel.Windows.Progress { }
namespace Pelvirel.Loggers { }
namespace Pelvirel.UILibrary.Controls { }
namespace Pelvirel.UILibrary.Extentions { }
namespace Pelvirel.Application.ViewModels.Abstractions { }
namespace Pelvirel.Application.ViewModels.Models { }
namespace Pelvirel.Application.Resources { }
namespace Pelvirel.GridControl.Class { }
namespace Pelvirel.GridControl.Gfx { }
namespace Pelvirel.Grid.Controls.Extensions { }
namespace Pelvirel.Controls.Extensions { }

namespace Pelvirel.KeuzeBoxen { }
namespace Pelvirel.Kolommen.KolommenILogging { }
namespace Pelvirel.Kolommen.HyperlinkQueries { }
namespace Pelvirel.Kolommen.CustomColumns { }
namespace Pelvirel.Windows.Forms.Grid.Standard.FD { }
