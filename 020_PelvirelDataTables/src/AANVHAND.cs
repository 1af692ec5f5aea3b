/*
 * Maps ten columns to typed properties and offers three tags for ordering and seeking.
 * Seek_BESTELPARTIJNR and Seek_PARTIJNR each take a required long and an optional short handcod,
 * and Seek_HANDCOD takes handcod alone. Each seek switches the order first, then hands lower-case
 * name and value pairs to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class AANVHAND : DecoratedDbTable, IStronglyTypedDbTable
    {
        public AANVHAND()
            : base((Pelvirel.DbTable)null)
        {
        }

        public AANVHAND(Pelvirel.DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string LEVCOD
        {
            get
            {
                return FieldGetC("LEVCOD");
            }
            set
            {
                FieldPut("LEVCOD", value);
            }
        }
        /// <summary>
        /// HANDCOD is a short column, and the Seek_ methods below take it as short or short?.
        /// </summary>
        public short HANDCOD
        {
            get
            {
                return FieldGetSI("HANDCOD");
            }
            set
            {
                FieldPut("HANDCOD", value);
            }
        }
        public long PARTIJNR
        {
            get
            {
                return FieldGetLI("PARTIJNR");
            }
            set
            {
                FieldPut("PARTIJNR", value);
            }
        }
        public long BESTELPARTIJNR
        {
            get
            {
                return FieldGetLI("BESTELPARTIJNR");
            }
            set
            {
                FieldPut("BESTELPARTIJNR", value);
            }
        }
        public double PRIJS
        {
            get
            {
                return FieldGetF("PRIJS");
            }
            set
            {
                FieldPut("PRIJS", value);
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
        public int INHFUST
        {
            get
            {
                return FieldGetI("INHFUST");
            }
            set
            {
                FieldPut("INHFUST", value);
            }
        }
        public string FUSTCOD
        {
            get
            {
                return FieldGetC("FUSTCOD");
            }
            set
            {
                FieldPut("FUSTCOD", value);
            }
        }
        /// <summary>
        /// DISABLED and TVPRIORITY are logical columns read with FieldGetL as bool.
        /// </summary>
        public bool DISABLED
        {
            get
            {
                return FieldGetL("DISABLED");
            }
            set
            {
                FieldPut("DISABLED", value);
            }
        }
        public bool TVPRIORITY
        {
            get
            {
                return FieldGetL("TVPRIORITY");
            }
            set
            {
                FieldPut("TVPRIORITY", value);
            }
        }

        public bool SetOrderFast_BESTELPARTIJNR() { 
            return SetOrderFast("BESTELPARTIJNR"); 
        }
        public bool SetOrderFast_PARTIJNR() { 
            return SetOrderFast("PARTIJNR"); 
        }
        public bool SetOrderFast_HANDCOD() { 
            return SetOrderFast("HANDCOD"); 
        }

        /// <summary>
        /// handcod defaults to null. For example, Seek_BESTELPARTIJNR(n) sends ("bestelpartijnr",
        /// n, "handcod", null), while Seek_BESTELPARTIJNR(n, h) adds h as the second value.
        /// </summary>
        public bool Seek_BESTELPARTIJNR(long bestelpartijnr, short? handcod = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BESTELPARTIJNR");
            return SeekIgnoreNullValues("bestelpartijnr", bestelpartijnr, "handcod", handcod);
        }

        /// <summary>
        /// Same shape as Seek_BESTELPARTIJNR, but on the PARTIJNR tag, so the long is matched
        /// against partijnr instead of bestelpartijnr.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr, short? handcod = default)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR");
            return SeekIgnoreNullValues("partijnr", partijnr, "handcod", handcod);
        }

        /// <summary>
        /// Here handcod is required and is the only key part, unlike the two seeks above, where it
        /// is an optional second part.
        /// </summary>
        public bool Seek_HANDCOD(short handcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("HANDCOD");
            return SeekIgnoreNullValues("handcod", handcod);
        }
    }
}
