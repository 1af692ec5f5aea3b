using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// All actions on an CommercielPartij
    /// </summary>
    public class CommercielePartijenLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use; each record logs one action on a commercial batch.
        /// </summary>
        public CommercielePartijenLog() : base((DbTable)null) { }
        public CommercielePartijenLog(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Reference to the commercial part
        /// </summary>
        public long CommercieelPartijNummer
        {
            get { return FieldGetLI("CommercieelPartijNummer"); }
            set { FieldPut("CommercieelPartijNummer", value); }
        }

        /// <summary>
        /// Reference to the logistic part
        /// </summary>
        public long LogistiekPartijNummer
        {
            get { return FieldGetLI("LogistiekPartijNummer"); }
            set { FieldPut("LogistiekPartijNummer", value); }
        }

        /// <summary>
        /// Specification of the action that has taken place
        /// </summary>
        public string Trace
        {
            // Trace is a memo field, so it is not limited to the short string lengths of the
            // character fields.
            get { return FieldGetMemo("Trace"); }
            set { FieldPut("Trace", value); }
        }

        /// <summary>
        /// Date/time this record has been added
        /// </summary>
        public DateTime Creatie
        {
            // Read as a timestamp, so it keeps the time of day; the composite seek below relies on
            // it.
            get { return FieldGetTS("Creatie"); }
            set { FieldPut("Creatie", value); }
        }

        /// <summary>
        /// ** Nullable ** Max. 15 characters         
        /// </summary>
        public string UserId
        {
            get { return FieldGetC("UserId"); }
            set { FieldPut("UserId", value); }
        }

        /// <summary>
        /// Reference to the new source part
        /// </summary>
        public long BronPartijNummer
        {
            get { return FieldGetLI("BronPartijNummer"); }
            set { FieldPut("BronPartijNummer", value); }
        }

        /// <summary>
        /// Activate the CommercieelPartijNummer ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_CommercieelPartijNummer()
        {
            return base.SetOrderFast("CommercieelPartijNummer");
        }
        /// <summary>
        /// Activate the BronPartijNummer ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_BronPartijNummer()
        {
            return base.SetOrderFast("BronPartijNummer");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for CommercieelPartijNummer. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// - none -
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// This is a composite key. The parameters description are:
        /// </para>
        /// <para>
        /// - The first 1 parameter is the value for the field CommercieelPartijNummer, data type LONG.
        /// - The second parameter is the value for the field Creatie, data type TIMESTAMP.
        /// </para>
        /// <para>
        /// Calling Seek_CommercieelPartijNummer(someValue) behaves exactly as Seek_CommercieelPartijNummer(someValue, null)
        /// </para>
        /// <para>
        /// For TIMESTAMP type, formats yyyyMMddTHHmmss.fff or yyyyMMddTHHmmssfff are accepted. Allowed are partial specifications. i.e. yyyyMMddTHHmm.
        /// This is the western ISO 8601 form.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_CommercieelPartijNummer(long commercieelpartijnummer default, DateTime? creatie default).
        /// </para>
        /// </summary>
        public bool Seek_CommercieelPartijNummer(long commercieelpartijnummer, DateTime? creatie = null)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("CommercieelPartijNummer");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("commercieelpartijnummer", commercieelpartijnummer, "creatie", creatie);
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for BronPartijNummer. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// - none -
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_BronPartijNummer(long bronpartijnummer default).
        /// </para>
        /// </summary>
        public bool Seek_BronPartijNummer(long bronpartijnummer)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("BronPartijNummer");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("bronpartijnummer", bronpartijnummer);
        }
    }
}
