/*
 * Gives typed access to a wrapped table keyed on PARTIJNR plus BESTSUB, holding GEKOCHT,
 * VOORACTIV, FUSTCOD, VE, INHFUST, PRIJS, LOCATIE, SUBINKPRIJS, VOLUME and VOLUMELOS. Seek_PKEY
 * switches to the PKEY order and searches by PARTIJNR, with BESTSUB as an optional second part.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTSUB : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTSUB() : base(null) { }
	public BESTSUB(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public long PARTIJNR { get => FieldGetLI("PARTIJNR"); set => FieldPut("PARTIJNR", (double)value); }
	/// <summary>
	/// Named BESTSUB_ because C# forbids a member with the same name as its enclosing class; it
	/// still reads and writes the field "BESTSUB".
	/// </summary>
	public string BESTSUB_ { get => FieldGetC("BESTSUB"); set => FieldPut("BESTSUB", value); }
	public int GEKOCHT { get => FieldGetI("GEKOCHT"); set => FieldPut("GEKOCHT", value); }
	public bool VOORACTIV { get => FieldGetL("VOORACTIV"); set => FieldPut("VOORACTIV", value); }
	public string FUSTCOD { get => FieldGetC("FUSTCOD"); set => FieldPut("FUSTCOD", value); }
	public int VE { get => FieldGetI("VE"); set => FieldPut("VE", value); }
	public int INHFUST { get => FieldGetI("INHFUST"); set => FieldPut("INHFUST", value); }
	/// <summary>
	/// Double fields pass straight through FieldGetF and FieldPut without conversion.
	/// </summary>
	public double PRIJS { get => FieldGetF("PRIJS"); set => FieldPut("PRIJS", value); }
	public string LOCATIE { get => FieldGetC("LOCATIE"); set => FieldPut("LOCATIE", value); }
	public double SUBINKPRIJS { get => FieldGetF("SUBINKPRIJS"); set => FieldPut("SUBINKPRIJS", value); }
	public double VOLUME { get => FieldGetF("VOLUME"); set => FieldPut("VOLUME", value); }
	public double VOLUMELOS { get => FieldGetF("VOLUMELOS"); set => FieldPut("VOLUMELOS", value); }

	public bool SetOrderFast_PKEY() { return SetOrderFast("PKEY"); }
	public bool Seek_PKEY(long partijnr, SeekString? bestsub = default) { ((Pelvirel.DbTable)this).SetOrderFast("PKEY"); return SeekIgnoreNullValues(new object[]{ nameof(partijnr), partijnr, nameof(bestsub), bestsub }); }
}
