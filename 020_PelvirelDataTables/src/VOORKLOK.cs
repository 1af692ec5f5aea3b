#nullable enable
#pragma warning disable CS1591, CS8603
#region Using directives
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;
#endregion

namespace Pelvirel.Data.Tables;

/// <summary>
/// Maps the global VOORKLOK table, one record per preparation code and plate, holding up to seven
/// clock-setting times and a count of procedures per day. K08 is that count, so K01 to K07 beyond
/// it are not meant to be read as active clocks.
/// </summary>
[TableTypeInfo("VOORKLOK", "Voorkloktijd", DatabaseAccessType.Global)]
public class VOORKLOK : DecoratedDbTable, IStronglyTypedDbTable
{
	/*-----------------------------------------------------------------------------------
	 * Default constructor.
	*/
	public VOORKLOK()
	    : base(null)
	{
	}
	
	/*-----------------------------------------------------------------------------------
	 * Constructor.
	*/
	public VOORKLOK(DbTable? decorated)
	    : base(decorated)
	{
	}

	/*-----------------------------------------------------------------------------------
	 * Set decorated DbTable
	*/
	public void SetDecorated(DbTable? decorated)
	{
        // Rebinding replaces the underlying table; field reads and writes afterwards go to the new
        // one, and a null leaves the wrapper without a table.
        base.Set(decorated);
	}
	
	
	/* Field VOORCOD [CHAR(5)] - Voorbereidingscode */
	[P4DField(FieldInfo = "Voorbereidingscode")]
	public string VOORCOD { get { return FieldGetC("VOORCOD"); } set { FieldPut("VOORCOD", value); } }
	
	/* Field INKOPERTXT [CHAR(256)] - Tekstveld inkoper */
	[P4DField(FieldInfo = "Tekstveld inkoper")]
	public string INKOPERTXT { get { return FieldGetC("INKOPERTXT"); } set { FieldPut("INKOPERTXT", value); } }
	
	/* Field PLAAT [LONGINT(4)] - Machinenummer waarvoor deze voorbereidingscode van kracht is. */
	[P4DField(FieldInfo = "Machinenummer waarvoor deze voorbereidingscode van kracht is.")]
	public int PLAAT { get { return FieldGetI("PLAAT"); } set { FieldPut("PLAAT", value); } }
	
	/* Field K01 [SHORTINT(2)] - Klok 1 6 of 7: Tijdstip eerste klok stelprocedure */
	[P4DField(FieldInfo = "Klok 1 6 of 7: Tijdstip eerste klok stelprocedure")]
	public short K01 { get { return FieldGetSI("K01"); } set { FieldPut("K01", value); } }
	
	/* Field K02 [SHORTINT(2)] - Klok 2 6 of 7: Tijdstip tweede klok stelprocedure */
	[P4DField(FieldInfo = "Klok 2 6 of 7: Tijdstip tweede klok stelprocedure")]
	public short K02 { get { return FieldGetSI("K02"); } set { FieldPut("K02", value); } }
	
	/* Field K03 [SHORTINT(2)] - Klok 3 6 of 7: Tijdstip derde klok stelprocedure */
	[P4DField(FieldInfo = "Klok 3 6 of 7: Tijdstip derde klok stelprocedure")]
	public short K03 { get { return FieldGetSI("K03"); } set { FieldPut("K03", value); } }
	
	/* Field K04 [SHORTINT(2)] - Klok 4 6 of 7: Tijdstip vierde klok stelprocedure */
	[P4DField(FieldInfo = "Klok 4 6 of 7: Tijdstip vierde klok stelprocedure")]
	public short K04 { get { return FieldGetSI("K04"); } set { FieldPut("K04", value); } }
	
	/* Field K05 [SHORTINT(2)] - Klok 5 6 of 7: Tijdstip vijfde klok stelprocedure */
	[P4DField(FieldInfo = "Klok 5 6 of 7: Tijdstip vijfde klok stelprocedure")]
	public short K05 { get { return FieldGetSI("K05"); } set { FieldPut("K05", value); } }
	
	/* Field K06 [SHORTINT(2)] - Klok 6 6 of 7: Tijdstip zesde klok stelprocedure */
	[P4DField(FieldInfo = "Klok 6 6 of 7: Tijdstip zesde klok stelprocedure")]
	public short K06 { get { return FieldGetSI("K06"); } set { FieldPut("K06", value); } }
	
	/* Field K07 [SHORTINT(2)] - Klok 7 6 of 7: Tijdstip zevende klok stelprocedure */
	[P4DField(FieldInfo = "Klok 7 6 of 7: Tijdstip zevende klok stelprocedure")]
	public short K07 { get { return FieldGetSI("K07"); } set { FieldPut("K07", value); } }
	
	/* Field K08 [SHORTINT(2)] - Aantal klokstelprocedures op dag voor kloktijd. Wordt in ERP45 gebruikt ten behoeve van export aan machinedata. */
	[P4DField(FieldInfo = "Aantal klokstelprocedures op dag voor kloktijd. Wordt in ERP45 gebruikt ten behoeve van export aan machinedata.")]
	public short K08 { get { return FieldGetSI("K08"); } set { FieldPut("K08", value); } }
	
	/* Field INKOPERNR [CHAR(10)] - Code van inkoper */
	[P4DField(FieldInfo = "Code van inkoper")]
	public string INKOPERNR { get { return FieldGetC("INKOPERNR"); } set { FieldPut("INKOPERNR", value); } }
	
	/* Field ZETEL [CHAR(6)] - Code van de Zetel '1','2','3','4','5' of ''' */
	[P4DField(FieldInfo = "Setting on machine 1 2 3 4 5 or empty")]
	public string ZETEL { get { return FieldGetC("ZETEL"); } set { FieldPut("ZETEL", value); } }

	
	/// <summary>
	/// Only switches the lookup order; the result reports whether that order could be set, and no
	/// record is positioned.
	/// </summary>
	public bool SetOrderFast_VOORCOD()
	{
		return SetOrderFast("VOORCOD");
	}
	
	/// <summary>
	/// Leaving plaat null seeks on the preparation code alone and lands on the first matching
	/// record under that code's order, whichever plate it has. The order is set first because the
	/// seek keys must match it; its result is not checked here.
	/// </summary>
	public bool Seek_VOORCOD(SeekString voorcod, int? plaat = null)
	{
		SetOrderFast("VOORCOD");
		
		// Key names come in name, value pairs in index order, and pairs with a null value are
		// dropped from the seek.
		return SeekIgnoreNullValues(new object?[] { "voorcod", voorcod, "plaat", plaat });
	}

} /* END CLASS */
