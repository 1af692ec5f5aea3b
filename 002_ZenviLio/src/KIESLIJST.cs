/*
 * Describes the KIESLIJST table, whose rows each carry a LIJSTCODE, an integer VALUE, several
 * 50-character text columns and a set of boolean and short flags. GetPrimaryKey and InitIndexes
 * both read field objects that InitFields assigns, so InitFields must run before either of them;
 * called earlier, they would see null fields. VALUE is the primary key and also has its own index,
 * while LIJSTCODE is indexed alone and together with KIESLSTCAT.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KIESLIJST : Table
    {
        public FieldString LIJSTCODE;
        public FieldInteger VALUE;
        public FieldString TXT;
        public FieldString TXT_EN;
        public FieldString TXT_DE;
        public FieldString TXT_FR;
        public FieldBoolean INKOOP;
        public FieldShort KIESLSTCAT;
        public FieldBoolean WEBSHOP;
        public FieldBoolean MOETFOTO;
        public FieldShort MOETFOTOAANTAL;
        public FieldBoolean RETOUR;
        public FieldBoolean PRIJSCOR;
        public FieldBoolean FOTONVT;
        public FieldString TXT_G;
        public FieldString TXT_H;
        public FieldString TXT_I;
        public FieldString TXT_J;
        public FieldString TXT_K;
        public FieldString TXT_L;
        public FieldString TXT_M;
        public FieldString TXT_N;
        public FieldString TXT_O;
        public FieldString TXT_P;
        public FieldString TXT_Q;
        public FieldString TXT_R;
        public FieldBoolean BlockedForGrowerInvoice;

        public IndexBTree _LIJSTCODE;
        public IndexBTree _VALUE;
        public IndexBTree _LSTCDCATID;

        public KIESLIJST()
        {
            this.Name = "KIESLIJST";
        }

        /// <summary>
        /// The array is typed FieldInteger[] but returned as Field[], which C# array covariance
        /// allows; storing any other kind of Field into the returned array would throw
        /// ArrayTypeMismatchException.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new FieldInteger[] { VALUE };
        }

        public override void InitFields()
        {
            LIJSTCODE = String("LIJSTCODE", 8);
            VALUE = Integer("VALUE");
            // TXT, the three TXT_ columns for EN, DE and FR, and TXT_G through TXT_R all use the
            // same length of 50, sixteen text columns in total.
            TXT = String("TXT", 50);
            TXT_EN = String("TXT_EN", 50);
            TXT_DE = String("TXT_DE", 50);
            TXT_FR = String("TXT_FR", 50);
            INKOOP = Boolean("INKOOP");
            // KIESLSTCAT is a short here, the same field type as CATID in the KIESLSTCAT table.
            KIESLSTCAT = Short("KIESLSTCAT");
            WEBSHOP = Boolean("WEBSHOP");
            MOETFOTO = Boolean("MOETFOTO");
            MOETFOTOAANTAL = Short("MOETFOTOAANTAL");
            RETOUR = Boolean("RETOUR");
            PRIJSCOR = Boolean("PRIJSCOR");
            FOTONVT = Boolean("FOTONVT");
            TXT_G = String("TXT_G", 50);
            TXT_H = String("TXT_H", 50);
            TXT_I = String("TXT_I", 50);
            TXT_J = String("TXT_J", 50);
            TXT_K = String("TXT_K", 50);
            TXT_L = String("TXT_L", 50);
            TXT_M = String("TXT_M", 50);
            TXT_N = String("TXT_N", 50);
            TXT_O = String("TXT_O", 50);
            TXT_P = String("TXT_P", 50);
            TXT_Q = String("TXT_Q", 50);
            TXT_R = String("TXT_R", 50);
            BlockedForGrowerInvoice = Boolean("BlockedForGrowerInvoice");
        }

        public override void InitIndexes()
        {
            _LIJSTCODE = Index("LIJSTCODE").Key(LIJSTCODE);
            _VALUE = Index("VALUE").Key(VALUE);
            // LSTCDCATID leads with the same column as the LIJSTCODE index and adds KIESLSTCAT
            // after it, ordering rows that share a LIJSTCODE by their KIESLSTCAT value.
            _LSTCDCATID = Index("LSTCDCATID").Key(LIJSTCODE).Key(KIESLSTCAT);
        }
    }
}
