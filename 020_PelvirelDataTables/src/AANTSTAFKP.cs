/*
 * Maps three columns to typed properties and offers one tag, STAFFELKEY, for ordering and seeking,
 * using the same base accessors and seek pattern as the other wrappers. STAFTYPE is a short read
 * with FieldGetSI.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class AANTSTAFKP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AANTSTAFKP()
            : base((Pelvirel.DbTable)null)
        {
        }

        public AANTSTAFKP(Pelvirel.DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public int STAFFELKEY
        {
            get
            {
                return FieldGetI("STAFFELKEY");
            }
            set
            {
                FieldPut("STAFFELKEY", value);
            }
        }
        public string OMSCHR
        {
            get
            {
                return FieldGetC("OMSCHR");
            }
            set
            {
                FieldPut("OMSCHR", value);
            }
        }
        public short STAFTYPE
        {
            get
            {
                return FieldGetSI("STAFTYPE");
            }
            set
            {
                FieldPut("STAFTYPE", value);
            }
        }

        public bool SetOrderFast_STAFFELKEY() { 
            return SetOrderFast("STAFFELKEY"); 
        }

        /// <summary>
        /// Seeks on a required int key with no optional parts; the result of the order switch is
        /// not checked, so the return value reflects only the seek.
        /// </summary>
        public bool Seek_STAFFELKEY(int staffelkey)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("STAFFELKEY");
            return SeekIgnoreNullValues("staffelkey", staffelkey);
        }
    }
}
