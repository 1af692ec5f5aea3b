/*
 * Exposes a DbTable with a sale number, a pass number, a packing list number and start and end
 * timestamps. It provides orders and seeks on VERKOOPNR and EINDTIJD, and each seek sets its order
 * before seeking.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    public class PICKLOPER : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PICKLOPER() : base(null) {}
        public PICKLOPER(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public string VERKOOPNR
        {
            get => FieldGetC("VERKOOPNR");
            set => FieldPut("VERKOOPNR", value);
        }
        /// <summary>
        /// Pasnr van gebruiker
        /// </summary>
        public string PASNR
        {
            get => FieldGetC("PASNR");
            set => FieldPut("PASNR", value);
        }
        /// <summary>
        /// Read as a double through FieldGetF, not as an integer type.
        /// </summary>
        public double PAKLIJSTNR
        {
            get => FieldGetF("PAKLIJSTNR");
            set => FieldPut("PAKLIJSTNR", value);
        }
        public DateTime STARTTIJD
        {
            get => FieldGetTS("STARTTIJD");
            set => FieldPut("STARTTIJD", value);
        }
        /// <summary>
        /// null = in werking
        /// </summary>
        public DateTime EINDTIJD
        {
            // The property is a non-nullable DateTime, so how an empty column comes back is
            // decided inside FieldGetTS.
            get => FieldGetTS("EINDTIJD");
            set => FieldPut("EINDTIJD", value);
        }



        public bool SetOrderFast_VERKOOPNR()
        {
            return SetOrderFast("VERKOOPNR");
        }

        public bool SetOrderFast_EINDTIJD()
        {
            return SetOrderFast("EINDTIJD");
        }


        public bool Seek_VERKOOPNR(SeekString verkoopnr)
        {
            ((DbTable)this).SetOrderFast("VERKOOPNR");
            return SeekIgnoreNullValues("verkoopnr", verkoopnr);
        }


        /// <summary>
        /// eindtijd is a non-nullable DateTime, so this seek always passes a concrete timestamp.
        /// </summary>
        public bool Seek_EINDTIJD(DateTime eindtijd)
        {
            ((DbTable)this).SetOrderFast("EINDTIJD");
            return SeekIgnoreNullValues("eindtijd", eindtijd);
        }


    }
}
