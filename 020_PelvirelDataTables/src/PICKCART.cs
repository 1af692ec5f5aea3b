/*
 * Gives typed access to a DbTable whose columns are a text ID, an int ZONE, a PICKER text, a
 * logical FULL flag, a location and a timestamp for that location. It offers three orders (PICKER,
 * ID, LocatieTijd), each with a matching one-key seek that sets its order before seeking.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    public class PICKCART : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PICKCART() : base(null) {}
        public PICKCART(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        /// <summary>
        /// Cart Id (= aan te vullen / Panel 1)
        /// </summary>
        public string ID
        {
            get => FieldGetC("ID");
            set => FieldPut("ID", value);
        }
        public int ZONE
        {
            get => FieldGetI("ZONE");
            set => FieldPut("ZONE", value);
        }
        public string PICKER
        {
            get => FieldGetC("PICKER");
            set => FieldPut("PICKER", value);
        }
        public bool FULL
        {
            get => FieldGetL("FULL");
            set => FieldPut("FULL", value);
        }
        /// <summary>
        /// Locatie and LocatieTijd use mixed-case column names, passed unchanged; LocatieTijd is
        /// read with the timestamp getter.
        /// </summary>
        public string Locatie
        {
            get => FieldGetC("Locatie");
            set => FieldPut("Locatie", value);
        }
        public DateTime LocatieTijd
        {
            get => FieldGetTS("LocatieTijd");
            set => FieldPut("LocatieTijd", value);
        }



        public bool SetOrderFast_PICKER()
        {
            return SetOrderFast("PICKER");
        }

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_LocatieTijd()
        {
            return SetOrderFast("LocatieTijd");
        }


        /// <summary>
        /// Switches to the PICKER order, then seeks one string key passed under the lower-case name
        /// picker.
        /// </summary>
        public bool Seek_PICKER(SeekString picker)
        {
            ((DbTable)this).SetOrderFast("PICKER");
            return SeekIgnoreNullValues("picker", picker);
        }


        public bool Seek_ID(SeekString id)
        {
            ((DbTable)this).SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }


        /// <summary>
        /// Takes a non-nullable timestamp and passes it as the single key under the LocatieTijd
        /// order.
        /// </summary>
        public bool Seek_LocatieTijd(DateTime locatietijd)
        {
            ((DbTable)this).SetOrderFast("LocatieTijd");
            return SeekIgnoreNullValues("locatietijd", locatietijd);
        }


    }
}
