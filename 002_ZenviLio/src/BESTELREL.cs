/*
 * Defines the BESTELREL table schema: string codes of length 6, two timestamps and two flags. It
 * also declares a to-one link to LEVER through LEVCOD, a to-one link to BESTLIST through the
 * BESTCOD/BESTSUB pair, and four B-tree indexes. The relations and indexes read the field members,
 * so InitFields must run before InitRelations and InitIndexes, or they would be handed null
 * fields.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio {

public class BESTELREL : Table<BESTELREL> {

	public FieldString LEVCOD;
	public FieldString EXBESTCOD;
	public FieldString EXBESTSUB;
	public FieldString BESTCOD;
	public FieldString BESTSUB;
	public FieldDateTime UPDATETIME;
	public FieldDateTime SENDTIME;
	public FieldBoolean AUTOSEND;
	public FieldBoolean SENDTODAY;

	Relation Leverancier;
	Relation Bestellijst;
	public IndexBTree _LEVCOD;
	public IndexBTree _BESTCOD;
	public IndexBTree _LEVEX;
	public IndexBTree _LEVFULL;
	public BESTELREL() : base() {
		Name = "BESTELREL";
	}

	public override void InitRelations() {
        Leverancier = RelationToOne<LEVER>("Leverancier").WithSourceKeys(LEVCOD);
        // The BESTLIST link needs both BESTCOD and BESTSUB as source keys, not BESTCOD alone.
        Bestellijst = RelationToOne<BESTLIST>("Bestellijst").WithSourceKeys(BESTCOD, BESTSUB);
	} // end of InitRelations

	public override void InitFields() {
        LEVCOD = String("LEVCOD", 6);
        EXBESTCOD = String("EXBESTCOD", 6);
        EXBESTSUB = String("EXBESTSUB", 6);
        BESTCOD = String("BESTCOD", 6);
        BESTSUB = String("BESTSUB", 6);
        UPDATETIME = DateTime("UPDATETIME");
        SENDTIME = DateTime("SENDTIME");
        AUTOSEND = Boolean("AUTOSEND");
        SENDTODAY = Boolean("SENDTODAY", null);
	} // end of InitFields

	public override void InitIndexes() {
		// _LEVCOD and _LEVFULL begin with the same three fields (LEVCOD, BESTCOD, BESTSUB).
		// _LEVFULL then adds the EXBESTCOD/EXBESTSUB pair, which _LEVEX instead keys directly
		// after LEVCOD.
		_LEVCOD = Index("LEVCOD").@_(LEVCOD).@_(BESTCOD).@_(BESTSUB);
		_BESTCOD = Index("BESTCOD").@_(BESTCOD).@_(BESTSUB);
		_LEVEX = Index("LEVEX").@_(LEVCOD).@_(EXBESTCOD).@_(EXBESTSUB);
		_LEVFULL = Index("LEVFULL").@_(LEVCOD).@_(BESTCOD).@_(BESTSUB).@_(EXBESTCOD).@_(EXBESTSUB);
	} // end of InitIndexes
} // end of Table BESTELREL
} // end of Base ZenviLio
