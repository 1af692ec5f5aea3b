/*
 * Wraps a DbTable of shipment rows keyed by SHIPMENTNO, with a flight timestamp, a short
 * CBSSPLITS, integer KOLLIEXP and STEMSEXP counts, double FOBVALEXP and AWBCOSTS amounts, two memo
 * columns, two flags, and reference and user columns. Each property reads with the getter that
 * matches its column type and writes with FieldPut. The SHIPMENTNO order backs a seek by shipment
 * number that can also take a CBSSPLITS value.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ENTREPOT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ENTREPOT() : base(null) { }
        public ENTREPOT(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public string SHIPMENTNO
        {
            get => FieldGetC("SHIPMENTNO"); 
            set => FieldPut("SHIPMENTNO", value);
        }

        public DateTime FLIGHTDAT
        {
            get => FieldGetTS("FLIGHTDAT"); 
            set => FieldPut("FLIGHTDAT", value);
        }

        public short CBSSPLITS
        {
            // CBSSPLITS is a short, the same type as the optional cbssplits argument of
            // Seek_SHIPMENTNO.
            get => FieldGetSI("CBSSPLITS"); 
            set => FieldPut("CBSSPLITS", value);
        }

        public int KOLLIEXP
        {
            get => FieldGetI("KOLLIEXP"); 
            set => FieldPut("KOLLIEXP", value);
        }

        public int STEMSEXP
        {
            get => FieldGetI("STEMSEXP"); 
            set => FieldPut("STEMSEXP", value);
        }

        public double FOBVALEXP
        {
            // FOBVALEXP and AWBCOSTS are read through FieldGetF into double.
            get => FieldGetF("FOBVALEXP"); 
            set => FieldPut("FOBVALEXP", value);
        }

        public double AWBCOSTS
        {
            get => FieldGetF("AWBCOSTS"); 
            set => FieldPut("AWBCOSTS", value);
        }

        public string INSCHR
        {
            // INSCHR and UITSCHR are memo columns read with FieldGetMemo.
            get => FieldGetMemo("INSCHR"); 
            set => FieldPut("INSCHR", value);
        }

        public bool KEURING
        {
            get => FieldGetL("KEURING"); 
            set => FieldPut("KEURING", value);
        }

        public string KCBREFNR
        {
            get => FieldGetC("KCBREFNR"); 
            set => FieldPut("KCBREFNR", value);
        }

        public string UITSCHR
        {
            get => FieldGetMemo("UITSCHR"); 
            set => FieldPut("UITSCHR", value);
        }

        public bool DOUANE
        {
            get => FieldGetL("DOUANE"); 
            set => FieldPut("DOUANE", value);
        }

        public string MRNNR
        {
            get => FieldGetC("MRNNR"); 
            set => FieldPut("MRNNR", value);
        }

        public string USERID
        {
            get => FieldGetC("USERID"); 
            set => FieldPut("USERID", value);
        }


        //Convenience functies

        public bool SetOrderFast_SHIPMENTNO()
        {
            return SetOrderFast("SHIPMENTNO");
        }

        /// <summary>
        /// Seek_SHIPMENTNO(s) sends ("shipmentno", s, "cbssplits", null), and Seek_SHIPMENTNO(s, 2)
        /// adds 2 as the second key value on the same order.
        /// </summary>
        public bool Seek_SHIPMENTNO(SeekString shipmentno, short? cbssplits = null)
        {
            SetOrderFast("SHIPMENTNO");
            return SeekIgnoreNullValues("shipmentno", shipmentno, "cbssplits", cbssplits);
        }
    }
}
