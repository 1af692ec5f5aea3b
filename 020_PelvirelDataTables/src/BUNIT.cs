/*
 * Gives typed access to a table row keyed by a short CODE, reading text columns through FieldGetC
 * and writing through FieldPut on the decorated DbTable. Seek_CODE selects the CODE order before
 * seeking, so a caller need not call SetOrderFast_CODE first.
 */
using Pelvirel;
namespace Pelvirel.Data.Tables
{
    public class BUNIT : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public BUNIT() : base(null)
        {
        }

        public BUNIT(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        //CODE SMALLINT   2 0
        public short CODE
        {
            get { return FieldGetSI("CODE"); }
            set { FieldPut("CODE", value); }
        }

        //TXT CHARACTER  30 0
        public string TXT
        {
            get { return FieldGetC("TXT"); }
            set { FieldPut("TXT", value); }
        }

        //VERBOEK CHARACTER   7 0
        public string VERBOEK
        {
            get { return FieldGetC("VERBOEK"); }
            set { FieldPut("VERBOEK", value); }
        }

        //DEBDBVRD CHARACTER  10 0
        public string DEBDBVRD
        {
            get { return FieldGetC("DEBDBVRD"); }
            set { FieldPut("DEBDBVRD", value); }
        }

        public bool SetOrderFast_CODE()
        {
            return SetOrderFast("CODE");
        }

        public bool Seek_CODE(short code)
        {
            // The order is set first so the seek runs against the CODE tag; its return value is
            // not checked.
            SetOrderFast("CODE");
            return SeekIgnoreNullValues("code", code);
        }

    }
}
