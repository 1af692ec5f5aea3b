/*
 * Gives typed access to pick line records in a decorated DbTable. There are twenty-one column
 * properties of long, int, double and string type, each mapped one-to-one onto a column name. Four
 * named orders can be selected, and each Seek_ method sets its order before calling
 * SeekIgnoreNullValues with its key pairs in the sequence that order expects. The PICKER and
 * MODIFIED orders use the same two columns in opposite sequence, so the leading argument decides
 * which order is used.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class PICKPARTIJ : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PICKPARTIJ()
            : base(null)
        { }

        public PICKPARTIJ(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        /// <summary>
        /// PICKID together with VOLGORDE forms the key passed by Seek_PICKID.
        /// </summary>
        public long PICKID { get => FieldGetLI("PICKID"); set => FieldPut("PICKID", value); }

        public int VOLGORDE { get => FieldGetI("VOLGORDE"); set => FieldPut("VOLGORDE", value); }

        public long PARTIJNR { get => FieldGetLI("PARTIJNR"); set => FieldPut("PARTIJNR", value); }

        public string LOCATION { get => FieldGetC("LOCATION"); set => FieldPut("LOCATION", value); }

        public int CLUSTERID { get => FieldGetI("CLUSTERID"); set => FieldPut("CLUSTERID", value); }

        public int STATUS { get => FieldGetI("STATUS"); set => FieldPut("STATUS", value); }

        public string PICTURE { get => FieldGetC("PICTURE"); set => FieldPut("PICTURE", value); }

        public int TOTAL { get => FieldGetI("TOTAL"); set => FieldPut("TOTAL", value); }

        public int VE { get => FieldGetI("VE"); set => FieldPut("VE", value); }

        public string PICKER { get => FieldGetC("PICKER"); set => FieldPut("PICKER", value); }

        public string EXCEPTION { get => FieldGetC("EXCEPTION"); set => FieldPut("EXCEPTION", value); }

        public DateTime MODIFIED { get => FieldGetTS("MODIFIED"); set => FieldPut("MODIFIED", value); }

        public string ARTTXT { get => FieldGetC("ARTTXT"); set => FieldPut("ARTTXT", value); }

        public long LPARTIJNR { get => FieldGetLI("LPARTIJNR"); set => FieldPut("LPARTIJNR", value); }

        /// <summary>
        /// VOLUME is the only double column here and is read with FieldGetF.
        /// </summary>
        public double VOLUME { get => FieldGetF("VOLUME"); set => FieldPut("VOLUME", value); }

        public long BARCODE { get => FieldGetLI("BARCODE"); set => FieldPut("BARCODE", value); }

        public string SCANCODE { get => FieldGetC("SCANCODE"); set => FieldPut("SCANCODE", value); }

        public string SCANCODE2 { get => FieldGetC("SCANCODE2"); set => FieldPut("SCANCODE2", value); }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }

        public int BOSSEN { get => FieldGetI("BOSSEN"); set => FieldPut("BOSSEN", value); }

        /// <summary>
        /// The column name keeps its mixed-case spelling here, unlike the other columns, and is
        /// passed to the helpers exactly as written.
        /// </summary>
        public string Scancode3 { get => FieldGetC("Scancode3"); set => FieldPut("Scancode3", value); }


        public bool SetOrderFast_PICKID()
        {
            return SetOrderFast("PICKID");
        }

        public bool SetOrderFast_PICKER()
        {
            return SetOrderFast("PICKER");
        }

        public bool SetOrderFast_MODIFIED()
        {
            return SetOrderFast("MODIFIED");
        }

        public bool SetOrderFast_CLUSTER()
        {
            return SetOrderFast("CLUSTER");
        }

        /// <summary>
        /// volgorde is optional; for example, Seek_PICKID(15) sends ("pickid", 15, "volgorde",
        /// null).
        /// </summary>
        public bool Seek_PICKID(long pickid, int? volgorde = null)
        {
            SetOrderFast("PICKID");
            return SeekIgnoreNullValues("pickid", pickid, "volgorde", volgorde);
        }

        /// <summary>
        /// picker is required as a SeekString, while the modified timestamp may be left null.
        /// </summary>
        public bool Seek_PICKER(SeekString picker, DateTime? modified = null)
        {
            SetOrderFast("PICKER");
            return SeekIgnoreNullValues("picker", picker, "modified", modified);
        }

        /// <summary>
        /// Same two key columns as Seek_PICKER but with modified leading, so here the picker
        /// argument is the nullable one.
        /// </summary>
        public bool Seek_MODIFIED(DateTime modified, SeekString? picker = null)
        {
            SetOrderFast("MODIFIED");
            return SeekIgnoreNullValues("modified", modified, "picker", picker);
        }

        /// <summary>
        /// The order name CLUSTER differs from the column CLUSTERID; the seek key is clusterid
        /// alone.
        /// </summary>
        public bool Seek_CLUSTER(int clusterid)
        {
            SetOrderFast("CLUSTER");
            return SeekIgnoreNullValues("clusterid", clusterid);
        }
    }
}
