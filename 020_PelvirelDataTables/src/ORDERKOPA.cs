/*
 * Wraps a DbTable for the ORDERKOPA table and exposes its columns as typed properties. Each getter
 * and setter forwards to an inherited accessor, with the column name passed as a literal string.
 * Each getter uses the accessor that matches its property type: FieldGetC for strings, FieldGetT
 * for TimeSpan, FieldGetTS for DateTime, FieldGetI for int, FieldGetLI for long, FieldGetF for
 * double and FieldGetL for bool. Each setter goes through FieldPut. The table to wrap arrives
 * through the one-argument constructor or later through SetDecorated. The only index tag used here
 * is DEBNRORDNR, which Seek_DEBNRORDNR selects before it seeks.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table ORDERKOPA
    /// </summary>
    public class ORDERKOPA : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class in place of a table, so SetDecorated has to supply one
        /// before the column properties have anything to read or write.
        /// </summary>
        public ORDERKOPA() : base(null)
        {
        }

        /// <summary>
        /// Hands the given table straight to the base class, which the inherited accessors used by
        /// every property below work through.
        /// </summary>
        public ORDERKOPA(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Lets an instance built with the parameterless constructor be given its table afterwards,
        /// by passing it to the inherited Set.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// The property name and the column string are separate literals, so renaming a property
        /// leaves the column it reads unchanged. DEBNR is the first key part passed to
        /// Seek_DEBNRORDNR.
        /// </summary>
        public string DEBNR
        {
            get
            {
                return FieldGetC("DEBNR");
            }

            set
            {
                FieldPut("DEBNR", value);
            }
        }

        /// <summary>
        /// ORDNR is the second key part of Seek_DEBNRORDNR. It is also stored as a string, so any
        /// leading zeros or padding are kept exactly as written.
        /// </summary>
        public string ORDNR
        {
            get
            {
                return FieldGetC("ORDNR");
            }

            set
            {
                FieldPut("ORDNR", value);
            }
        }

        public string KARLOCATIE
        {
            get
            {
                return FieldGetC("KARLOCATIE");
            }

            set
            {
                FieldPut("KARLOCATIE", value);
            }
        }

        /// <summary>
        /// Starts a run of sixteen TimeSpan columns, OPENTIJD1 to OPENTIJD8 alternating with
        /// DICHTTIJD1 to DICHTTIJD8. Each one is read through FieldGetT and written through
        /// FieldPut on its own. Nothing here ties a pair together or checks that one value comes
        /// before the other.
        /// </summary>
        public TimeSpan OPENTIJD1
        {
            get
            {
                return FieldGetT("OPENTIJD1");
            }

            set
            {
                FieldPut("OPENTIJD1", value);
            }
        }

        public TimeSpan DICHTTIJD1
        {
            get
            {
                return FieldGetT("DICHTTIJD1");
            }

            set
            {
                FieldPut("DICHTTIJD1", value);
            }
        }

        public TimeSpan OPENTIJD2
        {
            get
            {
                return FieldGetT("OPENTIJD2");
            }

            set
            {
                FieldPut("OPENTIJD2", value);
            }
        }

        public TimeSpan DICHTTIJD2
        {
            get
            {
                return FieldGetT("DICHTTIJD2");
            }

            set
            {
                FieldPut("DICHTTIJD2", value);
            }
        }

        public TimeSpan OPENTIJD3
        {
            get
            {
                return FieldGetT("OPENTIJD3");
            }

            set
            {
                FieldPut("OPENTIJD3", value);
            }
        }

        public TimeSpan DICHTTIJD3
        {
            get
            {
                return FieldGetT("DICHTTIJD3");
            }

            set
            {
                FieldPut("DICHTTIJD3", value);
            }
        }

        public TimeSpan OPENTIJD4
        {
            get
            {
                return FieldGetT("OPENTIJD4");
            }

            set
            {
                FieldPut("OPENTIJD4", value);
            }
        }

        public TimeSpan DICHTTIJD4
        {
            get
            {
                return FieldGetT("DICHTTIJD4");
            }

            set
            {
                FieldPut("DICHTTIJD4", value);
            }
        }

        public TimeSpan OPENTIJD5
        {
            get
            {
                return FieldGetT("OPENTIJD5");
            }

            set
            {
                FieldPut("OPENTIJD5", value);
            }
        }

        public TimeSpan DICHTTIJD5
        {
            get
            {
                return FieldGetT("DICHTTIJD5");
            }

            set
            {
                FieldPut("DICHTTIJD5", value);
            }
        }

        public TimeSpan OPENTIJD6
        {
            get
            {
                return FieldGetT("OPENTIJD6");
            }

            set
            {
                FieldPut("OPENTIJD6", value);
            }
        }

        public TimeSpan DICHTTIJD6
        {
            get
            {
                return FieldGetT("DICHTTIJD6");
            }

            set
            {
                FieldPut("DICHTTIJD6", value);
            }
        }

        public TimeSpan OPENTIJD7
        {
            get
            {
                return FieldGetT("OPENTIJD7");
            }

            set
            {
                FieldPut("OPENTIJD7", value);
            }
        }

        public TimeSpan DICHTTIJD7
        {
            get
            {
                return FieldGetT("DICHTTIJD7");
            }

            set
            {
                FieldPut("DICHTTIJD7", value);
            }
        }

        public TimeSpan OPENTIJD8
        {
            get
            {
                return FieldGetT("OPENTIJD8");
            }

            set
            {
                FieldPut("OPENTIJD8", value);
            }
        }

        public TimeSpan DICHTTIJD8
        {
            get
            {
                return FieldGetT("DICHTTIJD8");
            }

            set
            {
                FieldPut("DICHTTIJD8", value);
            }
        }

        /// <summary>
        /// A long column read through FieldGetLI. ORDERKPLOG has its own FACTIDENT index tag, but
        /// this class offers no tag for it.
        /// </summary>
        public long FACTIDENT
        {
            get
            {
                return FieldGetLI("FACTIDENT");
            }

            set
            {
                FieldPut("FACTIDENT", value);
            }
        }

        public string TUSSENUIT
        {
            get
            {
                return FieldGetC("TUSSENUIT");
            }

            set
            {
                FieldPut("TUSSENUIT", value);
            }
        }

        /// <summary>
        /// A DateTime column read through FieldGetTS. It sits next to the string column OT1AANPUSR,
        /// and no code here keeps the two in step.
        /// </summary>
        public DateTime OT1AANPDT
        {
            get
            {
                return FieldGetTS("OT1AANPDT");
            }

            set
            {
                FieldPut("OT1AANPDT", value);
            }
        }

        public string OT1AANPUSR
        {
            get
            {
                return FieldGetC("OT1AANPUSR");
            }

            set
            {
                FieldPut("OT1AANPUSR", value);
            }
        }

        /// <summary>
        /// Unlike FACTIDENT, this column and LASTKARNR are int, read through FieldGetI. Nothing
        /// here increments them; a caller has to assign each new value.
        /// </summary>
        public int LASTDOOSNR
        {
            get
            {
                return FieldGetI("LASTDOOSNR");
            }

            set
            {
                FieldPut("LASTDOOSNR", value);
            }
        }

        public int LASTKARNR
        {
            get
            {
                return FieldGetI("LASTKARNR");
            }

            set
            {
                FieldPut("LASTKARNR", value);
            }
        }

        /// <summary>
        /// Another TimeSpan read through FieldGetT. ORDERNUM has a column spelled VertrekTijd,
        /// which is a different literal in a different table.
        /// </summary>
        public TimeSpan VERTREKTYD
        {
            get
            {
                return FieldGetT("VERTREKTYD");
            }

            set
            {
                FieldPut("VERTREKTYD", value);
            }
        }

        /// <summary>
        /// From here on the column strings are in mixed case, and each one is passed exactly as it
        /// appears. KarVolume is a double read through FieldGetF, with no range check before
        /// FieldPut.
        /// </summary>
        public double KarVolume
        {
            get
            {
                return FieldGetF("KarVolume");
            }

            set
            {
                FieldPut("KarVolume", value);
            }
        }

        public string KarVolumeUserId
        {
            get
            {
                return FieldGetC("KarVolumeUserId");
            }

            set
            {
                FieldPut("KarVolumeUserId", value);
            }
        }

        public DateTime KarVolumeOp
        {
            get
            {
                return FieldGetTS("KarVolumeOp");
            }

            set
            {
                FieldPut("KarVolumeOp", value);
            }
        }

        public int FactuurMarkeringCode
        {
            get
            {
                return FieldGetI("FactuurMarkeringCode");
            }

            set
            {
                FieldPut("FactuurMarkeringCode", value);
            }
        }

        /// <summary>
        /// A bool column read through FieldGetL. EmailVerstuurd further down works the same way.
        /// </summary>
        public bool Stickeren
        {
            get
            {
                return FieldGetL("Stickeren");
            }

            set
            {
                FieldPut("Stickeren", value);
            }
        }

        public TimeSpan LaadTijd
        {
            get
            {
                return FieldGetT("LaadTijd");
            }

            set
            {
                FieldPut("LaadTijd", value);
            }
        }

        /// <summary>
        /// DateTime columns such as this one all go through FieldGetTS, so a change to that
        /// accessor affects every one of them.
        /// </summary>
        public DateTime BlokkeringBestellingenVanaf
        {
            get
            {
                return FieldGetTS("BlokkeringBestellingenVanaf");
            }

            set
            {
                FieldPut("BlokkeringBestellingenVanaf", value);
            }
        }

        /// <summary>
        /// An int column read through FieldGetI. Nothing here checks that the value is positive.
        /// </summary>
        public int STDINPAK
        {
            get
            {
                return FieldGetI("STDINPAK");
            }

            set
            {
                FieldPut("STDINPAK", value);
            }
        }

        public bool EmailVerstuurd
        {
            get
            {
                return FieldGetL("EmailVerstuurd");
            }

            set
            {
                FieldPut("EmailVerstuurd", value);
            }
        }

        /// <summary>
        /// Set index order to DEBNR+ORDNR
        /// </summary>
        public bool SetOrderFast_DEBNRORDNR()
        {
            // Returns SetOrderFast's bool unchanged. This differs from the Seek method below,
            // which discards it.
            return SetOrderFast("DEBNRORDNR");
        }

        /// <summary>
        /// Go to the record with the given DEBNR, ORDNR values
        /// </summary>
        public bool Seek_DEBNRORDNR(SeekString debnr, SeekString? ordnr = null)
        {
            // Switches to the DEBNRORDNR tag first, so the values are matched against that tag's
            // key. The result of that call is ignored.
            SetOrderFast("DEBNRORDNR");
            // Sends the pairs in key order, debnr then ordnr, using lowercase field names. If
            // ordnr is left out, it defaults to null and is passed on as null.
            return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr);
        }
    }
}
