/*
 * Wraps a DbTable with typed access to the DEBNR, VOORRAAD, OPSLAGPERC, INKPRIJS and OPSLAGCENT
 * columns. Each getter passes its column name to the base getter that matches its C# type, and
 * each setter passes the same name to FieldPut. The wrapped table comes from the constructor or,
 * later, from SetDecorated. Seek_DEBNR first switches to the DEBNR order and then seeks with
 * name/value pairs.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TELEOPSL : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base, so the table to wrap is supplied later through SetDecorated.
        /// </summary>
        public TELEOPSL() 
            : base(null)
        {
        }

        public TELEOPSL(Pelvirel.DbTable decorated) 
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

        public string VOORRAAD
        {
            get { return FieldGetC("VOORRAAD"); }
            set { FieldPut("VOORRAAD", value); }
        }

        public double OPSLAGPERC
        {
            get { return FieldGetF("OPSLAGPERC"); }
            set { FieldPut("OPSLAGPERC", value); }
        }

        public bool INKPRIJS
        {
            get { return FieldGetL("INKPRIJS"); }
            set { FieldPut("INKPRIJS", value); }
        }

        public int OPSLAGCENT
        {
            get { return FieldGetI("OPSLAGCENT"); }
            set { FieldPut("OPSLAGCENT", value); }
        }
        #endregion Properties


        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }


        /// <summary>
        /// With voorraad omitted, the array is {"debnr", debnr, "voorraad", null}, and
        /// SeekIgnoreNullValues decides what the null entry means. The bool from SetOrderFast is
        /// discarded, so only the seek result is returned.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? voorraad = null)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(new object[] { "debnr", debnr, "voorraad", voorraad });
        }
    }
}
