/*
 * Gives typed access to buffered rows that link a barcode to an int table number, with a creation
 * time and a user, in a decorated DbTable. Lookups use the USER order, keyed by userid and then
 * created.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class PickToPackingTafelBuffer : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PickToPackingTafelBuffer()
            : base(null)
        { }

        public PickToPackingTafelBuffer(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public string Barcode { get => FieldGetC("Barcode"); set => FieldPut("Barcode", value); }

        public int TafelNummer { get => FieldGetI("TafelNummer"); set => FieldPut("TafelNummer", value); }

        /// <summary>
        /// Created is read with FieldGetD rather than FieldGetTS.
        /// </summary>
        public DateTime Created { get => FieldGetD("Created"); set => FieldPut("Created", value); }

        public string UserId { get => FieldGetC("UserId"); set => FieldPut("UserId", value); }


        public bool SetOrderFast_USER()
        {
            return SetOrderFast("USER");
        }

        /// <summary>
        /// Sets the USER order first, so the userid and created pair is matched against that
        /// order's key.
        /// </summary>
        public bool Seek_USER(SeekString userid, DateTime? created = null)
        {
            SetOrderFast("USER");
            return SeekIgnoreNullValues("userid", userid, "created", created);
        }
    }
}
