/*
 * Describes sub-rows under a PARTIJNR, each named by a BESTSUB code. Each row holds a location, a
 * GEKOCHT count, packaging code and contents, and price and volume figures, indexed on PARTIJNR
 * and the sub code.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTSUB : Table
{
	public IndexBTree _PKEY;
	
	public FieldLong PARTIJNR;
	public FieldString BESTSUB_, LOCATIE;
	public FieldInteger GEKOCHT;
	public FieldBoolean VOORACTIV;
	public FieldString FUSTCOD;
	public FieldInteger VE, INHFUST;
	public FieldDouble PRIJS, SUBINKPRIJS, VOLUME, VOLUMELOS;

	public BESTSUB()
	{
		Name = "BESTSUB";
	}


	public override void InitFields()
	{
		PARTIJNR = Long("PARTIJNR");
		// The member is named BESTSUB_ because C# does not allow a member to share its enclosing
		// class's name; the column itself is still called "BESTSUB".
		BESTSUB_ = String("BESTSUB", length: 6);
		GEKOCHT = Integer("GEKOCHT");
		VOORACTIV = Boolean("VOORACTIV");
		FUSTCOD = String("FUSTCOD", length: 6);
		VE = Integer("VE");
		INHFUST = Integer("INHFUST");
		// PRIJS, SUBINKPRIJS, VOLUME and VOLUMELOS are declared with zero decimals, unlike the
		// two-decimal amounts in BESTPRSLOG.
		PRIJS = Double("PRIJS", decimals: 0);
		// LOCATIE's width is read from GlobalSettings.LocatieLengte when InitFields runs, rather
		// than being fixed at 6 like the other codes.
		LOCATIE = String("LOCATIE", length: GlobalSettings.LocatieLengte);
		SUBINKPRIJS = Double("SUBINKPRIJS", decimals: 0);
		VOLUME = Double("VOLUME", decimals: 0);
		VOLUMELOS = Double("VOLUMELOS", decimals: 0);
	}

	public override void InitIndexes()
	{
		_PKEY = Index("PKEY")._(PARTIJNR)._(BESTSUB_);
	}
}
}
