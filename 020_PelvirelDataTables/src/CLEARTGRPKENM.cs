/*
 * Exposes a table linking an ARTGRPCOD, a TYPEKEY and a KENMCODE, plus a NIETOVERSCHRIJVEN flag,
 * as typed properties over an inherited DbTable wrapper. Its only order, ARTKEYCOD, and the seek
 * on it are both marked obsolete.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CLEARTGRPKENM : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CLEARTGRPKENM() : base() {}

        public CLEARTGRPKENM(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public string ARTGRPCOD
        {
            get { return FieldGetC("ARTGRPCOD"); }
            set { FieldPut("ARTGRPCOD", value); }
        }

        public string TYPEKEY
        {
            get { return FieldGetC("TYPEKEY"); }
            set { FieldPut("TYPEKEY", value); }
        }

        public string KENMCODE
        {
            get { return FieldGetC("KENMCODE"); }
            set { FieldPut("KENMCODE", value); }
        }

        /// <summary>
        /// NIETOVERSCHRIJVEN is read with FieldGetL as a bool.
        /// </summary>
        public bool NIETOVERSCHRIJVEN
        {
            get { return FieldGetL("NIETOVERSCHRIJVEN"); }
            set { FieldPut("NIETOVERSCHRIJVEN", value); }
        }

        [Obsolete("Since using SetOrderFast_ARTGRPCOD_TYPEKEY_KENMCODE() instead")]
        public bool SetOrderFast_ARTKEYCOD()
        {
            return SetOrderFast("ARTKEYCOD");
        }

        /// <summary>
        /// Builds a three-pair key array in which typekey and kenmcode default to null, so a call
        /// with only artgrpcod sends { "artgrpcod", artgrpcod, "typekey", null, "kenmcode", null }.
        /// </summary>
        [Obsolete("Since using Seek_ARTGRPCOD_TYPEKEY_KENMCODE() instead")]
        public bool Seek_ARTKEYCOD(SeekString artgrpcod, SeekString? typekey = null, SeekString? kenmcode = null)
        {
            SetOrderFast("ARTKEYCOD");
            return SeekIgnoreNullValues(new object?[] { "artgrpcod", artgrpcod, "typekey", typekey, "kenmcode", kenmcode });
        }

    }
}
