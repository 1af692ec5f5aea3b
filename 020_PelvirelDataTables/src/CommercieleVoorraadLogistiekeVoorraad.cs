using System;
using Pelvirel.Data.Common;
using Pelvirel;
#nullable enable
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Links a commercial stock code to logistic stock codes, ordered by Volgorde.
    /// </summary>
    public class CommercieleVoorraadLogistiekeVoorraad : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Needs SetDecorated before use.
        /// </summary>
        public CommercieleVoorraadLogistiekeVoorraad() : base((DbTable)null) { }
        public CommercieleVoorraadLogistiekeVoorraad(DbTable decorated) : base(decorated) { }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// MAX 48 CHARACTERS
        /// </summary>
        public string CommercieleVoorraadCode
        {
            get { return FieldGetC("CommercieleVoorraadCode"); }
            set { FieldPut("CommercieleVoorraadCode", value); }
        }

        /// <summary>
        /// MAX 48 CHARACTERS
        /// </summary>
        public string LogistiekeVoorraadCode
        {
            get { return FieldGetC("LogistiekeVoorraadCode"); }
            set { FieldPut("LogistiekeVoorraadCode", value); }
        }

        /// <summary>
        /// Sequence within one commercial code; it is the second field of the
        /// CommVoorraadCodeVolgorde index.
        /// </summary>
        public int Volgorde
        {
            get { return FieldGetI("Volgorde"); }
            set { FieldPut("Volgorde", value); }
        }

        /// <summary>
        /// Activate the CommercieleVoorraadCode ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_CommercieleVoorraadCode()
        {
            return base.SetOrderFast("CommercieleVoorraadCode");
        }
        /// <summary>
        /// Activate the CommVoorraadCodeVolgorde ascending index
        /// <para>
        /// When activated, the returned records are ordered according with this index.
        /// </para>
        /// </summary>
        public bool SetOrderFast_CommVoorraadCodeVolgorde()
        {
            return base.SetOrderFast("CommVoorraadCodeVolgorde");
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for CommercieleVoorraadCode. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 48 characters
        /// </para>
        /// <para>
        /// Version 0 doesn't exist. This is not a composite index.
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// </para>
        /// <para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_CommercieleVoorraadCode(SeekString commercielevoorraadcode default).
        /// </para>
        /// </summary>
        public bool Seek_CommercieleVoorraadCode(SeekString commercielevoorraadcode)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("CommercieleVoorraadCode");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("commercielevoorraadcode", commercielevoorraadcode);
        }
        /// <summary>
        /// **Recommended** Position the record pointer at the first record with matching key and honoring a possible filter.
        /// <para>
        /// Fast seek method for CommVoorraadCodeVolgorde. Version 1. Static parameters:
        /// </para>
        /// <para>
        /// **Nullable** Max. 48 characters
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
        /// - The first 1 parameter is the value for the field CommercieleVoorraadCode.
        /// - The second parameter is the value for the field Volgorde.
        /// </para>
        /// <para>
        /// Calling Seek_CommVoorraadCodeVolgorde(someValue) behaves exactly as Seek_CommVoorraadCodeVolgorde(someValue, null)
        /// </para>
        /// **Recommended** This version 1 obsoletes all previous fast seek like Seek_CommVoorraadCodeVolgorde(SeekString commercielevoorraadcode default, int? volgorde default).
        /// </summary>
        public bool Seek_CommVoorraadCodeVolgorde(SeekString commercielevoorraadcode, int? volgorde = null)
        {
            // use the fast method to find the correct index based upon the provided parameters and set it active.
            // Do not search on the database, which is extremely slow for big tables!
            ((DbTable)this).SetOrderFast("CommVoorraadCodeVolgorde");

            // Call the obsolete method, which do not activate the correct index!
            return base.SeekIgnoreNullValues("commercielevoorraadcode", commercielevoorraadcode, "volgorde", volgorde);
        }
    }
}
