using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;

namespace Pelvirel.Data.Postgres
{
    /// <summary>
    /// Listens on one notification channel over its own connection and hands each notification to
    /// OnNotificationHandler.
    /// </summary>
    class PostgresDbListener : DbListener
    {
        string _connectionString;
        NpgsqlConnection listenConnection;
        bool listening = false;
        Thread listenThread;
        CancellationTokenSource listenCancelationToken;

        internal PostgresDbListener(string connectionString)
        {
            _connectionString = connectionString;
        }

        public override void Start()
        {
            if (string.IsNullOrWhiteSpace(Channel))
            {
                throw new ArgumentNullException(nameof(Channel));
            }
            if (OnNotificationHandler == null)
            {
                throw new ArgumentNullException(nameof(OnNotificationHandler));
            }
            // Start on an already open listener does nothing.
            if (listenConnection != null)
            {
                return;
            }
            // TCP keepalive lets a long-idle listening connection be noticed when it breaks.
            listenConnection = new NpgsqlConnection(_connectionString + ";Tcp Keepalive=true");
            try
            {
                listenConnection.Open();
                listenConnection.Notification += OnNotification;

                // LISTEN naar channel
                using (var cmd = new NpgsqlCommand("LISTEN " + Channel, listenConnection))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                // A failed open or LISTEN releases the connection, so a later Start tries again.
                Stop();
                throw;
            }
            listenCancelationToken = new CancellationTokenSource();

            listenThread = new Thread(() =>
            {
                try
                {
                    // Npgsql delivers notifications only while WaitAsync runs, so waiting repeats
                    // until Stop clears listening or cancels the token.
                    while (listening)
                    {
                        // Wacht op deze eigen thread (blokkeert niet de hele applicatie), zodat
                        // Stop's Join op de lus wacht
                        listenConnection.WaitAsync(listenCancelationToken.Token).Wait();
                    }
                }
                catch (ThreadAbortException)
                {
                    // The Database table is probably closing.
                    // Do nothing
                }
                catch (OperationCanceledException)
                {
                    // The Database table is probably closing.
                    // Do nothing
                }
                catch (AggregateException ice)
                {
                    switch (ice.InnerException)
                    {
                        case OperationCanceledException _:
                            // The Database table is probably closing.
                            // Do nothing
                            break;

                        default:
                            // A socket aborted because the connection closed during a wait counts
                            // as a normal stop. Any other error, such as a broken connection, ends
                            // the loop as well: rethrown here it would end the process. Stop then
                            // closes the connection, and Start opens a new one.
                            if ((ice.InnerException?.InnerException as System.Net.Sockets.SocketException)?.SocketErrorCode == SocketError.OperationAborted)
                            {
                                // Do nothing
                                break;
                            }
                            break;
                    }
                }
            });

            // Must be set before the thread starts, or the loop would exit at once.
            listening = true;
            listenThread.Start();
        }

        /// <summary>
        /// Timestamp is the UTC time of receipt, not the time the database sent it.
        /// </summary>
        private void OnNotification(object? sender, NpgsqlNotificationEventArgs e)
        {
            OnNotificationHandler(new DbNotification
            {
                Channel = Channel,
                Timestamp = DateTime.UtcNow,
                Payload = e.Payload
            });
        }

        /// <summary>
        /// The wait is cancelled and the thread joined before the connection is closed. Stop
        /// without Start does nothing, and Start may open the listener again afterwards.
        /// </summary>
        public override void Stop()
        {
            if (listenThread != null)
            {
                listening = false;
                listenCancelationToken!.Cancel();
                listenThread.Join();
                listenThread = null;
            }
            if (listenConnection != null)
            {
                listenConnection.Close();
                listenConnection.Dispose();
                listenConnection = null;
            }
        }
    }
}
