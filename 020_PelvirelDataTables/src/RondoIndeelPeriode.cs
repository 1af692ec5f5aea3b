/*
 * Gives typed access to the ID field and the two date fields VanafVertrekdatum and
 * TotEnMetVertrekdatum of a wrapped DbTable, and seeks on its primarykey order.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class RondoIndeelPeriode : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RondoIndeelPeriode() : base(null)
        {
        }

        public RondoIndeelPeriode(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long ID
        {
            get => FieldGetLI(nameof(ID));
            set => FieldPut(nameof(ID), (double)value);
        }

        public DateTime VanafVertrekdatum
        {
            // Both date fields use FieldGetD, not the FieldGetTS getter that other tables here use
            // for DateTime fields.
            get => FieldGetD(nameof(VanafVertrekdatum));
            set => FieldPut(nameof(VanafVertrekdatum), value);
        }

        public DateTime TotEnMetVertrekdatum
        {
            get => FieldGetD(nameof(TotEnMetVertrekdatum));
            set => FieldPut(nameof(TotEnMetVertrekdatum), value);
        }

        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");

        /// <summary>
        /// The id is an object and goes into the key pair unchanged, so a null id is sent as null.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues(new object[] { nameof(id).ToLower(), id });
        }
    }
}
