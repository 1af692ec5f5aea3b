/*
 * Maps seven fields of a wrapped DbTable to typed properties and seeks by a primary key given as
 * any object. The order is named by the literal primarykey, which matches no property, so renaming
 * a property does not affect it.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class Ribbon : DecoratedDbTable, IStronglyTypedDbTable
    {
        public Ribbon() : base(null)
        {
        }

        public Ribbon(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long Id
        {
            get => FieldGetLI(nameof(Id));
            set => FieldPut(nameof(Id), (double)value);
        }

        public string RibbonName
        {
            get => FieldGetC(nameof(RibbonName));
            set => FieldPut(nameof(RibbonName), value);
        }

        public string Debnr
        {
            get => FieldGetC(nameof(Debnr));
            set => FieldPut(nameof(Debnr), value);
        }

        public int HandlingCode
        {
            get => FieldGetI(nameof(HandlingCode));
            set => FieldPut(nameof(HandlingCode), value);
        }

        public int RibbonColorCode
        {
            get => FieldGetI(nameof(RibbonColorCode));
            set => FieldPut(nameof(RibbonColorCode), value);
        }

        public int FrincheColorCode
        {
            get => FieldGetI(nameof(FrincheColorCode));
            set => FieldPut(nameof(FrincheColorCode), value);
        }

        public DateTime Created
        {
            get => FieldGetTS(nameof(Created));
            set => FieldPut(nameof(Created), value);
        }

        /// <summary>
        /// The order name is a string literal rather than nameof, because no member carries that
        /// name.
        /// </summary>
        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");

        /// <summary>
        /// Accepts an object, so the id's type is not checked here. A long, an int or null all go
        /// into the pair as given.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues(new object[] { nameof(id).ToLower(), id });
        }
    }
}
