/*
 * Typed wrapper over a DbTable with PROCES, START, EIND, USERID, TYPE and OPMERKING columns, each
 * mapped by name to a base getter and FieldPut. Four orders are exposed: PROCES, USERTYPE,
 * USRTPSTRT and START. USERTYPE and USRTPSTRT are order names, not columns, and their seeks pass
 * the userid, type and start values as pairs. Each Seek_ method switches order first and then
 * calls SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TIMERLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TIMERLOG() 
            : base(null)
        {
        }

        public TIMERLOG(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public short PROCES
        {
            get { return FieldGetSI("PROCES"); }
            set { FieldPut("PROCES", value); }
        }

        public System.DateTime START
        {
            get { return FieldGetTS("START"); }
            set { FieldPut("START", value); }
        }

        public System.DateTime EIND
        {
            get { return FieldGetTS("EIND"); }
            set { FieldPut("EIND", value); }
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        public short TYPE
        {
            get { return FieldGetSI("TYPE"); }
            set { FieldPut("TYPE", value); }
        }

        public string OPMERKING
        {
            get { return FieldGetC("OPMERKING"); }
            set { FieldPut("OPMERKING", value); }
        }
        #endregion Properties


        public bool SetOrderFast_PROCES()
        {
            return SetOrderFast("PROCES");
        }

        /// <summary>
        /// USERTYPE is an order string with no matching property. Its seek keys are userid and then
        /// type.
        /// </summary>
        public bool SetOrderFast_USERTYPE()
        {
            return SetOrderFast("USERTYPE");
        }

        public bool SetOrderFast_USRTPSTRT()
        {
            return SetOrderFast("USRTPSTRT");
        }

        public bool SetOrderFast_START()
        {
            return SetOrderFast("START");
        }


        /// <summary>
        /// Omitting start yields {"proces", proces, "start", null}.
        /// </summary>
        public bool Seek_PROCES(short proces, System.DateTime? start = null)
        {
            SetOrderFast("PROCES");
            return SeekIgnoreNullValues(new object[] { "proces", proces, "start", start });
        }

        public bool Seek_USERTYPE(SeekString userid, short? type = null)
        {
            SetOrderFast("USERTYPE");
            return SeekIgnoreNullValues(new object[] { "userid", userid, "type", type });
        }

        /// <summary>
        /// Pairs follow the parameter sequence userid, type, start. For example, Seek_USRTPSTRT(u,
        /// 2) builds {"userid", u, "type", 2, "start", null}, with the 2 boxed as a short.
        /// </summary>
        public bool Seek_USRTPSTRT(SeekString userid, short? type = null, System.DateTime? start = null)
        {
            SetOrderFast("USRTPSTRT");
            return SeekIgnoreNullValues(new object[] { "userid", userid, "type", type, "start", start });
        }

        /// <summary>
        /// START alone keys this seek, so the array is a single pair.
        /// </summary>
        public bool Seek_START(System.DateTime start)
        {
            SetOrderFast("START");
            return SeekIgnoreNullValues(new object[] { "start", start });
        }
    }
}
