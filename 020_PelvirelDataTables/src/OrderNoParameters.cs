/*
 * Wraps a DbTable for OrderNoParameters and maps its six columns to typed properties over the
 * inherited accessors: two DateTimes, three strings and the int TransportOption. The DEBNR tag is
 * selected by SetOrderFast_DEBNR, and also by Seek_DEBNR before it seeks on debnr and an optional
 * ordnr.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data;

// ReSharper disable HeapView.BoxingAllocation
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed decorator class for database table OrderNoParameters
    /// </summary>
    public class OrderNoParameters : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class instead of a table, so SetDecorated must supply one.
        /// </summary>
        public OrderNoParameters() : base(null)
        {
        }

        public OrderNoParameters(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Gives the instance its table after construction through the inherited Set.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// CreationDateTime and SelectedDate are both DateTime columns read through FieldGetTS, and
        /// neither is part of the seek key.
        /// </summary>
        public DateTime CreationDateTime
        {
            get
            {
                return FieldGetTS("CreationDateTime");
            }

            set
            {
                FieldPut("CreationDateTime", value);
            }
        }

        /// <summary>
        /// The column literals DebNr and OrdNr are in mixed case, while the seek below names the
        /// same parts in lowercase.
        /// </summary>
        public string DebNr
        {
            get
            {
                return FieldGetC("DebNr");
            }

            set
            {
                FieldPut("DebNr", value);
            }
        }

        public string OrdNr
        {
            get
            {
                return FieldGetC("OrdNr");
            }

            set
            {
                FieldPut("OrdNr", value);
            }
        }

        public DateTime SelectedDate
        {
            get
            {
                return FieldGetTS("SelectedDate");
            }

            set
            {
                FieldPut("SelectedDate", value);
            }
        }

        public string FixedOrderNo
        {
            get
            {
                return FieldGetC("FixedOrderNo");
            }

            set
            {
                FieldPut("FixedOrderNo", value);
            }
        }

        /// <summary>
        /// An int column read through FieldGetI, with no range check before FieldPut.
        /// </summary>
        public int TransportOption
        {
            get
            {
                return FieldGetI("TransportOption");
            }

            set
            {
                FieldPut("TransportOption", value);
            }
        }

        /// <summary>
        /// Set index order to DEBNR
        /// </summary>
        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Go to the record with the given DebNr, OrdNr values
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null)
        {
            // Selects DEBNR and ignores its result. An omitted ordnr is then sent to
            // SeekIgnoreNullValues as null.
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr);
        }
    }
}
