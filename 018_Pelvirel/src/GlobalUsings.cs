// The namespaces 018's files take for granted without naming them (the SDK's implicit usings for a
// Windows Forms project, and System.ComponentModel for the designer attributes).
global using System;
global using System.Collections.Generic;
global using System.ComponentModel;
global using System.Drawing;
global using System.IO;
global using System.Linq;
global using System.Threading;
global using System.Threading.Tasks;
global using System.Collections;
global using Pelvirel.Framework.Core.Legacy;
global using Pelvirel.Framework.Core.Legacy.Diagnostics;
