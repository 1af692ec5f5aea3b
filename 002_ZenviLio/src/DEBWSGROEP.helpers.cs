/*
 * Describes the DEBWSGROEP table, keyed by the integer CODE. Its other columns are a NAAM string,
 * several strings created with 100 or 150, two flags and the double MINKWALNIV. InitFields creates
 * the field objects, and InitIndexes builds one B-tree index on CODE from the stored object.
 * Unlike DEBWMS, it does not override GetPrimaryKey.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel.Types;

namespace ZenviLio
{
    public class DEBWSGROEP : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldInteger CODE;
        public Pelvirel.Data.Meta.FieldString NAAM;
        public Pelvirel.Data.Meta.FieldBoolean VNDPRODG;
        /// <summary>
        /// SORTERING is declared with 100, while the column-related strings below it use 150.
        /// </summary>
        public Pelvirel.Data.Meta.FieldString SORTERING;
        public Pelvirel.Data.Meta.FieldString KOLOMMEN;
        public Pelvirel.Data.Meta.FieldString KOLOMMEN1;
        public Pelvirel.Data.Meta.FieldString BESTKOLOM;
        public Pelvirel.Data.Meta.FieldString BESTDETKOL;
        public Pelvirel.Data.Meta.FieldDouble MINKWALNIV;
        public Pelvirel.Data.Meta.FieldString VRDFILTERS;
        public Pelvirel.Data.Meta.FieldBoolean VOORRAADAANTALLENVERBERGEN;

        public Pelvirel.Data.Meta.IndexBTree _CODE;

        public DEBWSGROEP()
        {
            Name = "DEBWSGROEP";
        }

        public override void InitFields()
        {
            CODE = Integer(nameof(CODE));
            NAAM = String(nameof(NAAM), 20);
            VNDPRODG = Boolean(nameof(VNDPRODG));
            SORTERING = String(nameof(SORTERING), 100);
            KOLOMMEN = String(nameof(KOLOMMEN), 150);
            KOLOMMEN1 = String(nameof(KOLOMMEN1), 150);
            BESTKOLOM = String(nameof(BESTKOLOM), 150);
            BESTDETKOL = String(nameof(BESTDETKOL), 150);
            // MINKWALNIV passes 0 as its second argument, where DESADV's STUKPRIJS passes 2.
            MINKWALNIV = Double(nameof(MINKWALNIV), 0);
            VRDFILTERS = String(nameof(VRDFILTERS), 150);
            VOORRAADAANTALLENVERBERGEN = Boolean(nameof(VOORRAADAANTALLENVERBERGEN));
        }

        public override void InitIndexes()
        {
            _CODE = Index(nameof(CODE))
                ._(CODE);
        }
    }
}
