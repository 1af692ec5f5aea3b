/*
 * Typed wrapper over a DbTable with DEBNR, ORDNR, POSTCODE, OPMERK, AFLEVTIJD, BRANCHCOD, USERID
 * and VOLUME columns plus several DateTime columns. Each column is mapped by its name to a base
 * getter and FieldPut. Only the REGDAT order is exposed. Seek_REGDAT selects that order and seeks
 * on regdat, optionally followed by debnr and ordnr.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TOMTOM : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TOMTOM() 
            : base(null)
        {
        }

        public TOMTOM(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public string ORDNR
        {
            get { return FieldGetC("ORDNR"); }
            set { FieldPut("ORDNR", value); }
        }

        public string POSTCODE
        {
            get { return FieldGetC("POSTCODE"); }
            set { FieldPut("POSTCODE", value); }
        }

        /// <summary>
        /// OPMERK is read through FieldGetMemo rather than FieldGetC.
        /// </summary>
        public string OPMERK
        {
            get { return FieldGetMemo("OPMERK"); }
            set { FieldPut("OPMERK", value); }
        }

        public int AFLEVTIJD
        {
            get { return FieldGetI("AFLEVTIJD"); }
            set { FieldPut("AFLEVTIJD", value); }
        }

        public string BRANCHCOD
        {
            get { return FieldGetC("BRANCHCOD"); }
            set { FieldPut("BRANCHCOD", value); }
        }

        public System.DateTime CREATIE
        {
            get { return FieldGetTS("CREATIE"); }
            set { FieldPut("CREATIE", value); }
        }

        public System.DateTime VERSTUURD
        {
            get { return FieldGetTS("VERSTUURD"); }
            set { FieldPut("VERSTUURD", value); }
        }

        public System.DateTime BEGINTIJD
        {
            get { return FieldGetTS("BEGINTIJD"); }
            set { FieldPut("BEGINTIJD", value); }
        }

        public System.DateTime EINDTIJD
        {
            get { return FieldGetTS("EINDTIJD"); }
            set { FieldPut("EINDTIJD", value); }
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        public double VOLUME
        {
            get { return FieldGetF("VOLUME"); }
            set { FieldPut("VOLUME", value); }
        }

        /// <summary>
        /// REGDAT is read through FieldGetD, while CREATIE, VERSTUURD, BEGINTIJD and EINDTIJD use
        /// FieldGetTS, though all of them return DateTime.
        /// </summary>
        public System.DateTime REGDAT
        {
            get { return FieldGetD("REGDAT"); }
            set { FieldPut("REGDAT", value); }
        }
        #endregion Properties


        public bool SetOrderFast_REGDAT()
        {
            return SetOrderFast("REGDAT");
        }


        /// <summary>
        /// Pairs keep the sequence regdat, debnr, ordnr, so with only regdat given the array is
        /// {"regdat", regdat, "debnr", null, "ordnr", null}. Passing ordnr without debnr leaves a
        /// null pair between them, which SeekIgnoreNullValues receives as is.
        /// </summary>
        public bool Seek_REGDAT(System.DateTime regdat, SeekString? debnr = null, SeekString? ordnr = null)
        {
            SetOrderFast("REGDAT");
            return SeekIgnoreNullValues(new object[] { "regdat", regdat, "debnr", debnr, "ordnr", ordnr });
        }
    }
}
