/*
 * Typed wrapper over a DbTable holding KEY, VAN and TOT as ints, DAGSTART and DAGEIND as shorts,
 * and TIJDSTART and TIJDEIND as TimeSpan values. Each column is mapped by name to a base getter
 * and FieldPut. Seek_KEY selects the KEY order and seeks on key, optionally followed by van.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TIJDEN : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TIJDEN() 
            : base(null)
        {
        }

        public TIJDEN(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public int KEY
        {
            get { return FieldGetI("KEY"); }
            set { FieldPut("KEY", value); }
        }

        public int VAN
        {
            get { return FieldGetI("VAN"); }
            set { FieldPut("VAN", value); }
        }

        public int TOT
        {
            get { return FieldGetI("TOT"); }
            set { FieldPut("TOT", value); }
        }

        public short DAGSTART
        {
            get { return FieldGetSI("DAGSTART"); }
            set { FieldPut("DAGSTART", value); }
        }

        /// <summary>
        /// TIJDSTART and TIJDEIND are read with FieldGetT and returned as TimeSpan rather than
        /// DateTime.
        /// </summary>
        public System.TimeSpan TIJDSTART
        {
            get { return FieldGetT("TIJDSTART"); }
            set { FieldPut("TIJDSTART", value); }
        }

        public short DAGEIND
        {
            get { return FieldGetSI("DAGEIND"); }
            set { FieldPut("DAGEIND", value); }
        }

        public System.TimeSpan TIJDEIND
        {
            get { return FieldGetT("TIJDEIND"); }
            set { FieldPut("TIJDEIND", value); }
        }
        #endregion Properties


        public bool SetOrderFast_KEY()
        {
            return SetOrderFast("KEY");
        }


        /// <summary>
        /// With van omitted, the array is {"key", key, "van", null}. Passing van fills the second
        /// pair, keeping the sequence key, van.
        /// </summary>
        public bool Seek_KEY(int key, int? van = null)
        {
            SetOrderFast("KEY");
            return SeekIgnoreNullValues(new object[] { "key", key, "van", van });
        }
    }
}
