/*
 * Exposes the four columns of a row as typed properties over a decorated DbTable, reading through
 * FieldGetSI, FieldGetC and FieldGetL and writing through FieldPut. Only one order,
 * BusinessUnitCode, is exposed, and Seek_BusinessUnitCode selects it before seeking.
 */
using Pelvirel;
namespace Pelvirel.Data.Tables
{
    public class BusinessUnitVoorraden : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public BusinessUnitVoorraden() : base(null)
        {
        }

        public BusinessUnitVoorraden(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        //BusinessUnitCode SMALLINT   2 0
        public short BusinessUnitCode
        {
            get { return FieldGetSI("BusinessUnitCode"); }
            set { FieldPut("BusinessUnitCode", value); }
        }

        //VoorraadCode CHARACTER  20 0
        public string VoorraadCode
        {
            get { return FieldGetC("VoorraadCode"); }
            set { FieldPut("VoorraadCode", value); }
        }

        //DoorschuifDebiteurNr CHARACTER  10 0
        public string DoorschuifDebiteurNr
        {
            get { return FieldGetC("DoorschuifDebiteurNr"); }
            set { FieldPut("DoorschuifDebiteurNr", value); }
        }

        //NormaalDoorboeken LOGICAL   1 0
        public bool NormaalDoorboeken
        {
            get { return FieldGetL("NormaalDoorboeken"); }
            set { FieldPut("NormaalDoorboeken", value); }
        }

        public bool SetOrderFast_BusinessUnitCode()
        {
            return SetOrderFast("BusinessUnitCode");
        }

        /// <summary>
        /// voorraadcode is optional. When it is omitted, the second pair passed to
        /// SeekIgnoreNullValues carries null, and businessunitcode is the only key value given. The
        /// pairs go as separate arguments rather than an object[].
        /// </summary>
        public bool Seek_BusinessUnitCode(short businessunitcode, Pelvirel.Data.Common.SeekString? voorraadcode = null)
        {
            SetOrderFast("BusinessUnitCode");
            return SeekIgnoreNullValues("businessunitcode", businessunitcode, "voorraadcode", voorraadcode);
        }
    }
}
