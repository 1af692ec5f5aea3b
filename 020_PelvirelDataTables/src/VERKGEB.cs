/*
 * Typed access to VERKGEB rows through a wrapped DbTable, pairing an Int16 code with its text and
 * indexing on the code.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public partial class VERKGEB : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VERKGEB() : base(null) { }
        public VERKGEB(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        #region Properties

        public Int16 VERKGEBCOD { get { return FieldGetSI("VERKGEBCOD"); } set { FieldPut("VERKGEBCOD", (int)value); } } 
        public string VERKGEBTXT { get { return FieldGetC("VERKGEBTXT"); } set { FieldPut("VERKGEBTXT", value); } } 

        #endregion Properties

		public bool SetOrderFast_VERKGEBCOD()
		{
			return SetOrderFast("VERKGEBCOD");
		}

		/// <summary>
		/// The seek passes the code as Int16, matching the property type, while the setter widens
		/// it to int for FieldPut.
		/// </summary>
		public bool Seek_VERKGEBCOD(Int16 verkgebcod)
		{
			SetOrderFast("VERKGEBCOD");
			return SeekIgnoreNullValues("verkgebcod", verkgebcod);
		}

    }
}
