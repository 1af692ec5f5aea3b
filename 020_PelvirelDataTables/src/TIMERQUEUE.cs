/*
 * Typed wrapper over a DbTable whose rows carry a FUNCTIE number, binary PARAMS and RESPONSE, the
 * EXECTIJD, UITGEVOERD and REGDAT timestamps, a USERID, a LOG memo, a DEBNR and a PRIMARYKEY
 * string. Properties map to those column names through the base getters and FieldPut. The
 * UITGEVOERD, PRIMARYKEY, FUNCTIE and DEBNR orders each have a SetOrderFast_ shortcut and a Seek_
 * method. Each Seek_ method selects its order and then seeks with name/value pairs.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TIMERQUEUE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TIMERQUEUE() 
            : base(null)
        {
        }

        public TIMERQUEUE(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public int FUNCTIE
        {
            get { return FieldGetI("FUNCTIE"); }
            set { FieldPut("FUNCTIE", value); }
        }

        /// <summary>
        /// PARAMS and RESPONSE are read through FieldGetB and written back as byte arrays, and
        /// their content is not interpreted here.
        /// </summary>
        public byte[] PARAMS
        {
            get { return FieldGetB("PARAMS"); }
            set { FieldPut("PARAMS", value); }
        }

        public byte[] RESPONSE
        {
            get { return FieldGetB("RESPONSE"); }
            set { FieldPut("RESPONSE", value); }
        }

        public System.DateTime EXECTIJD
        {
            get { return FieldGetTS("EXECTIJD"); }
            set { FieldPut("EXECTIJD", value); }
        }

        public System.DateTime UITGEVOERD
        {
            get { return FieldGetTS("UITGEVOERD"); }
            set { FieldPut("UITGEVOERD", value); }
        }

        public System.DateTime REGDAT
        {
            get { return FieldGetTS("REGDAT"); }
            set { FieldPut("REGDAT", value); }
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        /// <summary>
        /// LOG is read through FieldGetMemo, whereas USERID, DEBNR and PRIMARYKEY use FieldGetC.
        /// </summary>
        public string LOG
        {
            get { return FieldGetMemo("LOG"); }
            set { FieldPut("LOG", value); }
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public string PRIMARYKEY
        {
            get { return FieldGetC("PRIMARYKEY"); }
            set { FieldPut("PRIMARYKEY", value); }
        }
        #endregion Properties


        public bool SetOrderFast_UITGEVOERD()
        {
            return SetOrderFast("UITGEVOERD");
        }

        public bool SetOrderFast_PRIMARYKEY()
        {
            return SetOrderFast("PRIMARYKEY");
        }

        public bool SetOrderFast_FUNCTIE()
        {
            return SetOrderFast("FUNCTIE");
        }

        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }


        public bool Seek_UITGEVOERD(System.DateTime uitgevoerd)
        {
            SetOrderFast("UITGEVOERD");
            return SeekIgnoreNullValues(new object[] { "uitgevoerd", uitgevoerd });
        }

        /// <summary>
        /// PRIMARYKEY can be combined with functie. With functie omitted, the array is
        /// {"primarykey", primarykey, "functie", null}.
        /// </summary>
        public bool Seek_PRIMARYKEY(SeekString primarykey, int? functie = null)
        {
            SetOrderFast("PRIMARYKEY");
            return SeekIgnoreNullValues(new object[] { "primarykey", primarykey, "functie", functie });
        }

        /// <summary>
        /// functie is the only value passed for the FUNCTIE order.
        /// </summary>
        public bool Seek_FUNCTIE(int functie)
        {
            SetOrderFast("FUNCTIE");
            return SeekIgnoreNullValues(new object[] { "functie", functie });
        }

        /// <summary>
        /// Takes only debnr, giving the single pair {"debnr", debnr}.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(new object[] { "debnr", debnr });
        }
    }
}
