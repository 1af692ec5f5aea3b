/*
 * Declares the HPARTIJLOG table: a partij number, user id, creation time and a trace text, indexed
 * by partij number. InitRelations is overridden with an empty body.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    public class HPARTIJLOG : Table<HPARTIJLOG>
    {
        public FieldLong VPartijNummer;
        public FieldString UserId;
        public FieldDateTime Creatie;
        public FieldString Trace;
        public IndexBTree _Id;

        public HPARTIJLOG()
        {
            Name = "HPARTIJLOG";
            // The filter names the column vpartijnummer because this table's field is
            // VPartijNummer. The subquery still selects vpartijnr from _hpartij_vpartijnrs.
            SetExportDebug(false, 30, "vpartijnummer in (select vpartijnr from _hpartij_vpartijnrs)");
        }
        public override void InitRelations()
        {

        }

        public override void InitFields()
        {
            VPartijNummer = Long("VPartijNummer");
            UserId = String("UserId", 8);
            Creatie = DateTime("Creatie");
            Trace = String("Trace", 100);

        }

        public override void InitIndexes()
        {
            _Id = Index("VPartijNummer").@_(VPartijNummer);

        }

    }
}
