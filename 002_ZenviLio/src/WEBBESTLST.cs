/*
 * Defines the WEBBESTLST table: a 6-character BESTCOD key with its text, nine 50-character TEXT_
 * columns, a VOLGORDE short and two further string columns. There is one B-tree index on BESTCOD.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class WEBBESTLST : Table
    {
        public FieldString BESTCOD;
        public FieldString BESTTXT;
        /// <summary>
        /// The TEXT_ columns run from D through L, nine in all, and each is declared 50 characters
        /// wide in InitFields.
        /// </summary>
        public FieldString TEXT_D;
        public FieldString TEXT_E;
        public FieldString TEXT_F;
        public FieldString TEXT_G;
        public FieldString TEXT_H;
        public FieldString TEXT_I;
        public FieldString TEXT_J;
        public FieldString TEXT_K;
        public FieldString TEXT_L;
        /// <summary>
        /// VOLGORDE has no index here, so reading rows ordered by it cannot use one.
        /// </summary>
        public FieldShort VOLGORDE;
        public FieldString WebshopBestellijstGroepCode;
        public FieldString CustomHtmlClass;

        public IndexBTree _BESTCOD;

        public WEBBESTLST()
        {
            Name = "WEBBESTLST";
        }

        public override void InitFields()
        {
            BESTCOD = String("BESTCOD", 6);
            BESTTXT = String("BESTTXT", 30);
            TEXT_D = String("TEXT_D", 50);
            TEXT_E = String("TEXT_E", 50);
            TEXT_F = String("TEXT_F", 50);
            TEXT_G = String("TEXT_G", 50);
            TEXT_H = String("TEXT_H", 50);
            TEXT_I = String("TEXT_I", 50);
            TEXT_J = String("TEXT_J", 50);
            TEXT_K = String("TEXT_K", 50);
            TEXT_L = String("TEXT_L", 50);
            VOLGORDE = Short("VOLGORDE");
            // This group code has the same 6-character width as BESTCOD.
            WebshopBestellijstGroepCode = String("WebshopBestellijstGroepCode", 6);
            CustomHtmlClass = String("CustomHtmlClass", 30);
        }

        public override void InitIndexes()
        {
            _BESTCOD = Index("BESTCOD")._(BESTCOD);
        }
    }
}
