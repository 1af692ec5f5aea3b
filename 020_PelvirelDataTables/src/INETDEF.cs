/*
 * Maps thirty-three columns of a wrapped Pelvirel.DbTable to typed properties. It offers five
 * named orders (PARTSUB, DEBNR, DEBSUB, LIJSTNAAM and LIJSTNAAM2), each with a Seek method. Every
 * Seek first calls SetOrderFast with its order name. It then passes its parameters to
 * SeekIgnoreNullValues as lower-case key names paired with values, in parameter order, so
 * reordering parameters changes the pairs sent. The first key part is required and the rest
 * default to null.
 */
using System;
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class INETDEF : DecoratedDbTable, IStronglyTypedDbTable
	{
		public INETDEF() : base(null)
		{
		}

		public INETDEF(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		public string LIJSTNR
		{
			get { return FieldGetC("LIJSTNR"); }
			set { FieldPut("LIJSTNR", value); }
		}

		public string ARTNR
		{
			get { return FieldGetC("ARTNR"); }
			set { FieldPut("ARTNR", value); }
		}

		public string ARTTXT
		{
			get { return FieldGetC("ARTTXT"); }
			set { FieldPut("ARTTXT", value); }
		}

		/// <summary>
		/// ARTLEN, WEEKDAY and BESTELSTATUS2 are short columns read with FieldGetSI. FieldPut
		/// receives the short itself, so only values in -32768..32767 can reach these columns
		/// through these setters.
		/// </summary>
		public short ARTLEN
		{
			get { return FieldGetSI("ARTLEN"); }
			set { FieldPut("ARTLEN", value); }
		}

		public string KWALCOD
		{
			get { return FieldGetC("KWALCOD"); }
			set { FieldPut("KWALCOD", value); }
		}

		public int AANTAL
		{
			get { return FieldGetI("AANTAL"); }
			set { FieldPut("AANTAL", value); }
		}

		public int KOLLI
		{
			get { return FieldGetI("KOLLI"); }
			set { FieldPut("KOLLI", value); }
		}

		public int INHKOLLI
		{
			get { return FieldGetI("INHKOLLI"); }
			set { FieldPut("INHKOLLI", value); }
		}

		public int INHFUST
		{
			get { return FieldGetI("INHFUST"); }
			set { FieldPut("INHFUST", value); }
		}

		public string FUSTCOD
		{
			get { return FieldGetC("FUSTCOD"); }
			set { FieldPut("FUSTCOD", value); }
		}

		/// <summary>
		/// PARTIJNR, BOEKPARTNR and OorsprongsBestelPartijNr are long columns read with FieldGetLI.
		/// </summary>
		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", value); }
		}

		public string BESTCOD
		{
			get { return FieldGetC("BESTCOD"); }
			set { FieldPut("BESTCOD", value); }
		}

		public string BESTSUB
		{
			get { return FieldGetC("BESTSUB"); }
			set { FieldPut("BESTSUB", value); }
		}

		public string ORDNR
		{
			get { return FieldGetC("ORDNR"); }
			set { FieldPut("ORDNR", value); }
		}

		public string HANDLING
		{
			get { return FieldGetC("HANDLING"); }
			set { FieldPut("HANDLING", value); }
		}

		public bool LEVEREN
		{
			get { return FieldGetL("LEVEREN"); }
			set { FieldPut("LEVEREN", value); }
		}

		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}

		public string OPMERKING
		{
			get { return FieldGetC("OPMERKING"); }
			set { FieldPut("OPMERKING", value); }
		}

		public double PRIJS
		{
			get { return FieldGetF("PRIJS"); }
			set { FieldPut("PRIJS", value); }
		}

		public bool FIXEDPRICE
		{
			get { return FieldGetL("FIXEDPRICE"); }
			set { FieldPut("FIXEDPRICE", value); }
		}

		public string OPMERK2
		{
			get { return FieldGetC("OPMERK2"); }
			set { FieldPut("OPMERK2", value); }
		}

		public short WEEKDAY
		{
			get { return FieldGetSI("WEEKDAY"); }
			set { FieldPut("WEEKDAY", value); }
		}

		public string LIJSTNAAM
		{
			get { return FieldGetC("LIJSTNAAM"); }
			set { FieldPut("LIJSTNAAM", value); }
		}

		public int STATUS
		{
			get { return FieldGetI("STATUS"); }
			set { FieldPut("STATUS", value); }
		}

		public double INKPRIJS
		{
			get { return FieldGetF("INKPRIJS"); }
			set { FieldPut("INKPRIJS", value); }
		}

		public string CREATOR
		{
			get { return FieldGetC("CREATOR"); }
			set { FieldPut("CREATOR", value); }
		}

		/// <summary>
		/// CREATIEDATUM is read with FieldGetTS rather than the FieldGetD used for DATUM in
		/// INETBEST.
		/// </summary>
		public DateTime CREATIEDATUM
		{
			get { return FieldGetTS("CREATIEDATUM"); }
			set { FieldPut("CREATIEDATUM", value); }
		}

		public short BESTELSTATUS2
		{
			get { return FieldGetSI("BESTELSTATUS2"); }
			set { FieldPut("BESTELSTATUS2", value); }
		}

		public double RETPRIJS
		{
			get { return FieldGetF("RETPRIJS"); }
			set { FieldPut("RETPRIJS", value); }
		}

		public int TAG
		{
			get { return FieldGetI("TAG"); }
			set { FieldPut("TAG", value); }
		}

		public long BOEKPARTNR
		{
			get { return FieldGetLI("BOEKPARTNR"); }
			set { FieldPut("BOEKPARTNR", value); }
		}

		/// <summary>
		/// This is the one mixed-case column name here; the string given to FieldGetLI and FieldPut
		/// matches the property name letter for letter.
		/// </summary>
		public long OorsprongsBestelPartijNr
		{
			get { return FieldGetLI("OorsprongsBestelPartijNr"); }
			set { FieldPut("OorsprongsBestelPartijNr", value); }
		}

		public bool SetOrderFast_PARTSUB()
		{
			return SetOrderFast("PARTSUB");
		}

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}

		public bool SetOrderFast_DEBSUB()
		{
			return SetOrderFast("DEBSUB");
		}

		public bool SetOrderFast_LIJSTNAAM()
		{
			return SetOrderFast("LIJSTNAAM");
		}

		public bool SetOrderFast_LIJSTNAAM2()
		{
			return SetOrderFast("LIJSTNAAM2");
		}


		/// <summary>
		/// Example: Seek_PARTSUB(42, sub) sends "partijnr", 42, "bestsub", sub, "debnr", null,
		/// "ordnr", null. Because partijnr is a non-nullable long, its pair always carries a value.
		/// </summary>
		public bool Seek_PARTSUB(long partijnr, SeekString? bestsub = null, SeekString? debnr = null, SeekString? ordnr = null)
		{
			SetOrderFast("PARTSUB");
			return SeekIgnoreNullValues(
				"partijnr",
				partijnr,
				"bestsub",
				bestsub,
				"debnr",
				debnr,
				"ordnr",
				ordnr
				);
		}
		/// <summary>
		/// The DEBNR order takes up to three key parts in this sequence: debnr, lijstnr, arttxt.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr, SeekString? lijstnr = null, SeekString? arttxt = null)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues(
				"debnr",
				debnr,
				"lijstnr",
				lijstnr,
				"arttxt",
				arttxt
				);
		}
		/// <summary>
		/// The DEBSUB order is sought with bestcod first; debnr is only the third key part, so a
		/// debtor number alone cannot start this seek.
		/// </summary>
		public bool Seek_DEBSUB(SeekString bestcod, SeekString? bestsub = null, SeekString? debnr = null, SeekString? ordnr = null, SeekString? arttxt = null)
		{
			SetOrderFast("DEBSUB");
			return SeekIgnoreNullValues(
				"bestcod",
				bestcod,
				"bestsub",
				bestsub,
				"debnr",
				debnr,
				"ordnr",
				ordnr,
				"arttxt",
				arttxt
				);
		}
		/// <summary>
		/// LIJSTNAAM and LIJSTNAAM2 both end in lijstnaam but start with different columns: debnr
		/// here, creator in Seek_LIJSTNAAM2.
		/// </summary>
		public bool Seek_LIJSTNAAM(SeekString debnr, SeekString? lijstnaam = null)
		{
			SetOrderFast("LIJSTNAAM");
			return SeekIgnoreNullValues(
				"debnr",
				debnr,
				"lijstnaam",
				lijstnaam
				);
		}
		public bool Seek_LIJSTNAAM2(SeekString creator, SeekString? lijstnaam = null)
		{
			SetOrderFast("LIJSTNAAM2");
			return SeekIgnoreNullValues(
				"creator",
				creator,
				"lijstnaam",
				lijstnaam
				);
		}
	}
}
