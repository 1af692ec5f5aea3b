using Microsoft.Win32.SafeHandles;
using System.Text;
using Win32;

namespace Pelvirel.Windows
{
    /// <summary>
    /// A class to open and close an input/output Console (CLI) window.
    /// </summary>
    /// <remarks>Created:  2008-11-10</remarks>
    public static class ConsoleWindow
    {
        /// <summary>
        /// Only Open sets this, so once it is true every later call to Open does nothing.
        /// </summary>
        private static bool opened = false;
        /// <summary>
        /// Opens the application's Console Window.
        /// </summary>
        /// <remarks>Created:  2008-11-10</remarks>
        public static void Open()
        {
            if (!opened)
            {
                // A process can hold only one console, so any existing one is detached first to
                // let AllocConsole create a fresh window.
                Kernel.FreeConsole();

                Kernel.AllocConsole(); // I have created a console window. I need to relink output handles...

                // stdout now needs to be relinked to the console
                SafeFileHandle safeFileHandle = new SafeFileHandle(Kernel.GetStdHandle(-11), true);
                // The handle is created as owning, so disposing the stream also closes the console
                // output handle.
                FileStream fileStream = new FileStream(safeFileHandle, FileAccess.Write);

                // The default console encoding is IBM437
                Encoding encoding = Encoding.GetEncoding(437);

                StreamWriter standardOutput = new StreamWriter(fileStream, encoding);
                // Without AutoFlush, writes would stay in the writer's buffer and not appear in
                // the window until it fills.
                standardOutput.AutoFlush = true;
                Console.SetOut(standardOutput);

                opened = true;
            }
        }
    }
}
