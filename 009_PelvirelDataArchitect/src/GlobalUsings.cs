// The code was written against the Windows Forms SDK's implicit usings; these are the same set.
global using System;
global using System.Collections.Generic;
global using System.Drawing;
global using System.IO;
global using System.Linq;
global using System.Threading;
global using System.Threading.Tasks;
global using System.Windows.Forms;
// FString, FPath, FDirectory and the other core helpers the code names unqualified.
global using Pelvirel.Framework.Core.Legacy;
global using Pelvirel.Framework.Core.IO;
// IndexOf(predicate), which the callers take from Pelvirel.Linq.Extensions.
global using Pelvirel.Framework.Core.Legacy.Linq.Extensions;
