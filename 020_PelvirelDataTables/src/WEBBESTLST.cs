/*
 * Wraps fourteen fields as properties: thirteen strings read through FieldGetC and one short,
 * VOLGORDE. Every setter writes through FieldPut, with the short widened to int. Rows are looked
 * up only by BESTCOD, under the BESTCOD order.
 */
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Webshop - Best lijst
    /// </summary>
    public class WEBBESTLST : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public WEBBESTLST() : base(null) { }

        public WEBBESTLST(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public string BESTCOD
        {
            get { return FieldGetC("BESTCOD"); }
            set { FieldPut("BESTCOD", value); }
        }

        public string BESTTXT
        {
            get { return FieldGetC("BESTTXT"); }
            set { FieldPut("BESTTXT", value); }
        }

        /// <summary>
        /// This starts a run of nine parallel text fields, TEXT_D through TEXT_L. Each is read and
        /// written under its own field name, and no property falls back to another.
        /// </summary>
        public string TEXT_D
        {
            get { return FieldGetC("TEXT_D"); }
            set { FieldPut("TEXT_D", value); }
        }

        public string TEXT_E
        {
            get { return FieldGetC("TEXT_E"); }
            set { FieldPut("TEXT_E", value); }
        }

        public string TEXT_F
        {
            get { return FieldGetC("TEXT_F"); }
            set { FieldPut("TEXT_F", value); }
        }

        public string TEXT_G
        {
            get { return FieldGetC("TEXT_G"); }
            set { FieldPut("TEXT_G", value); }
        }

        public string TEXT_H
        {
            get { return FieldGetC("TEXT_H"); }
            set { FieldPut("TEXT_H", value); }
        }

        public string TEXT_I
        {
            get { return FieldGetC("TEXT_I"); }
            set { FieldPut("TEXT_I", value); }
        }

        public string TEXT_J
        {
            get { return FieldGetC("TEXT_J"); }
            set { FieldPut("TEXT_J", value); }
        }

        public string TEXT_K
        {
            get { return FieldGetC("TEXT_K"); }
            set { FieldPut("TEXT_K", value); }
        }

        public string TEXT_L
        {
            get { return FieldGetC("TEXT_L"); }
            set { FieldPut("TEXT_L", value); }
        }

        public short VOLGORDE
        {
            // The short is widened to int on write, so values from -32768 to 32767 pass unchanged.
            // Reads come back through FieldGetSI.
            get { return FieldGetSI("VOLGORDE"); }
            set { FieldPut("VOLGORDE", (int)value); }
        }

        public string WebshopBestellijstGroepCode
        {
            get { return FieldGetC("WebshopBestellijstGroepCode"); }
            set { FieldPut("WebshopBestellijstGroepCode", value); }
        }

        public string CustomHtmlClass
        {
            get { return FieldGetC("CustomHtmlClass"); }
            set { FieldPut("CustomHtmlClass", value); }
        }

        public bool SetOrderFast_BESTCOD() => SetOrderFast("BESTCOD");

        /// <summary>
        /// BESTCOD is the only key, so this seek takes one required argument and sends { "bestcod",
        /// bestcod } after switching to that order.
        /// </summary>
        public bool Seek_BESTCOD(Pelvirel.Data.Common.SeekString bestcod)
        {
            SetOrderFast("BESTCOD");
            return SeekIgnoreNullValues(new object[] { "bestcod", bestcod });
        }
    }
}
