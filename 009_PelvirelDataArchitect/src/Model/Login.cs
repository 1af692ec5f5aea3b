namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// A user name and password for a connection: stored with the connection when Remember is on,
    /// and kept as the session login while the program runs.
    /// </summary>
    public class Login
    {
        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Asked for in the login dialog: keep this login with the saved connection.
        /// </summary>
        public bool Remember { get; set; }

        /// <summary>
        /// True when a user name and a password have been given. A failed login clears the
        /// password, so the login is asked for again.
        /// </summary>
        public bool IsSet()
        {
            return !string.IsNullOrEmpty(Username) && Password != null;
        }

        public Login Clone()
        {
            return (Login)MemberwiseClone();
        }
    }
}
