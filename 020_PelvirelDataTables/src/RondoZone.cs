/*
 * Exposes the Code, StartNummer and EindNummer fields of a wrapped DbTable, and seeks on the Code
 * order by a SeekString.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class RondoZone : DecoratedDbTable, IStronglyTypedDbTable
    {
        public RondoZone() : base(null)
        {
        }

        public RondoZone(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string Code
        {
            get => FieldGetC(nameof(Code));
            set => FieldPut(nameof(Code), value);
        }

        /// <summary>
        /// StartNummer and EindNummer are ints, read with FieldGetI and written with no conversion.
        /// </summary>
        public int StartNummer
        {
            get => FieldGetI(nameof(StartNummer));
            set => FieldPut(nameof(StartNummer), value);
        }

        public int EindNummer
        {
            get => FieldGetI(nameof(EindNummer));
            set => FieldPut(nameof(EindNummer), value);
        }

        public bool SetOrderFast_Code() => SetOrderFast(nameof(Code));

        /// <summary>
        /// Only the seek's bool is returned; the result of selecting the Code order is not checked.
        /// </summary>
        public bool Seek_Code(SeekString code)
        {
            SetOrderFast(nameof(Code));
            return SeekIgnoreNullValues(new object[] { nameof(code).ToLower(), code });
        }
    }
}
