/*
 * Wraps a DbTable of ID, SetID, ZoneCode, WaardeType, Waarde and Volgorde fields and offers three
 * lookups: by primary key, by zone code and by SetID. Two order names are string literals
 * (primarykey and Zone), so they do not follow property renames; the SetID order name is taken
 * from the property.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class RondoVoorkeur : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RondoVoorkeur() : base(null)
        {
        }

        public RondoVoorkeur(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long ID
        {
            get => FieldGetLI(nameof(ID));
            // ID and SetID both convert the long to double, which is exact for integers up to
            // 2^53.
            set => FieldPut(nameof(ID), (double)value);
        }

        public long SetID
        {
            get => FieldGetLI(nameof(SetID));
            set => FieldPut(nameof(SetID), (double)value);
        }

        public string ZoneCode
        {
            get => FieldGetC(nameof(ZoneCode));
            set => FieldPut(nameof(ZoneCode), value);
        }

        public short WaardeType
        {
            get => FieldGetSI(nameof(WaardeType));
            set => FieldPut(nameof(WaardeType), (int)value);
        }

        public string Waarde
        {
            get => FieldGetC(nameof(Waarde));
            set => FieldPut(nameof(Waarde), value);
        }

        public int Volgorde
        {
            get => FieldGetI(nameof(Volgorde));
            set => FieldPut(nameof(Volgorde), value);
        }

        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");

        public bool SetOrderFast_Zone() => SetOrderFast("Zone");

        public bool SetOrderFast_SetID() => SetOrderFast(nameof(SetID));

        /// <summary>
        /// Takes the id as object, so no type check happens before the seek.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues(new object[] { nameof(id).ToLower(), id });
        }

        /// <summary>
        /// Seeks on the order named Zone, sending the pair zonecode and its value.
        /// </summary>
        public bool Seek_Zone(SeekString zonecode)
        {
            SetOrderFast("Zone");
            return SeekIgnoreNullValues(new object[] { nameof(zonecode).ToLower(), zonecode });
        }

        public bool Seek_SetID(long setid)
        {
            // setid is boxed as a long alongside its lowercase name.
            SetOrderFast(nameof(SetID));
            return SeekIgnoreNullValues(new object[] { nameof(setid).ToLower(), setid });
        }
    }
}
