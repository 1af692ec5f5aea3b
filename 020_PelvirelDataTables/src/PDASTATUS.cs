/*
 * Gives typed access to a DbTable whose columns hold a user id, logical flags, a modification
 * timestamp, a version, two sale-number texts and a battery percentage. It finds a row by USERID
 * after setting that order. Reads go through getters matched to each column's type, and writes go
 * through FieldPut.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// PDA
    /// </summary>
    public class PDASTATUS : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PDASTATUS() : base(null) {}
        public PDASTATUS(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public string USERID
        {
            get => FieldGetC("USERID");
            set => FieldPut("USERID", value);
        }
        /// <summary>
        /// NFC, CHARGE and BLEEP are logical columns read with FieldGetL.
        /// </summary>
        public bool NFC
        {
            get => FieldGetL("NFC");
            set => FieldPut("NFC", value);
        }
        public bool CHARGE
        {
            get => FieldGetL("CHARGE");
            set => FieldPut("CHARGE", value);
        }
        /// <summary>
        /// Read with the timestamp getter FieldGetTS.
        /// </summary>
        public DateTime MODIFIED
        {
            get => FieldGetTS("MODIFIED");
            set => FieldPut("MODIFIED", value);
        }
        public bool BLEEP
        {
            get => FieldGetL("BLEEP");
            set => FieldPut("BLEEP", value);
        }
        public int VERSION
        {
            get => FieldGetI("VERSION");
            set => FieldPut("VERSION", value);
        }
        public string VERKOOPNR
        {
            get => FieldGetC("VERKOOPNR");
            set => FieldPut("VERKOOPNR", value);
        }
        public string LASTVERK
        {
            get => FieldGetC("LASTVERK");
            set => FieldPut("LASTVERK", value);
        }
        /// <summary>
        /// Stored and read as a plain int; no range is enforced here.
        /// </summary>
        public int BATPERC
        {
            get => FieldGetI("BATPERC");
            set => FieldPut("BATPERC", value);
        }



        public bool SetOrderFast_USERID()
        {
            return SetOrderFast("USERID");
        }


        /// <summary>
        /// Sets the USERID order, then seeks on one string key.
        /// </summary>
        public bool Seek_USERID(SeekString userid)
        {
            ((DbTable)this).SetOrderFast("USERID");
            return SeekIgnoreNullValues("userid", userid);
        }


    }
}
