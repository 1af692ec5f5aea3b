/*
 * Exposes the columns of one table as typed properties over an inherited DbTable wrapper. Each
 * getter reads its column through a FieldGet method whose return type matches the property, and
 * each setter writes through FieldPut under the same column name. An instance gets its underlying
 * table from the constructor that takes a DbTable, or later through SetDecorated. The
 * SetOrderFast_ methods select a named order and return its bool result. Each Seek_ method first
 * selects its order, then passes the key values to SeekIgnoreNullValues as alternating name and
 * value entries, so every seek runs against the order it has just set.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CEL : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Builds the wrapper through the parameterless base constructor, and SetDecorated is the
        /// shown way to attach a table to such an instance afterwards.
        /// </summary>
        public CEL() : base() {}

        public CEL(DbTable decorated) : base(decorated) {}

        /// <summary>
        /// Passes the given table to the inherited Set, for instances built without one or that
        /// need a different one.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// The column name is written as a literal twice, once in the getter and once in the
        /// setter, so both must change together if the column is renamed, or reads and writes would
        /// hit different columns.
        /// </summary>
        public string CELCOD
        {
            get { return FieldGetC("CELCOD"); }
            set { FieldPut("CELCOD", value); }
        }

        /// <summary>
        /// Read through FieldGetSI as a short, so values outside -32768 to 32767 cannot be assigned
        /// through this property.
        /// </summary>
        public short CELLOG
        {
            get { return FieldGetSI("CELLOG"); }
            set { FieldPut("CELLOG", value); }
        }

        public string CELTXT
        {
            get { return FieldGetC("CELTXT"); }
            set { FieldPut("CELTXT", value); }
        }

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

        public int LOCCODE
        {
            get { return FieldGetI("LOCCODE"); }
            set { FieldPut("LOCCODE", value); }
        }

        public string LEVCODE
        {
            get { return FieldGetC("LEVCODE"); }
            set { FieldPut("LEVCODE", value); }
        }

        public string EXCODE
        {
            get { return FieldGetC("EXCODE"); }
            set { FieldPut("EXCODE", value); }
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

        public string ECHTECODE
        {
            get { return FieldGetC("ECHTECODE"); }
            set { FieldPut("ECHTECODE", value); }
        }

        public int OUDSTAF
        {
            get { return FieldGetI("OUDSTAF"); }
            set { FieldPut("OUDSTAF", value); }
        }

        public string PRODSOORT
        {
            get { return FieldGetC("PRODSOORT"); }
            set { FieldPut("PRODSOORT", value); }
        }

        /// <summary>
        /// Boolean columns such as this one are read with FieldGetL, and the same holds for
        /// NOVOORVERD, CCFAV, WebshopToonOnderliggendeArtikelgroepen and Inactief.
        /// </summary>
        public bool HIDDEN
        {
            get { return FieldGetL("HIDDEN"); }
            set { FieldPut("HIDDEN", value); }
        }

        /// <summary>
        /// Read as a long through FieldGetLI, whereas LOCCODE, OUDSTAF, OUDCORR and WebshopVolgorde
        /// use FieldGetI and int.
        /// </summary>
        public long HOOFDPGID
        {
            get { return FieldGetLI("HOOFDPGID"); }
            set { FieldPut("HOOFDPGID", value); }
        }

        public string TEXT_M
        {
            get { return FieldGetC("TEXT_M"); }
            set { FieldPut("TEXT_M", value); }
        }

        public string TEXT_O
        {
            get { return FieldGetC("TEXT_O"); }
            set { FieldPut("TEXT_O", value); }
        }

        public string TEXT_P
        {
            get { return FieldGetC("TEXT_P"); }
            set { FieldPut("TEXT_P", value); }
        }

        public string TEXT_Q
        {
            get { return FieldGetC("TEXT_Q"); }
            set { FieldPut("TEXT_Q", value); }
        }

        public string TEXT_R
        {
            get { return FieldGetC("TEXT_R"); }
            set { FieldPut("TEXT_R", value); }
        }

        public bool NOVOORVERD
        {
            get { return FieldGetL("NOVOORVERD"); }
            set { FieldPut("NOVOORVERD", value); }
        }

        public int OUDCORR
        {
            get { return FieldGetI("OUDCORR"); }
            set { FieldPut("OUDCORR", value); }
        }

        public bool CCFAV
        {
            get { return FieldGetL("CCFAV"); }
            set { FieldPut("CCFAV", value); }
        }

        public bool WebshopToonOnderliggendeArtikelgroepen
        {
            get { return FieldGetL("WebshopToonOnderliggendeArtikelgroepen"); }
            set { FieldPut("WebshopToonOnderliggendeArtikelgroepen", value); }
        }

        public int WebshopVolgorde
        {
            get { return FieldGetI("WebshopVolgorde"); }
            set { FieldPut("WebshopVolgorde", value); }
        }

        public bool Inactief
        {
            get { return FieldGetL("Inactief"); }
            set { FieldPut("Inactief", value); }
        }

        public string VerdeelInfo
        {
            get { return FieldGetC("VerdeelInfo"); }
            set { FieldPut("VerdeelInfo", value); }
        }

        /// <summary>
        /// Returns whatever SetOrderFast reports for the named order, so callers can check it
        /// before seeking, unlike the Seek_ methods, which discard it.
        /// </summary>
        public bool SetOrderFast_CELCOD()
        {
            return SetOrderFast("CELCOD");
        }

        public bool SetOrderFast_LEVCODE()
        {
            return SetOrderFast("LEVCODE");
        }

        [Obsolete("Since using SetOrderFast_LEVCOD_EXCODE() instead")]
        public bool SetOrderFast_LOCCODE()
        {
            return SetOrderFast("LOCCODE");
        }

        public bool SetOrderFast_CELCODREAL()
        {
            return SetOrderFast("CELCODREAL");
        }

        /// <summary>
        /// Selects the CELCOD order and then seeks on it, but the bool from SetOrderFast is
        /// ignored, so the result comes only from SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_CELCOD(SeekString celcod)
        {
            SetOrderFast("CELCOD");
            return SeekIgnoreNullValues(new object?[] { "celcod", celcod });
        }

        /// <summary>
        /// The key array alternates name and value. With excode left at null, the array is {
        /// "levcode", levcode, "excode", null }, and the null value is passed through to
        /// SeekIgnoreNullValues rather than dropped here.
        /// </summary>
        public bool Seek_LEVCODE(SeekString levcode, SeekString? excode = null)
        {
            SetOrderFast("LEVCODE");
            return SeekIgnoreNullValues(new object?[] { "levcode", levcode, "excode", excode});
        }

        [Obsolete("Since using Seek_LEVCOD_EXCODE() instead")]
        public bool Seek_LOCCODE(int loccode)
        {
            SetOrderFast("LOCCODE");
            return SeekIgnoreNullValues(new object?[] { "loccode", loccode });
        }

        /// <summary>
        /// Uses the CELCODREAL order but names its single key "celcod" in the array, the same name
        /// Seek_CELCOD uses for the CELCOD order.
        /// </summary>
        public bool Seek_CELCODREAL(SeekString celcod)
        {
            SetOrderFast("CELCODREAL");
            return SeekIgnoreNullValues(new object?[] { "celcod", celcod });
        }

    }
}
