/*
 * Wraps a DbTable for ORDERNUM and exposes its twenty-eight columns as typed properties that
 * forward to the inherited accessors by column name. Four index tags are available: CODE,
 * ORDNUMKOP, ORDERNUM and VRAAGDEBVOLGORDE. Each has a SetOrderFast_ method that only selects it,
 * and a Seek_ method that selects it and then seeks on that tag's key parts. ORDNUMKOP and CODE
 * appear in more than one of these keys, in different positions.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table ORDERNUM
    /// </summary>
    public class ORDERNUM : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class instead of a table; SetDecorated attaches one afterwards.
        /// </summary>
        public ORDERNUM() : base(null)
        {
        }

        public ORDERNUM(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Attaches the table to an instance built without one, through the inherited Set.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// ORDNUMKOP is the leading key of both the ORDNUMKOP and VRAAGDEBVOLGORDE tags. It is the
        /// second key part under the ORDERNUM tag.
        /// </summary>
        public string ORDNUMKOP
        {
            get
            {
                return FieldGetC("ORDNUMKOP");
            }

            set
            {
                FieldPut("ORDNUMKOP", value);
            }
        }

        /// <summary>
        /// CODE is the sole key of the CODE tag and the optional last key part of Seek_ORDNUMKOP
        /// and Seek_VRAAGDEBVOLGORDE.
        /// </summary>
        public int CODE
        {
            get
            {
                return FieldGetI("CODE");
            }

            set
            {
                FieldPut("CODE", value);
            }
        }

        public string OMSCHRIJVING
        {
            get
            {
                return FieldGetC("OMSCHRIJVING");
            }

            set
            {
                FieldPut("OMSCHRIJVING", value);
            }
        }

        /// <summary>
        /// The trailing underscore is needed because C# does not allow a member to share its
        /// enclosing type's name. The column string is still ORDERNUM.
        /// </summary>
        public string ORDERNUM_
        {
            get
            {
                return FieldGetC("ORDERNUM");
            }

            set
            {
                FieldPut("ORDERNUM", value);
            }
        }

        /// <summary>
        /// TIJDKEY and DAGVANWEEK are int columns read through FieldGetI. Nothing here limits their
        /// range before FieldPut.
        /// </summary>
        public int TIJDKEY
        {
            get
            {
                return FieldGetI("TIJDKEY");
            }

            set
            {
                FieldPut("TIJDKEY", value);
            }
        }

        public int DAGVANWEEK
        {
            get
            {
                return FieldGetI("DAGVANWEEK");
            }

            set
            {
                FieldPut("DAGVANWEEK", value);
            }
        }

        /// <summary>
        /// Starts nine string columns, TEXT_D to TEXT_L. Each has its own property and column
        /// literal, so adding another one requires both.
        /// </summary>
        public string TEXT_D
        {
            get
            {
                return FieldGetC("TEXT_D");
            }

            set
            {
                FieldPut("TEXT_D", value);
            }
        }

        public string TEXT_E
        {
            get
            {
                return FieldGetC("TEXT_E");
            }

            set
            {
                FieldPut("TEXT_E", value);
            }
        }

        public string TEXT_F
        {
            get
            {
                return FieldGetC("TEXT_F");
            }

            set
            {
                FieldPut("TEXT_F", value);
            }
        }

        public string TEXT_G
        {
            get
            {
                return FieldGetC("TEXT_G");
            }

            set
            {
                FieldPut("TEXT_G", value);
            }
        }

        public string TEXT_H
        {
            get
            {
                return FieldGetC("TEXT_H");
            }

            set
            {
                FieldPut("TEXT_H", value);
            }
        }

        public string TEXT_I
        {
            get
            {
                return FieldGetC("TEXT_I");
            }

            set
            {
                FieldPut("TEXT_I", value);
            }
        }

        public string TEXT_J
        {
            get
            {
                return FieldGetC("TEXT_J");
            }

            set
            {
                FieldPut("TEXT_J", value);
            }
        }

        public string TEXT_K
        {
            get
            {
                return FieldGetC("TEXT_K");
            }

            set
            {
                FieldPut("TEXT_K", value);
            }
        }

        public string TEXT_L
        {
            get
            {
                return FieldGetC("TEXT_L");
            }

            set
            {
                FieldPut("TEXT_L", value);
            }
        }

        /// <summary>
        /// A bool column read through FieldGetL. ORDDTORDNR, below, is a bool as well, despite its
        /// name.
        /// </summary>
        public bool WSOPEN
        {
            get
            {
                return FieldGetL("WSOPEN");
            }

            set
            {
                FieldPut("WSOPEN", value);
            }
        }

        public int STAFFTYPE
        {
            get
            {
                return FieldGetI("STAFFTYPE");
            }

            set
            {
                FieldPut("STAFFTYPE", value);
            }
        }

        /// <summary>
        /// TRANSPTYPE is a short read through FieldGetSI, while STAFFTYPE and TRANSPID are int.
        /// Assigning a value outside -32768 to 32767 needs an explicit cast first.
        /// </summary>
        public short TRANSPTYPE
        {
            get
            {
                return FieldGetSI("TRANSPTYPE");
            }

            set
            {
                FieldPut("TRANSPTYPE", value);
            }
        }

        public bool ORDDTORDNR
        {
            get
            {
                return FieldGetL("ORDDTORDNR");
            }

            set
            {
                FieldPut("ORDDTORDNR", value);
            }
        }

        public string AFHVOORCOD
        {
            get
            {
                return FieldGetC("AFHVOORCOD");
            }

            set
            {
                FieldPut("AFHVOORCOD", value);
            }
        }

        public bool GeldigVoorPlaatNrVerdeling
        {
            get
            {
                return FieldGetL("GeldigVoorPlaatNrVerdeling");
            }

            set
            {
                FieldPut("GeldigVoorPlaatNrVerdeling", value);
            }
        }

        public string ASSORTIARTNR
        {
            get
            {
                return FieldGetC("ASSORTIARTNR");
            }

            set
            {
                FieldPut("ASSORTIARTNR", value);
            }
        }

        public bool GeldigVoorFlorecomOrderSystematiek
        {
            get
            {
                return FieldGetL("GeldigVoorFlorecomOrderSystematiek");
            }

            set
            {
                FieldPut("GeldigVoorFlorecomOrderSystematiek", value);
            }
        }

        /// <summary>
        /// A TimeSpan read through FieldGetT, using the mixed-case column literal VertrekTijd.
        /// </summary>
        public TimeSpan VertrekTijd
        {
            get
            {
                return FieldGetT("VertrekTijd");
            }

            set
            {
                FieldPut("VertrekTijd", value);
            }
        }

        /// <summary>
        /// The second key part of Seek_VRAAGDEBVOLGORDE, where it is passed under the lowercase
        /// name vraagdebiteurvolgordenummer.
        /// </summary>
        public int VraagDebiteurVolgordeNummer
        {
            get
            {
                return FieldGetI("VraagDebiteurVolgordeNummer");
            }

            set
            {
                FieldPut("VraagDebiteurVolgordeNummer", value);
            }
        }

        /// <summary>
        /// PercentageOpslag and BedragOpslag are doubles read through FieldGetF. No rounding or
        /// range check happens before FieldPut.
        /// </summary>
        public double PercentageOpslag
        {
            get
            {
                return FieldGetF("PercentageOpslag");
            }

            set
            {
                FieldPut("PercentageOpslag", value);
            }
        }

        public double BedragOpslag
        {
            get
            {
                return FieldGetF("BedragOpslag");
            }

            set
            {
                FieldPut("BedragOpslag", value);
            }
        }

        public int TRANSPID
        {
            get
            {
                return FieldGetI("TRANSPID");
            }

            set
            {
                FieldPut("TRANSPID", value);
            }
        }

        /// <summary>
        /// Set index order to code
        /// </summary>
        public bool SetOrderFast_CODE()
        {
            // Returns SetOrderFast's bool. The Seek_ methods below call SetOrderFast too, but drop
            // its result.
            return SetOrderFast("CODE");
        }

        /// <summary>
        /// Set index order to ordnumkop
        /// </summary>
        public bool SetOrderFast_ORDNUMKOP()
        {
            return SetOrderFast("ORDNUMKOP");
        }

        /// <summary>
        /// Set index order to ordernum
        /// </summary>
        public bool SetOrderFast_ORDERNUM()
        {
            return SetOrderFast("ORDERNUM");
        }

        /// <summary>
        /// Set index order to VraagDebVolgorde
        /// </summary>
        public bool SetOrderFast_VRAAGDEBVOLGORDE()
        {
            // The tag literal is upper case, while the summary spells it in mixed case; the string
            // is passed exactly as written.
            return SetOrderFast("VRAAGDEBVOLGORDE");
        }

        /// <summary>
        /// Go to the record with the given CODE values
        /// </summary>
        public bool Seek_CODE(int code)
        {
            // code is a plain int, so this seek always sends exactly one non-null pair.
            SetOrderFast("CODE");
            return SeekIgnoreNullValues("code", code);
        }

        /// <summary>
        /// Go to the record with the given ORDNUMKOP, CODE values
        /// </summary>
        public bool Seek_ORDNUMKOP(SeekString ordnumkop, int? code = null)
        {
            SetOrderFast("ORDNUMKOP");
            // ordnumkop is required; if code is omitted, it is sent as null.
            return SeekIgnoreNullValues("ordnumkop", ordnumkop, "code", code);
        }

        /// <summary>
        /// Go to the record with the given ORDERNUM, ORDNUMKOP values
        /// </summary>
        public bool Seek_ORDERNUM(SeekString ordernum, SeekString? ordnumkop = null)
        {
            SetOrderFast("ORDERNUM");
            // Under this tag, ordernum comes first and ordnumkop second, the opposite of the
            // ORDNUMKOP tag's order.
            return SeekIgnoreNullValues("ordernum", ordernum, "ordnumkop", ordnumkop);
        }

        /// <summary>
        /// Go to the record with the given ORDNUMKOP, VraagDebiteurVolgordeNummer, CODE values
        /// </summary>
        public bool Seek_VRAAGDEBVOLGORDE(SeekString ordnumkop, int? vraagdebiteurvolgordenummer = null, int? code = null)
        {
            SetOrderFast("VRAAGDEBVOLGORDE");
            // For example, Seek_VRAAGDEBVOLGORDE(k, 5) sends ordnumkop k,
            // vraagdebiteurvolgordenummer 5 and code null.
            return SeekIgnoreNullValues("ordnumkop", ordnumkop, "vraagdebiteurvolgordenummer", vraagdebiteurvolgordenummer, "code", code);
        }
    }
}
