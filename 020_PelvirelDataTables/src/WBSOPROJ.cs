/*
 * Maps the WBSOPROJ and WBSONAAM string fields to properties and seeks by WBSOPROJ after making
 * that order active.
 */
namespace Pelvirel.Data.Tables
{
    public class WBSOPROJ : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public WBSOPROJ() : base(null) { }

        public WBSOPROJ(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        /// <summary>
        /// C# forbids a member with the same name as its enclosing type, so the property carries a
        /// trailing underscore. It still reads and writes the field "WBSOPROJ".
        /// </summary>
        public string WBSOPROJ_
        {
            get { return FieldGetC("WBSOPROJ"); }
            set { FieldPut("WBSOPROJ", value); }
        }

        public string WBSONAAM
        {
            get { return FieldGetC("WBSONAAM"); }
            set { FieldPut("WBSONAAM", value); }
        }

        public bool SetOrderFast_WBSOPROJ() => SetOrderFast("WBSOPROJ");

        public bool Seek_WBSOPROJ(Pelvirel.Data.Common.SeekString wbsoproj)
        {
            SetOrderFast("WBSOPROJ");
            return SeekIgnoreNullValues(new object[] { "wbsoproj", wbsoproj });
        }
    }
}
