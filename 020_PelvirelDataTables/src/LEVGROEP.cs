/*
 * Exposes an integer group code, a name and a flag as typed properties, with a seek that selects
 * the GROEPCODE order and passes only the groepcode pair.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LEVGROEP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LEVGROEP() : base(null) { }
        public LEVGROEP(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public int GROEPCODE { get => FieldGetI("GROEPCODE"); set => FieldPut("GROEPCODE", value); }
        public string GROEPNAAM { get => FieldGetC("GROEPNAAM"); set => FieldPut("GROEPNAAM", value); }
        /// <summary>
        /// The flag is read as a bool through FieldGetL and written with FieldPut.
        /// </summary>
        public bool FactureringLeveranciers { get => FieldGetL("FactureringLeveranciers"); set => FieldPut("FactureringLeveranciers", value); }
        public bool SetOrderFast_GROEPCODE() => SetOrderFast("GROEPCODE");
        /// <summary>
        /// Unlike the two-key seeks, there is no optional second value, so one name/value pair is
        /// passed.
        /// </summary>
        public bool Seek_GROEPCODE(int groepcode)
        {
            SetOrderFast("GROEPCODE");
            return SeekIgnoreNullValues("groepcode", groepcode);
        }
    }
}
