/*
 * Wraps a DbTable to expose one table's columns as string properties, each forwarding its column
 * name to FieldGetC, FieldGetMemo or FieldPut. The single lookup, Seek_VOORCOD, selects the
 * VOORCOD order, then seeks on voorcod and returns the seek result.
 */
namespace Pelvirel.Data.Tables {
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    public class WEBEXTVRD : DecoratedDbTable, IStronglyTypedDbTable {
        public WEBEXTVRD() : base(null) { }
        public WEBEXTVRD(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use string properties

        public string VOORCOD { get { return FieldGetC("VOORCOD"); } set { FieldPut("VOORCOD", value); } }
        public string TEXT { get { return FieldGetC("TEXT"); } set { FieldPut("TEXT", value); } }
        /// <summary>
        /// Each TEXT_ suffixed property maps to its own column of the same name, and reads go
        /// through FieldGetC.
        /// </summary>
        public string TEXT_D { get { return FieldGetC("TEXT_D"); } set { FieldPut("TEXT_D", value); } }
        public string TEXT_E { get { return FieldGetC("TEXT_E"); } set { FieldPut("TEXT_E", value); } }
        public string TEXT_F { get { return FieldGetC("TEXT_F"); } set { FieldPut("TEXT_F", value); } }
        public string TEXT_G { get { return FieldGetC("TEXT_G"); } set { FieldPut("TEXT_G", value); } }
        public string TEXT_H { get { return FieldGetC("TEXT_H"); } set { FieldPut("TEXT_H", value); } }
        public string TEXT_J { get { return FieldGetC("TEXT_J"); } set { FieldPut("TEXT_J", value); } }
        public string TEXT_K { get { return FieldGetC("TEXT_K"); } set { FieldPut("TEXT_K", value); } }
        public string TEXT_L { get { return FieldGetC("TEXT_L"); } set { FieldPut("TEXT_L", value); } }

        /// <summary>
        /// URL is read with FieldGetMemo rather than FieldGetC, unlike its neighbours, though its
        /// setter uses the same string FieldPut call.
        /// </summary>
        public string URL { get { return FieldGetMemo("URL"); } set { FieldPut("URL", value); } }
        public string TEXT_I { get { return FieldGetC("TEXT_I"); } set { FieldPut("TEXT_I", value); } }



        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_VOORCOD() { return SetOrderFast("VOORCOD"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_VOORCOD(SeekString voorcod) { SetOrderFast("VOORCOD"); return SeekIgnoreNullValues("voorcod", voorcod); }


    }
}
