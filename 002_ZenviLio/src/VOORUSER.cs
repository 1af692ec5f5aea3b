/*
 * Describes the VOORUSER table, with one row for each VOORCOD and USERID pair, holding per-user
 * switches. These are a READONLY flag, many boolean flags that block changes to dates, stock and
 * prices, and a short VerkoopPrijsWijzigenType. GetPrimaryKey declares the pair as the key,
 * InitFields creates every column, and InitIndexes builds two indexes over the same pair in
 * opposite orders.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VOORUSER : Table
{
	public FieldString VOORCOD;

	public FieldString USERID;

	public FieldBoolean READONLY;

	public FieldBoolean NOVERDLST;

	public FieldBoolean NOINKDMOD;

	public FieldBoolean LeverbaarVanafNietWijzigen;

	public FieldBoolean VerwachteLeverdatumEnTijdNietWijzigen;

	public FieldBoolean TeKoopvanafNietWijzigen;

	public FieldBoolean DatumAanpasenSelectieNietWijzigen;

	public FieldBoolean DatumControlerenNietWijzigen;

	public FieldBoolean CreatieDatumVerversenNietWijzigen;

	public FieldBoolean TussenvoorraadAanpassenGeblokkeerd;

	public FieldBoolean InkoopPrijsWijzigenGeblokkeerd;

	public FieldBoolean VerkoopPrijsWijzigenGeblokkeerd;

	public FieldBoolean PrijsGroepenWijzigenGeblokkeerd;

	public FieldBoolean KalePrijsWijzigenGeblokkeerd;

	public FieldBoolean ArticleNumberChangeValidation;

	public FieldBoolean CtrlBHiddenInBestellijst;

	public FieldShort VerkoopPrijsWijzigenType;

	public IndexBTree _VOORCOD;

	public IndexBTree _USERID;

	public VOORUSER()
	{
		Name = "VOORUSER";
	}

	public override Field[] GetPrimaryKey()
	{
		// Composite key in the order VOORCOD then USERID, which is the same order the _VOORCOD
		// index uses; a single user can therefore appear once under each VOORCOD.
		return [VOORCOD, USERID];
	}

	public override void InitFields()
	{
		VOORCOD = String("VOORCOD", 6);
		USERID = String("USERID", 8);
		READONLY = Boolean("READONLY");
		NOVERDLST = Boolean("NOVERDLST");
		NOINKDMOD = Boolean("NOINKDMOD");
		LeverbaarVanafNietWijzigen = Boolean("LeverbaarVanafNietWijzigen");
		VerwachteLeverdatumEnTijdNietWijzigen = Boolean("VerwachteLeverdatumEnTijdNietWijzigen");
		TeKoopvanafNietWijzigen = Boolean("TeKoopvanafNietWijzigen");
		DatumAanpasenSelectieNietWijzigen = Boolean("DatumAanpasenSelectieNietWijzigen");
		DatumControlerenNietWijzigen = Boolean("DatumControlerenNietWijzigen");
		CreatieDatumVerversenNietWijzigen = Boolean("CreatieDatumVerversenNietWijzigen");
		TussenvoorraadAanpassenGeblokkeerd = Boolean("TussenvoorraadAanpassenGeblokkeerd");
		InkoopPrijsWijzigenGeblokkeerd = Boolean("InkoopPrijsWijzigenGeblokkeerd");
		VerkoopPrijsWijzigenGeblokkeerd = Boolean("VerkoopPrijsWijzigenGeblokkeerd");
		PrijsGroepenWijzigenGeblokkeerd = Boolean("PrijsGroepenWijzigenGeblokkeerd");
		KalePrijsWijzigenGeblokkeerd = Boolean("KalePrijsWijzigenGeblokkeerd");
		ArticleNumberChangeValidation = Boolean("ArticleNumberChangeValidation");
		CtrlBHiddenInBestellijst = Boolean("CtrlBHiddenInBestellijst");
		// Declared as a short rather than a boolean, so this setting can hold more than two
		// states.
		VerkoopPrijsWijzigenType = Short("VerkoopPrijsWijzigenType");
	}

	public override void InitIndexes()
	{
		// Both indexes hold the same two columns. This one leads with VOORCOD, for lookups by
		// code, while _USERID below leads with USERID, for lookups by user.
		_VOORCOD = Index("VOORCOD").@_((Field)(object)VOORCOD).@_((Field)(object)USERID);
		_USERID = Index("USERID").@_((Field)(object)USERID).@_((Field)(object)VOORCOD);
	}
}
