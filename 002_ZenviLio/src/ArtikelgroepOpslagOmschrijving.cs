/*
 * Describes ArtikelgroepOpslagOmschrijving, which pairs a Long ID, its primary key, with an
 * Integer OpslagId and an OpslagOmschrijving string. It has one index per numeric column and
 * declares no relations.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public partial class ArtikelgroepOpslagOmschrijving : Table<ArtikelgroepOpslagOmschrijving>
    {
        public FieldLong ID;
        public FieldInteger OpslagId;
        public FieldString OpslagOmschrijving;

        public IndexBTree _ID;
        public IndexBTree _OpslagId;

        public ArtikelgroepOpslagOmschrijving()
        {
            Name = "ArtikelgroepOpslagOmschrijving";
        }

        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        public override void InitFields()
        {
            // ID is built with Long rather than PrimaryKeyAndIndex, so its key status comes only
            // from GetPrimaryKey and its index only from _ID.
            ID = Long(nameof(ID), 0, 267);
            OpslagId = Integer(nameof(OpslagId));
            OpslagOmschrijving = String(nameof(OpslagOmschrijving), 50);
        }

        public override void InitIndexes()
        {
            _ID = Index(nameof(ID))._(ID);
            _OpslagId = Index(nameof(OpslagId))._(OpslagId);
        }
    }
}
