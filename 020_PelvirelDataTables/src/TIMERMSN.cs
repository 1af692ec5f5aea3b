/*
 * Typed wrapper over a DbTable with USERID, TEKST, TIJD and UITVOER columns. TEKST is read through
 * FieldGetMemo while USERID uses FieldGetC, and both write through FieldPut. Seek_UITVOER switches
 * to the UITVOER order and seeks on one DateTime pair.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TIMERMSN : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TIMERMSN() 
            : base(null)
        {
        }

        public TIMERMSN(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        public string TEKST
        {
            get { return FieldGetMemo("TEKST"); }
            set { FieldPut("TEKST", value); }
        }

        public System.DateTime TIJD
        {
            get { return FieldGetTS("TIJD"); }
            set { FieldPut("TIJD", value); }
        }

        public System.DateTime UITVOER
        {
            get { return FieldGetTS("UITVOER"); }
            set { FieldPut("UITVOER", value); }
        }
        #endregion Properties


        public bool SetOrderFast_UITVOER()
        {
            return SetOrderFast("UITVOER");
        }


        /// <summary>
        /// Builds {"uitvoer", uitvoer}. The parameter is a non-nullable DateTime, so this pair is
        /// never null.
        /// </summary>
        public bool Seek_UITVOER(System.DateTime uitvoer)
        {
            SetOrderFast("UITVOER");
            return SeekIgnoreNullValues(new object[] { "uitvoer", uitvoer });
        }
    }
}
