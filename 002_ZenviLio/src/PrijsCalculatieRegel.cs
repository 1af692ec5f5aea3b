/*
 * Defines the PrijsCalculatieRegel line table, with about fifty columns. The columns carry
 * identifying data such as the article, lot and dates, followed by a block of price, VAT and
 * transport amounts. Each line points to its header in PrijsCalculatieKop through DEBNR, TYPE and
 * ORDNR. Its primary key, though, is DEBNR, TYPE and LINEID, while the index covers all four.
 * Every key, relation and index reads fields that InitFields assigns, so InitFields must run
 * first.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using ZenviLio;

namespace ZenviLio
{
	public class PrijsCalculatieRegel : Table<PrijsCalculatieRegel>
	{
		public FieldString DEBNR;
		public FieldString TYPE;
		public FieldString ORDNR;
        /// <summary>
        /// Part of the primary key and the last column of the index, but not part of the relation
        /// to the header.
        /// </summary>
        public FieldLong LINEID;
		public FieldString ARTGRPCOD;
		public FieldInteger ARTLEN;
		public FieldString ARTNR;
		public FieldString ARTTXT;
		public FieldLong BARCODE;
		public FieldDouble BASISPRIJS;
		public FieldLong BESTID;
		public FieldDateTime CREATIE;
		public FieldString DEVISIE;
		public FieldString FACTNR;
		public FieldInteger GEWICHT;
		public FieldInteger INHBOS;
		public FieldInteger INHDOOS;
		public FieldInteger INHKOLLI;
		public FieldString KWALCOD;
		public FieldString LANDCOD;
		public FieldDate LEVERDAT;
		public FieldInteger LEVTOTAAL;
		public FieldDateTime MODIFIED;
		public FieldDate ORDDAT;
		public FieldLong PARTIJNR;
		public FieldInteger PARTTYPE;
		public FieldString SUBDEB;
		public FieldInteger TOTKOLLI;
		public FieldShort VE;
		public FieldDouble VERKOOP;
		public FieldInteger VERKOOPEENHEID;
		public FieldDouble VOLUME;
		public FieldLong VPARTIJNR;

		/// <summary>
		/// The fields from here on are the second group that InitFields creates after a blank line,
		/// mostly Double columns created with the argument 2.
		/// </summary>
		public FieldDouble AANGEPASTEPRIJS;
		public FieldDouble BTWBEDRAG;
		public FieldInteger BTWCODE;
		public FieldDouble BTWPERC;
		public FieldString BTWTXT;
		public FieldDouble BEREKENDEPRIJS;
		public FieldDouble FACTOR;
		public FieldDouble MARGEBEDRAG;
		public FieldDouble MARGEPROCENT;
		public FieldDouble PRIJSEXLCBTW;
		public FieldDouble PRIJSINCLBTW;
		public FieldDouble PRIJSINCLKOSTEN;
		public FieldDouble TRANSPORTFACTOR;
		public FieldDouble TRANSPORTKOSTEN;
		public FieldDouble TRANSPORTKOSTENPERUNIT;
		public FieldString USERID;
		public FieldDouble SALESUNITS;


		public Relation PrijsCalculatieKop;

		public IndexBTree _PRIJSCALCULATIEREGEL;

		public PrijsCalculatieRegel()
		{
			Name = "PrijsCalculatieRegel";
		}

		/// <summary>
		/// Made of three fields: ORDNR is in the relation and the index but not in this key.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { DEBNR, TYPE, LINEID };
		}

		public override void InitRelations()
		{
			// Matches the three fields of PrijsCalculatieKop.PrijsCalculatieRegel pair by pair, so
			// for any row these three values must equal those of a header for the relation to find
			// it.
			PrijsCalculatieKop = RelationToOne<PrijsCalculatieKop>("PrijsCalculatieKop")
				.WithSourceKeys(DEBNR, TYPE, ORDNR)
				.WithTargetKeys((i) => i.DEBNR, (i) => i.TYPE, (i) => i.ORDNR);
		}

		public override void InitFields()
		{
			// DEBNR, TYPE and ORDNR use the widths 6, 1 and 10, the same as in PrijsCalculatieKop,
			// so values of the same length fit both tables.
			DEBNR = String("DEBNR", 6);
			TYPE = String("TYPE", 1);
			ORDNR = String("ORDNR", 10);
            LINEID = Long("LINEID", mandatory: false);
			ARTGRPCOD = String("ARTGRPCOD", 8);
			ARTLEN = Integer("ARTLEN");
			ARTNR = String("ARTNR", 10);
			ARTTXT = String("ARTTXT", 50);
			BARCODE = Long("BARCODE", mandatory: false);
			BASISPRIJS = Double("BASISPRIJS", 2);
			BESTID = Long("BESTID", mandatory: false);
			CREATIE = DateTime("CREATIE");
			DEVISIE = String("DEVISIE", 6);
			FACTNR = String("FACTNR", 10);
			GEWICHT = Integer("GEWICHT");
			INHBOS = Integer("INHBOS");
			INHDOOS = Integer("INHDOOS");
			INHKOLLI = Integer("INHKOLLI");
			KWALCOD = String("KWALCOD", 6);
			LANDCOD = String("LANDCOD", 6);
			LEVERDAT = Date("LEVERDAT");
			LEVTOTAAL = Integer("LEVTOTAAL", 0);
			MODIFIED = DateTime("MODIFIED");
			ORDDAT = Date("ORDDAT");
			PARTIJNR = Long("PARTIJNR", 0, mandatory: false);
			PARTTYPE = Integer("PARTTYPE");
			// The third argument is a string of six spaces, the same length as the width 6.
			SUBDEB = String("SUBDEB", 6, "      ");
			TOTKOLLI = Integer("TOTKOLLI");
			VE = Short("VE");
			VERKOOP = Double("VERKOOP", 2);
			VERKOOPEENHEID = Integer("VERKOOPEENHEID");
			// VOLUME is the only Double here created with 5 instead of 2.
			VOLUME = Double("VOLUME", 5);
			VPARTIJNR = Long("VPARTIJNR", 0, mandatory: false);

			AANGEPASTEPRIJS = Double("AANGEPASTEPRIJS", 2);
			BTWBEDRAG = Double("BTWBEDRAG", 2);
			BTWCODE = Integer("BTWCODE");
			BTWPERC = Double("BTWPERC", 2);
			BTWTXT = String("BTWTXT", 30);
			BEREKENDEPRIJS = Double("BEREKENDEPRIJS", 2);
			FACTOR = Double("FACTOR", 2);
			MARGEBEDRAG = Double("MARGEBEDRAG", 2);
			MARGEPROCENT = Double("MARGEPROCENT", 2);
			PRIJSEXLCBTW = Double("PRIJSEXLCBTW", 2);
			PRIJSINCLKOSTEN = Double("PRIJSINCLKOSTEN", 2);
			PRIJSINCLBTW = Double("PRIJSINCLBTW", 2);
			TRANSPORTFACTOR = Double("TRANSPORTFACTOR", 2);
			TRANSPORTKOSTEN = Double("TRANSPORTKOSTEN", 2);
			TRANSPORTKOSTENPERUNIT = Double("TRANSPORTKOSTENPERUNIT", 2);
			USERID = String("USERID", 8);
			SALESUNITS = Double("SALESUNITS", 2);
		}

		public override void InitIndexes()
		{
			// The column order is DEBNR, TYPE, ORDNR, LINEID: the header key first, then the line
			// id.
			_PRIJSCALCULATIEREGEL = Index("PRIJSCALCULATIEREGEL").@_(DEBNR).@_(TYPE).@_(ORDNR).@_(LINEID);
		}
	}
}
