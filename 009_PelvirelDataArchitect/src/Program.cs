/*
 * Starts the desktop application by setting up the UI library, Velopack and WinForms, then either
 * runs a headless command-line action or opens the main form. A named mutex and a named pipe, both
 * scoped to the Windows session, coordinate instances. The first instance owns the mutex and
 * listens on the pipe. A later launch with file arguments sends them over the pipe and exits when
 * the send succeeds. The running form receives them on its UI thread.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Net.NetworkInformation;
using System.Threading;
using Pelvirel.Data.Architect.Logic;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Architect.Windows;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.FileSystem;
using Pelvirel.FileSystem.Windows;
using Pelvirel.Postgres;
using Pelvirel.UILibrary;
using NuGet.Versioning;
using Velopack;
using Velopack.Logging;

namespace Pelvirel.Data.Architect
{
    static class Program
    {
        private static readonly IVelopackLogger VelopackLogger = new ArchitectVelopackLogger();

        /// <summary>
        /// Forwards command-line arguments from a later launch to the running window over a named
        /// pipe.
        /// </summary>
        private static class SessionInstance
        {
            /// <summary>
            /// The session ID in the name keeps instances in different Windows sessions off each
            /// other's pipe.
            /// </summary>
            private static readonly string PipeName =
                "Pelvirel.Data.Architect-" + Process.GetCurrentProcess().SessionId;

            private const int ConnectTimeoutMs = 1000;

            /// <summary>
            /// Returns true only when a listener accepted within the timeout and the joined
            /// arguments were written; any failure returns false so the caller opens its own
            /// window.
            /// </summary>
            internal static bool TrySendArgs(string[] args)
            {
                try
                {
                    using var client = new System.IO.Pipes.NamedPipeClientStream(
                        ".",
                        PipeName,
                        System.IO.Pipes.PipeDirection.Out,
                        System.IO.Pipes.PipeOptions.CurrentUserOnly);

                    client.Connect(ConnectTimeoutMs);
                    // Disposing the writer at the end of the try block flushes the text and closes
                    // the pipe, which ends the listener's ReadToEnd; an error during that disposal
                    // still lands in the catch.
                    using var writer = new System.IO.StreamWriter(client);
                    // Arguments are joined with newlines, so an argument containing a newline
                    // arrives as two, and empty arguments are dropped by the receiver's split.
                    writer.Write(string.Join("\n", args));
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            internal static void StartServer(Pelvirel.Data.Architect.Windows.Forms.Main form)
            {
                // A background thread does not keep the process alive, so closing the main form
                // still ends the application.
                var thread = new Thread(() => Listen(form))
                {
                    IsBackground = true
                };
                thread.Start();
            }

            /// <summary>
            /// Serves one client at a time: each pass creates a single-instance server, waits for a
            /// connection, reads until the client closes, and disposes the server before the next
            /// pass.
            /// </summary>
            private static void Listen(Pelvirel.Data.Architect.Windows.Forms.Main form)
            {
                while (true)
                {
                    System.IO.Pipes.NamedPipeServerStream server;
                    try
                    {
                        server = new System.IO.Pipes.NamedPipeServerStream(
                            PipeName,
                            System.IO.Pipes.PipeDirection.In,
                            1,
                            System.IO.Pipes.PipeTransmissionMode.Byte,
                            System.IO.Pipes.PipeOptions.CurrentUserOnly);
                    }
                    catch
                    {
                        // Creation fails when another process already holds this pipe name with
                        // its one allowed instance; the loop then ends and this process stops
                        // listening for good.
                        break;
                    }

                    using (server)
                    {
                        try
                        {
                            server.WaitForConnection();
                            using var reader = new System.IO.StreamReader(server);
                            // The received text "a", newline, "b" splits back into the two entries
                            // a and b.
                            var args = reader.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);

                            // BeginInvoke posts the work to the form's UI thread and returns at
                            // once, so the listener goes back to waiting.
                            form.BeginInvoke(() =>
                            {
                                if (form.WindowState == FormWindowState.Minimized)
                                {
                                    form.WindowState = FormWindowState.Normal;
                                }

                                form.Activate();
                                form.ProcessArgs(args);
                            });
                        }
                        catch
                        {
                            // Ignore errors from this specific connection and continue listening
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Implements IVelopackLogger for the Architect application.
        /// </summary>
        private sealed class ArchitectVelopackLogger : IVelopackLogger
        {
            /// <summary>
            /// Static, so concurrent Log calls from any thread or logger instance append one entry
            /// at a time.
            /// </summary>
            private static readonly object _lock = new();

            private static readonly string _logPath = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "Pelvirel",
                "DataArchitect",
                "logs",
                "velopack-architect.log");

            /// <summary>
            /// Writes a timestamped line with level and message, the exception's full text when
            /// present, and a blank separator line; every failure is caught so logging never throws
            /// into Velopack.
            /// </summary>
            public void Log(VelopackLogLevel logLevel, string message, Exception exception)
            {
                try
                {
                    var lines = new List<string>
                    {
                        $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] [{logLevel}] {message}"
                    };

                    if (exception != null)
                    {
                        lines.Add(exception.ToString());
                    }

                    var directory = System.IO.Path.GetDirectoryName(_logPath);
                    if (!string.IsNullOrWhiteSpace(directory))
                    {
                        // CreateDirectory does nothing when the folder exists, so calling it per
                        // entry is harmless and recreates a deleted log folder.
                        System.IO.Directory.CreateDirectory(directory);
                    }

                    lock (_lock)
                    {
                        System.IO.File.AppendAllLines(_logPath, lines.Append(string.Empty));
                    }
                }
                catch
                {
                    // intentionally swallow log failures
                }
            }
        }

        /// <summary>
        /// Sets the process's explicit AppUserModelID, which Windows uses to group the
        /// application's taskbar entries.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", SetLastError = true)]
        static extern void SetCurrentProcessExplicitAppUserModelID(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
            string AppID);

        static bool ShowTheWelcomeWizard;

        /// <summary>
        /// De hoofdingang voor de toepassing.
        /// </summary>
        [STAThread]
        static void Main(params string[] args)
        {
            // Some general settings for the WinForms Library
            Pelvirel.UILibrary.Global.ThemeColorsEnabled = false;
            Pelvirel.UILibrary.Global.GridRenderThreaded = true;
            Pelvirel.UILibrary.Global.DefaultGridSearchStyle =
                Pelvirel.Windows.Forms.Grid.GridSearchStyles.MultiColumnHorizontal;

            // give the application a unique ID (generated by powershell command: Get-StartApps | findstr Architect)
            SetCurrentProcessExplicitAppUserModelID("com.squirrel.architect.architect");

            // Initialize Velopack
            // This MUST be first, before any other initialization
            VelopackApp.Build()
                .SetLogger(VelopackLogger)
                .OnFirstRun((v) => ShowTheWelcomeWizard = true) // call when first run
                .Run();

            // Main.Args is only assigned when arguments were given, so an argument-less start
            // leaves it untouched.
            if (args.Length > 0)
            {
                Pelvirel.Data.Architect.Windows.Forms.Main.Args = args;
            }

            // This function enables unhandled exceptions to be caught and uniformly handled, instead of the
            // annoying Microsoft exception popups
            System.Windows.Forms.Application.ThreadException += Application_ThreadException;

            // At the moment at which all is user input has been processed...
            System.Windows.Forms.Application.Idle += Application_Idle;

            // Determines how high DPIs are handled
            System.Windows.Forms.Application.SetHighDpiMode(HighDpiMode.PerMonitorV2);

            // This function initializes the theme of this form
            System.Windows.Forms.Application.EnableVisualStyles();

            // Turn this on to make sure everything looks neat and tidy on the forms
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            System.Windows.Forms.Application.SetDefaultFont(new Font("Microsoft Sans Serif", 8.25F));

            // Initialize "global" theming for all WinForms
            WindowsTheme.Initialize();


            // Runs before the headless commands, because the debug database import depends on the
            // meta database builder and Postgres settings made there.
            Initialize();

            // A headless action or --help ends the process here, before the mutex is touched or
            // any window opens.
            if (HandleCommandLineArgs(args))
            {
                return;
            }

            Mutex? mutex;
            // TryOpenExisting fails when no process in this session has created the mutex, making
            // this the first instance; an unprefixed name lives in the per-session namespace.
            bool firstInstance = !Mutex.TryOpenExisting("Pelvirel.Data.Architect", out mutex);

            if (firstInstance)
            {
                mutex = new Mutex(true, "Pelvirel.Data.Architect");
            }

            // Any argument not starting with a dash counts as a file path: {"-x", "model"} gives
            // true, {"-x"} gives false.
            bool hasFilePaths = args.Length > 0 && args.Any(a => !a.StartsWith("-"));

            // The first instance opens the form with the pipe listener. A later instance with file
            // paths exits after a successful send, or opens its own listening form when the send
            // fails. A later instance without file paths takes the else branch. Short-circuiting
            // means TrySendArgs is only called for a later instance with file paths.
            if (hasFilePaths || firstInstance)
            {
                // Handled by another instance; exit
                if (!hasFilePaths || firstInstance || !SessionInstance.TrySendArgs(args))
                {
                    // Only a form created here is allowed to auto-update and gets the pipe
                    // listener; the form in the else branch gets neither.
                    Pelvirel.Data.Architect.Windows.Forms.Main mainForm = new Pelvirel.Data.Architect.Windows.Forms.Main();
                    Pelvirel.Data.Architect.Model.Main.Instance.AllowedToAutoUpdate = true;
                    SessionInstance.StartServer(mainForm);
                    System.Windows.Forms.Application.Run(mainForm);
                }
            }
            else
            {
                // else, use the default architect instance
                System.Windows.Forms.Application.Run(new Pelvirel.Data.Architect.Windows.Forms.Main());
            }

            // Only the owning instance releases the mutex, and it must do so on this thread
            // because only the acquiring thread can release a mutex.
            if (firstInstance)
            {
                mutex?.ReleaseMutex();
                mutex?.Close();
            }
        }

        /// <summary>
        /// Processes command-line arguments and performs corresponding actions.
        /// </summary>
        /// <param name="args">The command-line arguments array.</param>
        /// <returns>True if an action was performed that should exit the application; otherwise, false.</returns>
        private static bool HandleCommandLineArgs(string[] args)
        {
            // Options match case-insensitively in one left-to-right pass; a value option consumes
            // the next argument through args[++i] and is ignored when it is the last argument.
            bool createNewDatabase = false;
            string displayName = null;
            string dataPath = null;
            string importFolder = null;
            int threads = 4;
            bool importDebugDatabase = false;

            for (int i = 0; i < args.Length; i++)
            {
                // User requests to create a new database without UI
                if (args[i].Equals("--newdb", StringComparison.OrdinalIgnoreCase))
                {
                    createNewDatabase = true;
                }
                else if (args[i].Equals("--displayname", StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length)
                {
                    displayName = args[++i];
                }
                else if (args[i].Equals("--datapath", StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length)
                {
                    dataPath = args[++i];
                }
                else if (args[i].Equals("--csvFolder", StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length)
                {
                    importFolder = args[++i];
                }
                else if (args[i].Equals("--threads", StringComparison.OrdinalIgnoreCase) && importFolder != null && i + 1 < args.Length)
                {
                    // --threads is only recognized once --csvFolder has been seen; given earlier,
                    // it and its number fall through as unrecognized arguments.
                    int.TryParse(args[++i], out threads);
                }
                else if (args[i].Equals("--importdebugdb", StringComparison.OrdinalIgnoreCase))
                {
                    importDebugDatabase = true;
                }
                else if (args[i].Equals("--help", StringComparison.OrdinalIgnoreCase) || args[i].Equals("-h", StringComparison.OrdinalIgnoreCase))
                {
                    // --help prints usage and returns true at once, so no database action runs
                    // even if --newdb or --importdebugdb came before it.
                    System.Console.WriteLine("Usage: Architect.exe [options]");
                    System.Console.WriteLine("Options:");
                    System.Console.WriteLine("  --newdb                Create a new database");
                    System.Console.WriteLine("  --displayname <name>   Set the display name for the new database");
                    System.Console.WriteLine("  --datapath <path>      Set the data path for the new database");
                    System.Console.WriteLine("  --importdebugdb        Import debug database");
                    System.Console.WriteLine("  --csvFolder <path>     Set the CSV folder for the imoprt debugdatabase");
                    System.Console.WriteLine("  --threads <number>     Set the number of threads to use for CSV import");

                    return true;
                }
            }

            // The console is attached only for the database actions, which run without any window.
            if (createNewDatabase || importDebugDatabase)
            {
                // attach to the streams
                ConsoleHelper.Attach();

                // Trace output, flushed after every write, now goes only to the attached console's
                // standard output.
                Trace.Listeners.Clear();
                Trace.Listeners.Add(new TextWriterTraceListener(Console.Out));
                Trace.AutoFlush = true;
            }

            if (createNewDatabase)
            {
                Model.Connection connection = new Model.Connection()
                {
                    DisplayName = displayName,
                    DataPath = dataPath,
                };

                new NewDatabase(null, connection).SaveChanges();
            }

            // When both actions are requested, the new database is created first and the import
            // runs afterwards.
            if (importDebugDatabase)
            {
                Database database = new Database();
                database.Connection = new Model.Connection();
                database.Connection.DataPath = dataPath;
                database.Connection.Postgres = true;

                ImportDebugDatabaseInput dto = new()
                {
                    BinFolder = @"\\fileserver.example\updates\binzip_dotnet_postgres\Latest\Backoffice.zip",
                    Threads = threads,
                    ImportFolder = importFolder
                };

                Pelvirel.Data.Architect.Windows.Forms.Main.ExecuteImportDebugDatabase(database, dto, true);
            }
            
            if (createNewDatabase || importDebugDatabase)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Performs some things not specifically related to the UIs
        /// </summary>
        private static void Initialize()
        {
            // Keep double in the database inexact
            FsMath.decimals = -1;
            PostgresConnectionFactory.UseUnknownDatabase = true;
            // The program has no host: the meta database of a bin folder (--importdebugdb) is built by the dictionary's builder
            Pelvirel.Data.Meta.MetaDatabaseFactory.SetMetaDatabaseBuilder(new Pelvirel.Data.Meta.PelvirelMetaDatabaseBuilder());
        }

        /// <summary>
        /// We downloaded a message from GitHub eerlier.  At the moment we are idle (not processing any user interaction)
        /// check is we downloaded any messages.
        /// </summary>
        private static async void Application_Idle(object sender, EventArgs e)
        {
            // Idle fires whenever the UI thread's message queue empties, so this runs repeatedly;
            // the null check skips events raised while no model instance exists.
            var instance = Pelvirel.Data.Architect.Model.Main.Instance;
            if (instance != null)
            {
                await instance.UpdateApplication(false);
            }
        }


        /// <summary>
        /// Not (intentionally) handled exceptions will result in a general error message to the user.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // ThreadException only carries exceptions thrown on WinForms UI threads; with this
            // handler attached the application keeps running after showing them.
            Error.ShowException(e.Exception);
        }
    }
}
