/*
 * Gives typed access to the WebshopBestellijstGroep table. It holds a code, Omschrijving, a short
 * Volgorde, a bool flag, CustomHtmlClass, and a run of TEXT_ fields suffixed by letters. Every
 * property forwards to the inherited getter for its type, FieldGetC, FieldGetSI or FieldGetL, and
 * writes through FieldPut. The only order is on WebshopBestellijstGroepCode, and both
 * SetOrderFast_ and Seek_ use it for that field.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WebshopBestellijstGroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WebshopBestellijstGroep() : base(null) { } 
        public WebshopBestellijstGroep(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public string? WebshopBestellijstGroepCode
        {
            get { return FieldGetC("WebshopBestellijstGroepCode"); }
            set { FieldPut("WebshopBestellijstGroepCode", value); }
        }
        public string? Omschrijving
        {
            get { return FieldGetC("Omschrijving"); }
            set { FieldPut("Omschrijving", value); }
        }
        /// <summary>
        /// Volgorde is a short read with FieldGetSI. Assigning an int to it does not compile
        /// without an explicit cast, so values outside -32768 to 32767 have to be narrowed by the
        /// caller.
        /// </summary>
        public short Volgorde
        {
            get { return FieldGetSI("Volgorde"); }
            set { FieldPut("Volgorde", value); }
        }
        /// <summary>
        /// NietTonenInWebshopNavigatie is a bool read with FieldGetL, and nothing in this class
        /// reads it for any purpose of its own.
        /// </summary>
        public bool NietTonenInWebshopNavigatie
        {
            get { return FieldGetL("NietTonenInWebshopNavigatie"); }
            set { FieldPut("NietTonenInWebshopNavigatie", value); }
        }
        /// <summary>
        /// The TEXT_ fields run from D to R but skip N, so code that builds these names from
        /// letters finds no TEXT_N property here.
        /// </summary>
        public string? TEXT_D
        {
            get { return FieldGetC("TEXT_D"); }
            set { FieldPut("TEXT_D", value); }
        }
        public string? TEXT_E
        {
            get { return FieldGetC("TEXT_E"); }
            set { FieldPut("TEXT_E", value); }
        }
        public string? TEXT_F
        {
            get { return FieldGetC("TEXT_F"); }
            set { FieldPut("TEXT_F", value); }
        }
        public string? TEXT_G
        {
            get { return FieldGetC("TEXT_G"); }
            set { FieldPut("TEXT_G", value); }
        }
        public string? TEXT_H
        {
            get { return FieldGetC("TEXT_H"); }
            set { FieldPut("TEXT_H", value); }
        }
        public string? TEXT_I
        {
            get { return FieldGetC("TEXT_I"); }
            set { FieldPut("TEXT_I", value); }
        }
        public string? TEXT_J
        {
            get { return FieldGetC("TEXT_J"); }
            set { FieldPut("TEXT_J", value); }
        }
        public string? TEXT_K
        {
            get { return FieldGetC("TEXT_K"); }
            set { FieldPut("TEXT_K", value); }
        }
        public string? TEXT_L
        {
            get { return FieldGetC("TEXT_L"); }
            set { FieldPut("TEXT_L", value); }
        }
        public string? TEXT_M
        {
            get { return FieldGetC("TEXT_M"); }
            set { FieldPut("TEXT_M", value); }
        }
        public string? TEXT_O
        {
            get { return FieldGetC("TEXT_O"); }
            set { FieldPut("TEXT_O", value); }
        }
        public string? TEXT_P
        {
            get { return FieldGetC("TEXT_P"); }
            set { FieldPut("TEXT_P", value); }
        }
        public string? TEXT_Q
        {
            get { return FieldGetC("TEXT_Q"); }
            set { FieldPut("TEXT_Q", value); }
        }
        public string? TEXT_R
        {
            get { return FieldGetC("TEXT_R"); }
            set { FieldPut("TEXT_R", value); }
        }
        public string? CustomHtmlClass
        {
            get { return FieldGetC("CustomHtmlClass"); }
            set { FieldPut("CustomHtmlClass", value); }
        }
        public bool SetOrderFast_WebshopBestellijstGroepCode() { return SetOrderFast("WebshopBestellijstGroepCode"); }
        /// <summary>
        /// The parameter is a SeekString, and the key array is ["webshopbestellijstgroepcode",
        /// value], using the lower-case name that nameof produces.
        /// </summary>
        public bool Seek_WebshopBestellijstGroepCode(SeekString webshopbestellijstgroepcode) { SetOrderFast("WebshopBestellijstGroepCode"); return SeekIgnoreNullValues([nameof(webshopbestellijstgroepcode), webshopbestellijstgroepcode]); }
    } /* Webshop Bestellijst Groep */
}
