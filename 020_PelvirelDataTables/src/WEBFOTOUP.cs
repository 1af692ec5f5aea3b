namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Only EXCUTED has an index, so records can be sought by execution time but not by file name
    /// or user.
    /// </summary>
    public class WEBFOTOUP : DecoratedDbTable, IStronglyTypedDbTable {
        public WEBFOTOUP() : base(null) { }
        public WEBFOTOUP(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use string properties

        public string FILENAME { get { return FieldGetC("FILENAME"); } set { FieldPut("FILENAME", value); } }

        /// <summary>
        /// The field name is spelled EXCUTED in the table; the string must match exactly or the
        /// lookup fails.
        /// </summary>
        public System.DateTime EXCUTED { get { return FieldGetTS("EXCUTED"); } set { FieldPut("EXCUTED", value); } }

        public System.DateTime CREATED { get { return FieldGetTS("CREATED"); } set { FieldPut("CREATED", value); } }
        /// <summary>
        /// Unlike WEBLOG, which splits user and debtor into USERID and DEBNR, this table keeps them
        /// in one field.
        /// </summary>
        public string USERDEB { get { return FieldGetC("USERDEB"); } set { FieldPut("USERDEB", value); } }

        // Use long int properties

        public long BESTPARTNR { get { return FieldGetLI("BESTPARTNR"); } set { FieldPut("BESTPARTNR", value); } }




        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_EXCUTED() { return SetOrderFast("EXCUTED"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_EXCUTED(System.DateTime excuted) { SetOrderFast("EXCUTED"); return SeekIgnoreNullValues("excuted", excuted); }


    }
}
