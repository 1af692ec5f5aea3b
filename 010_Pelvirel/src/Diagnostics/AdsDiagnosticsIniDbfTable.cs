/*
 * When the WAARDE field is read, SECTIE and ITEM are read through FieldGetC as well, so the
 * diagnostics record holds all three together.
 */
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Diagnostics
{
	public class AdsDiagnosticsIniDbfTable : AdsDiagnosticsTable
	{
		public AdsDiagnosticsIniDbfTable(DbTable decorated) : base(decorated)
        {
		}

		protected override void OnFieldGet(string field, object value)
		{
			base.OnFieldGet(field, value);
			if (field == "WAARDE")
			{
				FieldGetC("SECTIE");
				FieldGetC("ITEM");
			}

		}
	}
}
