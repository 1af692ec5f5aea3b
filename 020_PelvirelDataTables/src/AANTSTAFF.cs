/*
 * Maps seven columns to typed properties and offers three tags through SetOrderFast_ and Seek_
 * pairs. STAFFELKEY and STAFKEY both begin with staffelkey and eenheid but end with different
 * columns, and STAFFELID seeks on the long id alone. Each seek switches the order first, then
 * passes lower-case name and value pairs to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class AANTSTAFF : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AANTSTAFF()
            : base((Pelvirel.DbTable)null)
        {
        }

        public AANTSTAFF(Pelvirel.DbTable decorated)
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
        public int AANTAL
        {
            get
            {
                return FieldGetI("AANTAL");
            }
            set
            {
                FieldPut("AANTAL", value);
            }
        }
        /// <summary>
        /// BEDRAGOPSL and PERCOPSL are both double columns read with FieldGetF.
        /// </summary>
        public double BEDRAGOPSL
        {
            get
            {
                return FieldGetF("BEDRAGOPSL");
            }
            set
            {
                FieldPut("BEDRAGOPSL", value);
            }
        }
        public double PERCOPSL
        {
            get
            {
                return FieldGetF("PERCOPSL");
            }
            set
            {
                FieldPut("PERCOPSL", value);
            }
        }
        public int EENHEID
        {
            get
            {
                return FieldGetI("EENHEID");
            }
            set
            {
                FieldPut("EENHEID", value);
            }
        }
        public long STAFFELID
        {
            get
            {
                return FieldGetLI("STAFFELID");
            }
            set
            {
                FieldPut("STAFFELID", value);
            }
        }
        /// <summary>
        /// AANTALE is a double read with FieldGetF, while AANTAL above is an int read with
        /// FieldGetI; the two seeks that end in these columns take matching parameter types.
        /// </summary>
        public double AANTALE
        {
            get
            {
                return FieldGetF("AANTALE");
            }
            set
            {
                FieldPut("AANTALE", value);
            }
        }

        public bool SetOrderFast_STAFFELKEY() { 
            return SetOrderFast("STAFFELKEY"); 
        }
        public bool SetOrderFast_STAFFELID() { 
            return SetOrderFast("STAFFELID"); 
        }
        /// <summary>
        /// STAFKEY is a separate tag from STAFFELKEY and does not abbreviate it: Seek_STAFKEY ends
        /// in aantale, not aantal.
        /// </summary>
        public bool SetOrderFast_STAFKEY() { 
            return SetOrderFast("STAFKEY"); 
        }

        /// <summary>
        /// The pairs are sent in the order staffelkey, eenheid, aantal, which differs from the
        /// order the properties are declared in. For example, Seek_STAFFELKEY(k, e) sends
        /// ("staffelkey", k, "eenheid", e, "aantal", null).
        /// </summary>
        public bool Seek_STAFFELKEY(int staffelkey, int? eenheid = default, int? aantal = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("STAFFELKEY");
            return SeekIgnoreNullValues("staffelkey", staffelkey, "eenheid", eenheid, "aantal", aantal);
        }

        /// <summary>
        /// Seeks on the long id alone, with no optional parts.
        /// </summary>
        public bool Seek_STAFFELID(long staffelid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("STAFFELID");
            return SeekIgnoreNullValues("staffelid", staffelid);
        }

        /// <summary>
        /// Same first two parts as Seek_STAFFELKEY, but the third is double? aantale, so a
        /// fractional quantity can be passed here but not to Seek_STAFFELKEY.
        /// </summary>
        public bool Seek_STAFKEY(int staffelkey, int? eenheid = default, double? aantale = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("STAFKEY");
            return SeekIgnoreNullValues("staffelkey", staffelkey, "eenheid", eenheid, "aantale", aantale);
        }
    }
}
