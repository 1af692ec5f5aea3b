namespace FlService;

    /// <summary>
    /// Geeft aan vanuit welk soort apparaat een verzoek komt.
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// Het type apparaat is onbekend of niet opgegeven.
        /// </summary>
        Onbekend = 0,

        /// <summary>
        /// Het verzoek komt van een desktopcomputer.
        /// </summary>
        Desktop = 1,

        /// <summary>
        /// Het verzoek komt van een mobiel apparaat.
        /// </summary>
        Mobile = 2,

        /// <summary>
        /// Het verzoek komt van een tablet.
        /// </summary>
        Tablet = 3,

        /// <summary>
        /// Het verzoek komt van een applicatie.
        /// </summary>
        App = 4
    }
