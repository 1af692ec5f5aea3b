/*
 * Contact and address columns of the KLANTREF table, each a fixed-length string, with one index
 * that groups rows by debtor number.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class KLANTREF : Table
    {
        /// <summary>
        /// The trailing underscore is needed because C# forbids a member with the same name as its
        /// enclosing class; the column itself is still named KLANTREF.
        /// </summary>
        public FieldString KLANTREF_;
        public FieldString EMAIL;
        public FieldString BEDRIJFSNAAM;
        public FieldString CONTACTPERS;
        public FieldString STRAAT;
        public FieldString HUISNR;
        public FieldString POSTCODE;
        public FieldString STAD;
        public FieldString TEL1;
        public FieldString TEL2;
        public FieldString PROVINCIE;
        public FieldString LAND;
        public FieldString INITIALS;
        public FieldString AANHEF;
        public FieldString DEBNR;


        public IndexBTree _KLANTREF;

        public KLANTREF()
        {
            Name = @"KLANTREF";
        }

        public override void InitFields()
        {
            KLANTREF_ = this.String("KLANTREF", 10);
            EMAIL = this.String("EMAIL", 100);
            BEDRIJFSNAAM = this.String("BEDRIJFSNAAM", 50);
            CONTACTPERS = this.String("CONTACTPERS", 50);
            STRAAT = this.String("STRAAT", 50);
            HUISNR = this.String("HUISNR", 10);
            POSTCODE = this.String("POSTCODE", 6);
            STAD = this.String("STAD", 50);
            TEL1 = this.String("TEL1", 20);
            TEL2 = this.String("TEL2", 20);
            PROVINCIE = this.String("PROVINCIE", 30);
            LAND = this.String("LAND", 30);
            INITIALS = this.String("INITIALS", 10);
            AANHEF = this.String("AANHEF", 20);
            DEBNR = this.String("DEBNR", 6);

        }

        public override void InitIndexes()
        {
            // Orders by DEBNR and then by KLANTREF within it, so the references of one debtor are
            // adjacent and a lookup can use DEBNR alone as a prefix. No primary key is overridden
            // in this class.
            _KLANTREF = Index().I(DEBNR).I(KLANTREF_);
        }
    }
}
