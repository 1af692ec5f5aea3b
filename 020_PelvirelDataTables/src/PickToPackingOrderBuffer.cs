/*
 * Gives typed access to buffered rows that link a barcode to a long order barcode, together with a
 * creation time and a user, in a decorated DbTable. Lookups use the USER order, keyed by userid
 * and then created.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class PickToPackingOrderBuffer : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PickToPackingOrderBuffer()
            : base(null)
        { }

        public PickToPackingOrderBuffer(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public string Barcode { get => FieldGetC("Barcode"); set => FieldPut("Barcode", value); }

        public long XOrderBarcode { get => FieldGetLI("XOrderBarcode"); set => FieldPut("XOrderBarcode", value); }

        /// <summary>
        /// Created is read with FieldGetD, whereas most DateTime columns in these wrappers use
        /// FieldGetTS.
        /// </summary>
        public DateTime Created { get => FieldGetD("Created"); set => FieldPut("Created", value); }

        public string UserId { get => FieldGetC("UserId"); set => FieldPut("UserId", value); }


        public bool SetOrderFast_USER()
        {
            return SetOrderFast("USER");
        }

        /// <summary>
        /// created is optional and is forwarded as null when absent, leaving userid as the only
        /// value given.
        /// </summary>
        public bool Seek_USER(SeekString userid, DateTime? created = null)
        {
            SetOrderFast("USER");
            return SeekIgnoreNullValues("userid", userid, "created", created);
        }
    }
}
