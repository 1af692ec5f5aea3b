/*
 * Declares ARTGRPLD, which holds settings per ARTGRPCOD and LANDCOD; that pair forms the primary
 * key. Each row carries short codes (PD_BLAD, BTWCOD, BTWCODLF, SPLITSCOD), an integer
 * VerklaringTekstGroepID and several boolean flags. Three relations reach other tables, two from
 * single codes and one from the key pair. Five indexes cover the key pair in both orders and three
 * of the flags each on its own.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ARTGRPLD
    /// </summary>
	public partial class ARTGRPLD : Table<ARTGRPLD>
	{
        public Relation BTWTABEL;
        public Relation Splits;
        public Relation ArtikelgroepLandDetails;

	    public FieldString ARTGRPCOD;
        public FieldString LANDCOD;
        public FieldShort PD_BLAD;
        public FieldShort BTWCOD;
        public FieldBoolean CITESIND;
        public FieldShort SPLITSCOD;
        public FieldShort BTWCODLF;
        public FieldBoolean VerbergOpWebshop;
        public FieldBoolean ECertKeuringVerplicht;
        public FieldBoolean LegeLocatieToelaten;
        public FieldInteger VerklaringTekstGroepID;
        public FieldBoolean HideUnapprovedParcels;
        public FieldBoolean DividingLocked;
     
        public IndexBTree _ARTGRPCOD;
        public IndexBTree _LANDCOD;
        public IndexBTree _VerbergOpWebshop;
        public IndexBTree _ECertKeuringVerplicht;
        public IndexBTree _LegeLocatieToelaten;

		public ARTGRPLD()
		{
            Name = "ARTGRPLD";
		}
               
        /// <summary>
        /// The key pair is also the source of the ArtikelgroepLandDetails relation, so one group
        /// and country identify both this row and its detail rows.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return new Field[] 
            { 
                ARTGRPCOD, 
                LANDCOD 
            };
        
        }
      
		public override void InitRelations()
		{
			// BTWTABEL and Splits give only source keys, BTWCOD and SPLITSCOD, with no target key.
			// ArtikelgroepLandDetails, by contrast, names both target fields. BTWCODLF has no
			// relation in this class.
			BTWTABEL = RelationToOne<BTWTABEL>("BTWTABEL")
                .WithSourceKeys(BTWCOD);

            Splits = RelationToOne<SPLITS>("Splits")
                .WithSourceKeys(SPLITSCOD);

            // Matches ARTGRPLDD rows whose ARTGRPCOD and LANDCOD equal this row's values. The two
            // target lambdas must stay in the same order as the source key list.
            ArtikelgroepLandDetails = RelationToMany<ARTGRPLDD>("ArtikelgroepLandDetails")
                .WithSourceKeys(ARTGRPCOD, LANDCOD)
                .WithTargetKeys(p => p.ARTGRPCOD, p => p.LANDCOD);
		}

		public override void InitFields()
        {
            ARTGRPCOD = String("ARTGRPCOD", 8);
            LANDCOD = String("LANDCOD", 6);
            PD_BLAD = Short("PD_BLAD");
            BTWCOD = Short("BTWCOD");
            CITESIND = Boolean("CITESIND");
            SPLITSCOD = Short("SPLITSCOD");
            BTWCODLF = Short("BTWCODLF");
            VerbergOpWebshop = Boolean("VerbergOpWebshop");
            ECertKeuringVerplicht = Boolean("ECertKeuringVerplicht");
            LegeLocatieToelaten = Boolean("LegeLocatieToelaten");
            VerklaringTekstGroepID = Integer("VerklaringTekstGroepID");
            HideUnapprovedParcels = Boolean("HideUnapprovedParcels");
            DividingLocked = Boolean("DividingLocked");
        }
       
        public override void InitIndexes()
        {
            // The second part is not the LANDCOD field itself but an expression computed per
            // record r. The value passes through TRIM and then PADL with width 6, which equals
            // LANDCOD's declared length. This index may therefore order land codes differently
            // from _LANDCOD, which uses the raw field.
            _ARTGRPCOD = Index("ARTGRPCOD")
                .AddFields(ARTGRPCOD)
                .AddFields(r => PADL(TRIM(LANDCOD[r]), 6));
  
            _LANDCOD = Index("LANDCOD")
                .AddFields(LANDCOD)
                .AddFields(ARTGRPCOD);
  
            // Each of these three indexes holds a single boolean, so it only splits rows by flag
            // value and gives no secondary order.
            _VerbergOpWebshop = Index("VerbergOpWebshop")
                .AddFields(VerbergOpWebshop);

            _ECertKeuringVerplicht = Index("ECertKeuringVerplicht")
                .AddFields(ECertKeuringVerplicht);

            _LegeLocatieToelaten = Index("LegeLocatieToelaten")
                .AddFields(LegeLocatieToelaten);
		}
	}
}
