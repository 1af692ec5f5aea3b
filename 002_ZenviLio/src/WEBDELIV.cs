/*
 * Defines the WEBDELIV table. The constructor names it and calls SetExportDebug, InitFields
 * creates nine columns, GetPrimaryKey reports Id as the key, and InitIndexes adds a three-part
 * LEVEX index plus one on Id.
 */
using Pelvirel.Data;
using System;

namespace ZenviLio
{
    public class WEBDELIV : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString LEVCOD;
        public Pelvirel.Data.Meta.FieldString EXPARTIJNR;
        public Pelvirel.Data.Meta.FieldDateTime ORDDATE;
        public Pelvirel.Data.Meta.FieldDateTime DELIVDATE;
        public Pelvirel.Data.Meta.FieldString LOCATIE;
        public Pelvirel.Data.Meta.FieldDouble PRICE;
        public Pelvirel.Data.Meta.FieldLong Id;
        public Pelvirel.Data.Meta.FieldDateTime CREATED;
        public Pelvirel.Data.Meta.FieldString AfleverLocatie;
        public Pelvirel.Data.Meta.IndexBTree _LEVEX;
        public Pelvirel.Data.Meta.IndexBTree _Id;
        /// <summary>
        /// The last argument is a format template whose {0} placeholder sits in a condition on
        /// CREATED, so renaming the CREATED column also means editing this string.
        /// </summary>
        public WEBDELIV() { Name = "WEBDELIV"; SetExportDebug(false, 8, "CREATED >= {0}"); }
        /// <summary>
        /// This returns a new one-element array holding the Id field, which is null until
        /// InitFields has assigned it.
        /// </summary>
        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() { return new Pelvirel.Data.Meta.Field[] { Id }; }
        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6, null, null);
            EXPARTIJNR = String("EXPARTIJNR", 50, null, null);
            ORDDATE = DateTime("ORDDATE", null, null);
            DELIVDATE = DateTime("DELIVDATE", null, null);
            LOCATIE = String("LOCATIE", 50, null, null);
            PRICE = Double("PRICE", 5, null, null);
            Id = Long("Id", null, 218);
            CREATED = DateTime("CREATED", null, null);
            AfleverLocatie = String("AfleverLocatie", 50, null, null);
        }
        public override void InitIndexes()
        {
            // Rows sort by LEVCOD, then EXPARTIJNR, then ORDDATE, so the rows for one LEVCOD and
            // EXPARTIJNR pair sit together in ORDDATE order.
            _LEVEX = Index("LEVEX")._(LEVCOD)._(EXPARTIJNR)._(ORDDATE);
            _Id = Index("Id")._(Id);
        }
    }
}
