/*
 * Wraps a DbTable of mail account rows: an integer ID, an account name, a short TYPE and PORT, an
 * address, user, password, server and folder text, an SSL flag, an integer SMTPLINK and a memo
 * HANDTEK. Each property reads with the getter that matches its column type and writes with
 * FieldPut. The only order and seek are on ID.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EMAILACC : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EMAILACC() : base(null) { }
        public EMAILACC(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public int ID
        {
            get => FieldGetI("ID"); 
            set => FieldPut("ID", value);
        }

        public string ACCNAAM
        {
            get => FieldGetC("ACCNAAM"); 
            set => FieldPut("ACCNAAM", value);
        }

        public short TYPE
        {
            get => FieldGetSI("TYPE"); 
            set => FieldPut("TYPE", value);
        }

        public string MAILADRES
        {
            get => FieldGetC("MAILADRES"); 
            set => FieldPut("MAILADRES", value);
        }

        public string USER
        {
            get => FieldGetC("USER"); 
            set => FieldPut("USER", value);
        }

        public string PASSW
        {
            get => FieldGetC("PASSW"); 
            set => FieldPut("PASSW", value);
        }

        public string SERVER
        {
            get => FieldGetC("SERVER"); 
            set => FieldPut("SERVER", value);
        }

        public short PORT
        {
            // PORT is a short read with FieldGetSI, so it holds values from -32768 to 32767.
            get => FieldGetSI("PORT"); 
            set => FieldPut("PORT", value);
        }

        public string FOLDERS
        {
            get => FieldGetC("FOLDERS"); 
            set => FieldPut("FOLDERS", value);
        }

        public bool SSL
        {
            get => FieldGetL("SSL"); 
            set => FieldPut("SSL", value);
        }

        public int SMTPLINK
        {
            get => FieldGetI("SMTPLINK"); 
            set => FieldPut("SMTPLINK", value);
        }

        public string HANDTEK
        {
            // HANDTEK is read with FieldGetMemo, like the other long-text columns in these
            // wrappers.
            get => FieldGetMemo("HANDTEK"); 
            set => FieldPut("HANDTEK", value);
        }


        //Convenience functies

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Seek_ID(4) selects the ID order and sends ("id", 4).
        /// </summary>
        public bool Seek_ID(int id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
    }
}
