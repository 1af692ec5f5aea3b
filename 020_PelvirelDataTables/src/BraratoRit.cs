/*
 * Maps one route row of a wrapped DbTable to typed properties, reading each column with a
 * type-specific FieldGet call and writing with FieldPut. Two orders are exposed, ID and
 * LijnCodeUserId. Each Seek method first selects its order and then passes SeekIgnoreNullValues an
 * array that alternates lowercase key names with values. BraratoRitArtikel, BraratoRitDebiteur and
 * BraratoRitKostKorting hold Int32 route ids of the same width as Id here.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class BraratoRit : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The parameterless constructor passes null to the base, so a table is attached later
        /// through SetDecorated.
        /// </summary>
        public BraratoRit() : base(null) {}
        public BraratoRit(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        public System.Int32 Id
        {
            get { return FieldGetI("Id"); }
            set { FieldPut("Id", value); }
        }
        
        public System.Int16 TypeRit
        {
            get { return FieldGetSI("TypeRit"); }
            set { FieldPut("TypeRit", value); }
        }
        
        public string LijnCode
        {
            get { return FieldGetC("LijnCode"); }
            set { FieldPut("LijnCode", value); }
        }
        
        public string BestellijstCode
        {
            get { return FieldGetC("BestellijstCode"); }
            set { FieldPut("BestellijstCode", value); }
        }
        
        public string BestelSublijstCode
        {
            get { return FieldGetC("BestelSublijstCode"); }
            set { FieldPut("BestelSublijstCode", value); }
        }
        
        public string UserId
        {
            get { return FieldGetC("UserId"); }
            set { FieldPut("UserId", value); }
        }
        
        public System.DateTime DatumRit
        {
            // DatumRit is read with FieldGetD, while Creatie below uses FieldGetTS. Both surface
            // as DateTime but go through different getters.
            get { return FieldGetD("DatumRit"); }
            set { FieldPut("DatumRit", value); }
        }
        
        public System.DateTime Creatie
        {
            get { return FieldGetTS("Creatie"); }
            set { FieldPut("Creatie", value); }
        }
        
        public System.Int32 DebiteurGroepCode
        {
            get { return FieldGetI("DebiteurGroepCode"); }
            set { FieldPut("DebiteurGroepCode", value); }
        }
        
        public bool Bezig
        {
            // Boolean columns such as Bezig, SyncOpenPosten and SyncPrijzenInValuta are read with
            // FieldGetL.
            get { return FieldGetL("Bezig"); }
            set { FieldPut("Bezig", value); }
        }
        
        /// <summary>
        /// A 64-bit value, matching the Int64 Id of BraratoProfiel.
        /// </summary>
        public System.Int64 BraratoProfielId
        {
            get { return FieldGetLI("BraratoProfielId"); }
            set { FieldPut("BraratoProfielId", value); }
        }
        
        public string RetourlijstCode
        {
            get { return FieldGetC("RetourlijstCode"); }
            set { FieldPut("RetourlijstCode", value); }
        }
        
        public string DeviceID
        {
            get { return FieldGetC("DeviceID"); }
            set { FieldPut("DeviceID", value); }
        }
        
        public string VoorCod
        {
            get { return FieldGetC("VoorCod"); }
            set { FieldPut("VoorCod", value); }
        }
        
        public bool SyncOpenPosten
        {
            get { return FieldGetL("SyncOpenPosten"); }
            set { FieldPut("SyncOpenPosten", value); }
        }
        
        public string TextLetter
        {
            get { return FieldGetC("TextLetter"); }
            set { FieldPut("TextLetter", value); }
        }
        
        public bool SyncPrijzenInValuta
        {
            get { return FieldGetL("SyncPrijzenInValuta"); }
            set { FieldPut("SyncPrijzenInValuta", value); }
        }
        
        public string DigitalPreprintFilename
        {
            get { return FieldGetC("DigitalPreprintFilename"); }
            set { FieldPut("DigitalPreprintFilename", value); }
        }

        

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Only sets the order; it does not move to a row. Use Seek_LijnCodeUserId to position on a
        /// key.
        /// </summary>
        public bool SetOrderFast_LijnCodeUserId()
        {
            return SetOrderFast("LijnCodeUserId");
        }

        public bool Seek_ID(System.Int32 id)
        {
            // The Int32 id is boxed into the key array next to the name "id", while the order name
            // is the uppercase "ID".
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] { "id", id});
        }

        /// <summary>
        /// userid is optional, so a call with just a line code, such as Seek_LijnCodeUserId(code),
        /// builds { "lijncode", code, "userid", null }. A full call fills both pairs in index
        /// order, line code first.
        /// </summary>
        public bool Seek_LijnCodeUserId(Pelvirel.Data.Common.SeekString lijncode, Pelvirel.Data.Common.SeekString? userid = null)
        {
            // The LijnCodeUserId order stays selected after the seek, whether or not a row is
            // found.
            SetOrderFast("LijnCodeUserId");
            return SeekIgnoreNullValues(new object[] { "lijncode", lijncode, "userid", userid});
        }
    }
}
