/*
 * Declares the DEBIVERZ table layout: its fields, one to-one relation and three B-tree indexes,
 * with each row keyed by the pair DEBNR plus FROMDEB. The base class builds the schema through the
 * Init overrides, which fill the public field, relation and index members.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;


namespace ZenviLio
{
    public class DEBIVERZ : Table<DEBIVERZ>
    {
        public Relation HoofdKlant;
        public FieldString DEBNR;
        public FieldString FROMDEB;
        public FieldInteger CHRONO;
        public FieldBoolean READONLY;
        public FieldString ALIAS;
        public FieldBoolean NOFCTWEB;
        public FieldBoolean ORDBEVES;
        public FieldBoolean VerbergInKoopscherm;
        public FieldBoolean VerbergInAccountArea;
        public IndexBTree _DEBNR;
        public IndexBTree _FROMDEB;
        public IndexBTree _DEBNRCHRO;

        public DEBIVERZ() : base() {
            Name = "DEBIVERZ";
        }

        /// <summary>
        /// Composite key: one DEBNR may appear with several FROMDEB values, but each pair only
        /// once.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[] { this.DEBNR, this.FROMDEB };


        public override void InitRelations()
        {
            // Passes the FROMDEB field object itself, so InitFields must have assigned it before
            // this runs; FROMDEB is matched against DEBITEUR.DEBNR.
            HoofdKlant = RelationToOne<DEBITEUR>("HoofdKlant").WithSourceKeys(FROMDEB).WithTargetKeys(d => d.DEBNR);
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            FROMDEB = String("FROMDEB", 6);
            CHRONO = Integer("CHRONO");
            READONLY = Boolean("READONLY");
            ALIAS = String("ALIAS", 6);
            NOFCTWEB = Boolean("NOFCTWEB");
            ORDBEVES = Boolean("ORDBEVES");
            VerbergInKoopscherm = Boolean("VerbergInKoopscherm");
            VerbergInAccountArea = Boolean("VerbergInAccountArea");
        }


        public override void InitIndexes()
        {
            // The key expression trims DEBNR and pads it on the left to six characters, so "12 "
            // and " 12" both sort as "    12". FROMDEB then orders the rows within one DEBNR.
            _DEBNR = Index("DEBNR").DescExpr(r=> PADL(TRIM(DEBNR[r]), 6)).Desc(FROMDEB);
            _FROMDEB = Index("FROMDEB").Desc(FROMDEB);
            // Uses the same normalized DEBNR prefix, then CHRONO and FROMDEB as further key parts.
            _DEBNRCHRO = Index("DEBNRCHRO").DescExpr(r => PADL(TRIM(DEBNR[r]), 6)).Desc(CHRONO).Desc(FROMDEB);
        }
    }
}
