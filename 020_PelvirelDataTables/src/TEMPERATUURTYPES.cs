/*
 * Typed wrapper over a DbTable with a short CODE, a TXT string and an int COLOR column, each read
 * and written through the base field accessors under those names. Seek_CODE switches to the CODE
 * order and seeks with one name/value pair.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TEMPERATUURTYPES : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TEMPERATUURTYPES() 
            : base(null)
        {
        }

        public TEMPERATUURTYPES(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public short CODE
        {
            get { return FieldGetSI("CODE"); }
            set { FieldPut("CODE", value); }
        }

        public string TXT
        {
            get { return FieldGetC("TXT"); }
            set { FieldPut("TXT", value); }
        }

        public int COLOR
        {
            get { return FieldGetI("COLOR"); }
            set { FieldPut("COLOR", value); }
        }
        #endregion Properties


        public bool SetOrderFast_CODE()
        {
            return SetOrderFast("CODE");
        }


        /// <summary>
        /// Builds {"code", code}. The key name is lowercase, while the property and order use
        /// "CODE".
        /// </summary>
        public bool Seek_CODE(short code)
        {
            SetOrderFast("CODE");
            return SeekIgnoreNullValues(new object[] { "code", code });
        }
    }
}
