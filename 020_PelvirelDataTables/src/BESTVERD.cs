/*
 * Adds named index selection and keyed lookup to the table that BESTVERD_BASE wraps, with one
 * SetOrderFast and one Seek method per order name. Each SetOrderFast_X method passes its order
 * name to the base SetOrderFast and returns that bool unchanged. Each Seek_X method first switches
 * to the same order, then hands SeekIgnoreNullValues a flat array of lowercase key names, each
 * followed by its value. The order must be set before the seek runs. In every Seek the first key
 * part is required and any later parts default to null.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using System;
using System.Runtime.CompilerServices;

namespace Pelvirel.Data.Tables
{
    public class BESTVERD : Pelvirel.Data.Tables.BESTVERD_BASE
    {
        /// <summary>
        /// The cast gives the null argument the DbTable type for overload resolution on the base
        /// constructor.
        /// </summary>
        public BESTVERD() : base((DbTable) null)
        {
        }

        /// <summary>
        /// Hands the given table straight to the base constructor. Nothing else is set up here.
        /// </summary>
        public BESTVERD(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// The order name keeps its leading underscore, and so does the key name that Seek__version
        /// sends.
        /// </summary>
        public bool SetOrderFast__version()
        {
            return base.SetOrderFast("_version");
        }

        public bool SetOrderFast_BESTVEIL()
        {
            return base.SetOrderFast("BESTVEIL");
        }

        public bool SetOrderFast_AANTAL()
        {
            return base.SetOrderFast("AANTAL");
        }

        public bool SetOrderFast_BESTID()
        {
            return base.SetOrderFast("BESTID");
        }

        public bool SetOrderFast_ORDDAT()
        {
            return base.SetOrderFast("ORDDAT");
        }

        public bool SetOrderFast_EXTBESTID()
        {
            return base.SetOrderFast("EXTBESTID");
        }

        public bool SetOrderFast_PARTSUB()
        {
            return base.SetOrderFast("PARTSUB");
        }

        public bool SetOrderFast_ORDDAT2()
        {
            return base.SetOrderFast("ORDDAT2");
        }

        public bool SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }

        public bool SetOrderFast_EXTBESTLEV()
        {
            return base.SetOrderFast("EXTBESTLEV");
        }

        public bool SetOrderFast_ORDNR()
        {
            return base.SetOrderFast("ORDNR");
        }

        public bool SetOrderFast_DEBSUB()
        {
            return base.SetOrderFast("DEBSUB");
        }

        public bool SetOrderFast_INETVERD()
        {
            return base.SetOrderFast("INETVERD");
        }

        public bool SetOrderFast_PARTIJNR()
        {
            return base.SetOrderFast("PARTIJNR");
        }

        public bool SetOrderFast_PARTIJNR2()
        {
            return base.SetOrderFast("PARTIJNR2");
        }

        public bool SetOrderFast_VSINKORDID()
        {
            return base.SetOrderFast("VSINKORDID");
        }

        public bool SetOrderFast_DEBNR2()
        {
            return base.SetOrderFast("DEBNR2");
        }

        public bool SetOrderFast_AFWREDEN()
        {
            return base.SetOrderFast("AFWREDEN");
        }

        public bool SetOrderFast_EXBARCODE()
        {
            return base.SetOrderFast("EXBARCODE");
        }

        public bool SetOrderFast_OorsprongsBestCod()
        {
            return base.SetOrderFast("OorsprongsBestCod");
        }

        public bool SetOrderFast_OorsprongsBestCodDebnr()
        {
            return base.SetOrderFast("OorsprongsBestCodDebnr");
        }

        public bool SetOrderFast_BoeketId()
        {
            return base.SetOrderFast("BoeketId");
        }

        public bool SetOrderFast_BRONVERDID()
        {
            return base.SetOrderFast("BRONVERDID");
        }

        public bool SetOrderFast_OrgPartijNR()
        {
            return base.SetOrderFast("OrgPartijNR");
        }

        /// <summary>
        /// Example: Seek__version(42) selects the _version order and sends the two-element array
        /// {"_version", 42}, with the long boxed into the object array.
        /// </summary>
        public bool Seek__version(long _version)
        {
            this.SetOrderFast("_version");
            return base.SeekIgnoreNullValues(new object[2] {
                "_version",
                _version
            });
        }

        /// <summary>
        /// When veilgrp is left out, the array still carries the "veilgrp" name with a null in its
        /// value slot, so the array has four entries on every call.
        /// </summary>
        public bool Seek_BESTVEIL(SeekString bestcod, SeekString? veilgrp = null)
        {
            this.SetOrderFast("BESTVEIL");
            return base.SeekIgnoreNullValues(new object[4] {
                "bestcod",
                bestcod,
                "veilgrp",
                veilgrp
            });
        }

        /// <summary>
        /// Six key parts make a 12-entry array. Seek_AANTAL(7) sends partijnr 7 followed by five
        /// names whose values are null. An unset nullable int boxes to null, and a set one boxes to
        /// its int value.
        /// </summary>
        public bool Seek_AANTAL(long partijnr, SeekString? bestsub = null, int? aantal = null, int? kolli = null, int? original = null, int? origikol = null)
        {
            this.SetOrderFast("AANTAL");
            return base.SeekIgnoreNullValues(new object[12] {
                "partijnr",
                partijnr,
                "bestsub",
                bestsub,
                "aantal",
                aantal,
                "kolli",
                kolli,
                "original",
                original,
                "origikol",
                origikol
            });
        }

        /// <summary>
        /// Single-part key: one name and one value.
        /// </summary>
        public bool Seek_BESTID(long bestid)
        {
            this.SetOrderFast("BESTID");
            return base.SeekIgnoreNullValues(new object[2] {
                "bestid",
                bestid
            });
        }

        /// <summary>
        /// Uses the partijnr and bestsub key names also used by Seek_AANTAL and Seek_PARTSUB, but
        /// runs against the ORDDAT order, which is set first.
        /// </summary>
        public bool Seek_ORDDAT(long partijnr, SeekString? bestsub = null, DateTime? orddat = null)
        {
            this.SetOrderFast("ORDDAT");
            return base.SeekIgnoreNullValues(new object[6] {
                "partijnr",
                partijnr,
                "bestsub",
                bestsub,
                "orddat",
                orddat
            });
        }

        /// <summary>
        /// Sends the same extbestid key name as Seek_EXTBESTLEV. The two differ only in the order
        /// selected and in the optional exlevcod part.
        /// </summary>
        public bool Seek_EXTBESTID(long extbestid)
        {
            this.SetOrderFast("EXTBESTID");
            return base.SeekIgnoreNullValues(new object[2] {
                "extbestid",
                extbestid
            });
        }

        /// <summary>
        /// Five parts make a 10-entry array. Any of the four optional parts that is left out
        /// becomes a null entry after its name.
        /// </summary>
        public bool Seek_PARTSUB(long partijnr, SeekString? bestsub = null, SeekString? debnr = null, SeekString? ordnr = null, DateTime? orddat = null)
        {
            this.SetOrderFast("PARTSUB");
            return base.SeekIgnoreNullValues(new object[10] {
                "partijnr",
                partijnr,
                "bestsub",
                bestsub,
                "debnr",
                debnr,
                "ordnr",
                ordnr,
                "orddat",
                orddat
            });
        }

        /// <summary>
        /// A shorter key than Seek_ORDDAT: partijnr and orddat, with no bestsub between them.
        /// </summary>
        public bool Seek_ORDDAT2(long partijnr, DateTime? orddat = null)
        {
            this.SetOrderFast("ORDDAT2");
            return base.SeekIgnoreNullValues(new object[4] {
                "partijnr",
                partijnr,
                "orddat",
                orddat
            });
        }

        /// <summary>
        /// The DEBNR order starts at bestcod, with debnr only second. Seek_DEBNR2 is the method
        /// that looks up by debnr alone.
        /// </summary>
        public bool Seek_DEBNR(SeekString bestcod, SeekString? debnr = null, SeekString? ordnr = null, SeekString? arttxt = null)
        {
            this.SetOrderFast("DEBNR");
            return base.SeekIgnoreNullValues(new object[8] {
                "bestcod",
                bestcod,
                "debnr",
                debnr,
                "ordnr",
                ordnr,
                "arttxt",
                arttxt
            });
        }

        /// <summary>
        /// Example: Seek_EXTBESTLEV(5) sends {"extbestid", 5, "exlevcod", null}.
        /// </summary>
        public bool Seek_EXTBESTLEV(long extbestid, SeekString? exlevcod = null)
        {
            this.SetOrderFast("EXTBESTLEV");
            return base.SeekIgnoreNullValues(new object[4] {
                "extbestid",
                extbestid,
                "exlevcod",
                exlevcod
            });
        }

        /// <summary>
        /// ordnr is a SeekString and the only key part.
        /// </summary>
        public bool Seek_ORDNR(SeekString ordnr)
        {
            this.SetOrderFast("ORDNR");
            return base.SeekIgnoreNullValues(new object[2] {
                "ordnr",
                ordnr
            });
        }

        /// <summary>
        /// Takes the same parts as Seek_DEBNR with bestsub inserted after bestcod, giving five name
        /// and value pairs.
        /// </summary>
        public bool Seek_DEBSUB(SeekString bestcod, SeekString? bestsub = null, SeekString? debnr = null, SeekString? ordnr = null, SeekString? arttxt = null)
        {
            this.SetOrderFast("DEBSUB");
            return base.SeekIgnoreNullValues(new object[10] {
                "bestcod",
                bestcod,
                "bestsub",
                bestsub,
                "debnr",
                debnr,
                "ordnr",
                ordnr,
                "arttxt",
                arttxt
            });
        }

        /// <summary>
        /// The inetverd part is a bool?, so a caller can pass true or false, or leave it out to
        /// send null.
        /// </summary>
        public bool Seek_INETVERD(SeekString bestcod, SeekString? bestsub = null, bool? inetverd = null)
        {
            this.SetOrderFast("INETVERD");
            return base.SeekIgnoreNullValues(new object[6] {
                "bestcod",
                bestcod,
                "bestsub",
                bestsub,
                "inetverd",
                inetverd
            });
        }

        /// <summary>
        /// Sends the same five key names as Seek_PARTSUB in a different sequence, with debnr and
        /// ordnr before bestsub. Each Seek keeps its own parameter order in the array.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr, SeekString? debnr = null, SeekString? ordnr = null, SeekString? bestsub = null, DateTime? orddat = null)
        {
            this.SetOrderFast("PARTIJNR");
            return base.SeekIgnoreNullValues(new object[10] {
                "partijnr",
                partijnr,
                "debnr",
                debnr,
                "ordnr",
                ordnr,
                "bestsub",
                bestsub,
                "orddat",
                orddat
            });
        }

        /// <summary>
        /// Single-part lookup on partijnr under the PARTIJNR2 order.
        /// </summary>
        public bool Seek_PARTIJNR2(long partijnr)
        {
            this.SetOrderFast("PARTIJNR2");
            return base.SeekIgnoreNullValues(new object[2] {
                "partijnr",
                partijnr
            });
        }

        /// <summary>
        /// partijnr is optional here and is a long?, so it boxes to null when left out.
        /// </summary>
        public bool Seek_VSINKORDID(long vsinkordid, long? partijnr = null)
        {
            this.SetOrderFast("VSINKORDID");
            return base.SeekIgnoreNullValues(new object[4] {
                "vsinkordid",
                vsinkordid,
                "partijnr",
                partijnr
            });
        }

        public bool Seek_DEBNR2(SeekString debnr)
        {
            this.SetOrderFast("DEBNR2");
            return base.SeekIgnoreNullValues(new object[2] {
                "debnr",
                debnr
            });
        }

        /// <summary>
        /// The key value is an int, unlike the long identifiers taken by several other single-key
        /// seeks.
        /// </summary>
        public bool Seek_AFWREDEN(int afwreden)
        {
            this.SetOrderFast("AFWREDEN");
            return base.SeekIgnoreNullValues(new object[2] {
                "afwreden",
                afwreden
            });
        }

        public bool Seek_EXBARCODE(SeekString exbarcode)
        {
            this.SetOrderFast("EXBARCODE");
            return base.SeekIgnoreNullValues(new object[2] {
                "exbarcode",
                exbarcode
            });
        }

        /// <summary>
        /// The order name is mixed case, while the key names sent are lowercase, as in every Seek
        /// here.
        /// </summary>
        public bool Seek_OorsprongsBestCod(SeekString oorsprongsbestcod, SeekString? oorsprongsbestsub = null)
        {
            this.SetOrderFast("OorsprongsBestCod");
            return base.SeekIgnoreNullValues(new object[4] {
                "oorsprongsbestcod",
                oorsprongsbestcod,
                "oorsprongsbestsub",
                oorsprongsbestsub
            });
        }

        /// <summary>
        /// Extends Seek_OorsprongsBestCod with a third optional part, debnr, under its own order.
        /// </summary>
        public bool Seek_OorsprongsBestCodDebnr(SeekString oorsprongsbestcod, SeekString? oorsprongsbestsub = null, SeekString? debnr = null)
        {
            this.SetOrderFast("OorsprongsBestCodDebnr");
            return base.SeekIgnoreNullValues(new object[6] {
                "oorsprongsbestcod",
                oorsprongsbestcod,
                "oorsprongsbestsub",
                oorsprongsbestsub,
                "debnr",
                debnr
            });
        }

        public bool Seek_BoeketId(long boeketid)
        {
            this.SetOrderFast("BoeketId");
            return base.SeekIgnoreNullValues(new object[2] {
                "boeketid",
                boeketid
            });
        }

        public bool Seek_BRONVERDID(long bronverdid)
        {
            this.SetOrderFast("BRONVERDID");
            return base.SeekIgnoreNullValues(new object[2] {
                "bronverdid",
                bronverdid
            });
        }

        /// <summary>
        /// Takes the same bestsub and orddat parts as Seek_ORDDAT, but leads with orgpartijnr and
        /// runs against the OrgPartijNR order.
        /// </summary>
        public bool Seek_OrgPartijNR(long orgpartijnr, SeekString? bestsub = null, DateTime? orddat = null)
        {
            this.SetOrderFast("OrgPartijNR");
            return base.SeekIgnoreNullValues(new object[6] {
                "orgpartijnr",
                orgpartijnr,
                "bestsub",
                bestsub,
                "orddat",
                orddat
            });
        }
    }
}
