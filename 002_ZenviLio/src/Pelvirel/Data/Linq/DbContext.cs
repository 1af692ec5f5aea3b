namespace Pelvirel.Data.Linq
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// Process-wide shared database catalogues, created on first read.
    /// </summary>
    public static class DbContext
    {
        private static ZenviLio _pelvirel;
        private static FactureringDatabase _facturering;

        /// <summary>
        /// The catalogue is built lazily on first access. Assigning a value replaces the instance
        /// for every later caller, including with null, which causes a fresh build on the next
        /// read.
        /// </summary>
        public static ZenviLio Pelvirel
        {
            get => _pelvirel ?? (_pelvirel = new ZenviLio());
            set => _pelvirel = value;
        }

        /// <summary>
        /// Same lazy pattern as Pelvirel, but kept as an independent instance.
        /// </summary>
        public static FactureringDatabase Facturering
        {
            get => _facturering ?? (_facturering = new FactureringDatabase());
            set => _facturering = value;
        }
    }
}
