/*
 * Gives typed access to scan records through a wrapped DbTable, with each property passing its
 * nameof-derived column name to a typed getter or to FieldPut. Seek_DOCUMENTID switches to the
 * DOCUMENTID order and then seeks on the document id, which can be narrowed by a scan date.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    public class TRANSSCAN : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TRANSSCAN() : base(null) { }
        public TRANSSCAN(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public DateTime BERICHTDATE
        {
            // BERICHTDATE, SCANDATE and CREATIE are all read with FieldGetTS rather than the
            // FieldGetD getter that TRANSROUTEDAT uses for its DATE column. A new date column
            // should use the same getter as its matching columns.
            get => FieldGetTS(nameof(BERICHTDATE));
            set => FieldPut(nameof(BERICHTDATE), value);
        }

        public string OPDRGLN
        {
            get => FieldGetC(nameof(OPDRGLN));
            set => FieldPut(nameof(OPDRGLN), value);
        }

        public string DOCUMENTID
        {
            get => FieldGetC(nameof(DOCUMENTID));
            set => FieldPut(nameof(DOCUMENTID), value);
        }

        public string LOCGLN
        {
            get => FieldGetC(nameof(LOCGLN));
            set => FieldPut(nameof(LOCGLN), value);
        }

        public string LOCOMS
        {
            get => FieldGetC(nameof(LOCOMS));
            set => FieldPut(nameof(LOCOMS), value);
        }

        public string LOCNAAM
        {
            get => FieldGetC(nameof(LOCNAAM));
            set => FieldPut(nameof(LOCNAAM), value);
        }

        public string LOCPLAATS
        {
            get => FieldGetC(nameof(LOCPLAATS));
            set => FieldPut(nameof(LOCPLAATS), value);
        }

        public DateTime SCANDATE
        {
            get => FieldGetTS(nameof(SCANDATE));
            set => FieldPut(nameof(SCANDATE), value);
        }

        public DateTime CREATIE
        {
            get => FieldGetTS(nameof(CREATIE));
            set => FieldPut(nameof(CREATIE), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_DOCUMENTID() => base.SetOrderFast("DOCUMENTID");
        /// <summary>
        /// Seek <see cref="TRANSSCAN"/>: documentid, scandate
        /// </summary>
        /// <param name="documentid"></param>
        /// <param name="scandate"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_DOCUMENTID(SeekString documentid, DateTime? scandate = default)
        {
            ((DbTable)this).SetOrderFast("DOCUMENTID");
            // scandate defaults to null, so a call with only a document id passes a null second
            // key to SeekIgnoreNullValues. documentid is typed SeekString rather than string.
            return SeekIgnoreNullValues("documentid", documentid, "scandate", scandate);
        }

    }

}
