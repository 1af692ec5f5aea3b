/*
 * Exposes one table's columns as typed C# properties and its named indexes as order and seek
 * methods, layered over a DbTable held by the DecoratedDbTable base. Each property getter passes
 * its column name to a typed FieldGet accessor picked by the column's kind. Each setter passes the
 * same name to an overload of FieldPut chosen by the value's C# type. Index methods switch the
 * active order by tag name, and the Seek methods then search that order with named key values. The
 * wrapped table comes from the constructor or from SetDecorated, and every member works only
 * through methods inherited from the base.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Declares no fields of its own, so each property read or write is a call into the base rather
	/// than a cached value; the class adds only column and index names on top of DecoratedDbTable.
	/// </summary>
	public class HORDERKP : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// The cast to DbTable makes the null literal bind to the base constructor taking a
		/// DbTable, which a bare null could not select if the base had more than one
		/// reference-typed constructor. Until SetDecorated is called, the base holds only this
		/// null.
		/// </summary>
		public HORDERKP() : base((DbTable)null)
		{
		}
		/// <summary>
		/// Wraps an existing table at construction, so no SetDecorated call is needed afterwards;
		/// the argument goes to the base unchanged.
		/// </summary>
		public HORDERKP(DbTable decorated) : base(decorated)
		{
		}
		/// <summary>
		/// Supplies the wrapped table after the parameterless constructor has been used, by
		/// forwarding to the inherited Set; property and index members should be used only once a
		/// table has been supplied this way or through the other constructor.
		/// </summary>
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		#region Fields
		public string DEBNR
		{
			// DEBNR is the first, required key of Seek_DEBNRORDNR, Seek_DEBNR, Seek_DEBVERTREK and
			// Seek_MOETBVSTGD, and an optional second key of Seek_FCTDAT and Seek_FACTNR, always
			// under the name "debnr".
			get { return FieldGetC("DEBNR"); }
			// The compiler picks FieldPut's string overload from the value's type, the same
			// overload every string property here uses, including the memo columns such as
			// NOTITIE.
			set { FieldPut("DEBNR", value); }
		}
		public string ORDNR
		{
			// ORDNR is the only key of Seek_ORDNR and a trailing optional key in Seek_FCTDAT,
			// Seek_DEBNRORDNR and Seek_DEBNR, always passed as "ordnr".
			get { return FieldGetC("ORDNR"); }
			set { FieldPut("ORDNR", value); }
		}
		public string DEBNAAM
		{
			get { return FieldGetC("DEBNAAM"); }
			set { FieldPut("DEBNAAM", value); }
		}
		public bool OVERGEVEN
		{
			// Flag columns such as this one read through FieldGetL and write through FieldPut's
			// bool overload; the two bool-keyed seeks, Seek_EXPORT and Seek_PDFUPLOAD, take such a
			// value as their only key.
			get { return FieldGetL("OVERGEVEN"); }
			set { FieldPut("OVERGEVEN", value); }
		}
		public string LANDCOD
		{
			get { return FieldGetC("LANDCOD"); }
			set { FieldPut("LANDCOD", value); }
		}
		public string FACTNR
		{
			// Searched by Seek_FACTNR; a call such as Seek_FACTNR(x) passes factnr and then a null
			// debnr to SeekIgnoreNullValues.
			get { return FieldGetC("FACTNR"); }
			set { FieldPut("FACTNR", value); }
		}
		public DateTime FCTDAT
		{
			// Read with FieldGetD, while columns such as PRINTTIJD and CHECKDAT use FieldGetTS.
			// Both return DateTime and both setters reach the same DateTime overload of FieldPut,
			// so only the read path tells the two column kinds apart.
			get { return FieldGetD("FCTDAT"); }
			set { FieldPut("FCTDAT", value); }
		}
		public string VALCOD
		{
			get { return FieldGetC("VALCOD"); }
			set { FieldPut("VALCOD", value); }
		}
		public short VALDEC
		{
			// Small integer columns come back as short from FieldGetSI. An int variable assigned
			// here needs an explicit cast, although an in-range int constant converts implicitly.
			// The short value selects FieldPut's short overload, not the int one that TOTSTUKS
			// uses.
			get { return FieldGetSI("VALDEC"); }
			set { FieldPut("VALDEC", value); }
		}
		public double KOERS
		{
			// Columns of this kind read through FieldGetF as double, a binary floating type, so in
			// C# 0.1 + 0.2 gives 0.30000000000000004 before any such sum reaches FieldPut.
			get { return FieldGetF("KOERS"); }
			set { FieldPut("KOERS", value); }
		}
		public bool BTWOK
		{
			get { return FieldGetL("BTWOK"); }
			set { FieldPut("BTWOK", value); }
		}
		public string FUSTREKCOD
		{
			get { return FieldGetC("FUSTREKCOD"); }
			set { FieldPut("FUSTREKCOD", value); }
		}
		public string LIJNCOD
		{
			get { return FieldGetC("LIJNCOD"); }
			set { FieldPut("LIJNCOD", value); }
		}
		public string TRANSPTR
		{
			get { return FieldGetC("TRANSPTR"); }
			set { FieldPut("TRANSPTR", value); }
		}
		public string UNITCOD
		{
			get { return FieldGetC("UNITCOD"); }
			set { FieldPut("UNITCOD", value); }
		}
		public double USERCOMMISSIE
		{
			get { return FieldGetF("USERCOMMISSIE"); }
			set { FieldPut("USERCOMMISSIE", value); }
		}
		public double COMMISSIE
		{
			get { return FieldGetF("COMMISSIE"); }
			set { FieldPut("COMMISSIE", value); }
		}
		public double EMFUST
		{
			get { return FieldGetF("EMFUST"); }
			set { FieldPut("EMFUST", value); }
		}
		public double MMFUST
		{
			get { return FieldGetF("MMFUST"); }
			set { FieldPut("MMFUST", value); }
		}
		public double FUSTHUUR
		{
			get { return FieldGetF("FUSTHUUR"); }
			set { FieldPut("FUSTHUUR", value); }
		}
		public double BTWLAAG
		{
			get { return FieldGetF("BTWLAAG"); }
			set { FieldPut("BTWLAAG", value); }
		}
		public double BTWHOOG
		{
			get { return FieldGetF("BTWHOOG"); }
			set { FieldPut("BTWHOOG", value); }
		}
		public bool INTERN
		{
			get { return FieldGetL("INTERN"); }
			set { FieldPut("INTERN", value); }
		}
		public bool EXPORTMELD
		{
			get { return FieldGetL("EXPORTMELD"); }
			set { FieldPut("EXPORTMELD", value); }
		}
		public bool BEDRSCHAP
		{
			get { return FieldGetL("BEDRSCHAP"); }
			set { FieldPut("BEDRSCHAP", value); }
		}
		public double FACTTOTAAL
		{
			get { return FieldGetF("FACTTOTAAL"); }
			set { FieldPut("FACTTOTAAL", value); }
		}
		public string PAKBONNR
		{
			get { return FieldGetC("PAKBONNR"); }
			set { FieldPut("PAKBONNR", value); }
		}
		public DateTime ORDDAT
		{
			get { return FieldGetD("ORDDAT"); }
			set { FieldPut("ORDDAT", value); }
		}
		public string ORDADRES
		{
			get { return FieldGetC("ORDADRES"); }
			set { FieldPut("ORDADRES", value); }
		}
		public string ORDPC
		{
			get { return FieldGetC("ORDPC"); }
			set { FieldPut("ORDPC", value); }
		}
		public string ORDPLAATS
		{
			get { return FieldGetC("ORDPLAATS"); }
			set { FieldPut("ORDPLAATS", value); }
		}
		public string ORDLANDCOD
		{
			get { return FieldGetC("ORDLANDCOD"); }
			set { FieldPut("ORDLANDCOD", value); }
		}
		public string ORDTFNR
		{
			get { return FieldGetC("ORDTFNR"); }
			set { FieldPut("ORDTFNR", value); }
		}
		public string ORDFAXNR
		{
			get { return FieldGetC("ORDFAXNR"); }
			set { FieldPut("ORDFAXNR", value); }
		}
		public string ORDCONT
		{
			get { return FieldGetC("ORDCONT"); }
			set { FieldPut("ORDCONT", value); }
		}
		public string LVNAAMDB
		{
			get { return FieldGetC("LVNAAMDB"); }
			set { FieldPut("LVNAAMDB", value); }
		}
		public string LVADRESDB
		{
			get { return FieldGetC("LVADRESDB"); }
			set { FieldPut("LVADRESDB", value); }
		}
		public string LVPCDB
		{
			get { return FieldGetC("LVPCDB"); }
			set { FieldPut("LVPCDB", value); }
		}
		public string LVPLAATSDB
		{
			get { return FieldGetC("LVPLAATSDB"); }
			set { FieldPut("LVPLAATSDB", value); }
		}
		public string LVLANDCDDB
		{
			get { return FieldGetC("LVLANDCDDB"); }
			set { FieldPut("LVLANDCDDB", value); }
		}
		public string LVTFNRDB
		{
			get { return FieldGetC("LVTFNRDB"); }
			set { FieldPut("LVTFNRDB", value); }
		}
		public string LVFAXNRDB
		{
			get { return FieldGetC("LVFAXNRDB"); }
			set { FieldPut("LVFAXNRDB", value); }
		}
		public string LVCONTDB
		{
			get { return FieldGetC("LVCONTDB"); }
			set { FieldPut("LVCONTDB", value); }
		}
		public DateTime LVDAT
		{
			get { return FieldGetD("LVDAT"); }
			set { FieldPut("LVDAT", value); }
		}
		public string PSTNAAM
		{
			get { return FieldGetC("PSTNAAM"); }
			set { FieldPut("PSTNAAM", value); }
		}
		public string PSTADRES
		{
			get { return FieldGetC("PSTADRES"); }
			set { FieldPut("PSTADRES", value); }
		}
		public string PSTPC
		{
			get { return FieldGetC("PSTPC"); }
			set { FieldPut("PSTPC", value); }
		}
		public string PSTPLAATS
		{
			get { return FieldGetC("PSTPLAATS"); }
			set { FieldPut("PSTPLAATS", value); }
		}
		public string PSTLANDCOD
		{
			get { return FieldGetC("PSTLANDCOD"); }
			set { FieldPut("PSTLANDCOD", value); }
		}
		public string PSTTFNR
		{
			get { return FieldGetC("PSTTFNR"); }
			set { FieldPut("PSTTFNR", value); }
		}
		public string PSTFAXNR
		{
			get { return FieldGetC("PSTFAXNR"); }
			set { FieldPut("PSTFAXNR", value); }
		}
		public string PSTCONT
		{
			get { return FieldGetC("PSTCONT"); }
			set { FieldPut("PSTCONT", value); }
		}
		public short FCTAANTAL
		{
			// Another FieldGetSI column; its short range tops out at 32,767, and a larger int cast
			// into this property wraps rather than failing, so that cast is the caller's
			// responsibility.
			get { return FieldGetSI("FCTAANTAL"); }
			set { FieldPut("FCTAANTAL", value); }
		}
		public string FCTLAYOUT
		{
			get { return FieldGetC("FCTLAYOUT"); }
			set { FieldPut("FCTLAYOUT", value); }
		}
		public string TAALCOD
		{
			get { return FieldGetC("TAALCOD"); }
			set { FieldPut("TAALCOD", value); }
		}
		public bool PBPRINTIND
		{
			get { return FieldGetL("PBPRINTIND"); }
			set { FieldPut("PBPRINTIND", value); }
		}
		public DateTime PBDAT
		{
			get { return FieldGetD("PBDAT"); }
			set { FieldPut("PBDAT", value); }
		}
		public int TOTSTUKS
		{
			// FieldGetI returns int, so this column and the other int columns are limited to
			// 2,147,483,647 on the C# side; wider columns such as RITNR use FieldGetLI and long.
			get { return FieldGetI("TOTSTUKS"); }
			set { FieldPut("TOTSTUKS", value); }
		}
		public int TOTKOLLI
		{
			get { return FieldGetI("TOTKOLLI"); }
			set { FieldPut("TOTKOLLI", value); }
		}
		public double NETGEW
		{
			get { return FieldGetF("NETGEW"); }
			set { FieldPut("NETGEW", value); }
		}
		public double BTOGEW
		{
			get { return FieldGetF("BTOGEW"); }
			set { FieldPut("BTOGEW", value); }
		}
		public string FIXEDCAR
		{
			get { return FieldGetC("FIXEDCAR"); }
			set { FieldPut("FIXEDCAR", value); }
		}
		public string ORDSORT
		{
			get { return FieldGetC("ORDSORT"); }
			set { FieldPut("ORDSORT", value); }
		}
		public string PK_VALCOD
		{
			get { return FieldGetC("PK_VALCOD"); }
			set { FieldPut("PK_VALCOD", value); }
		}
		public string TRANSPORT
		{
			get { return FieldGetC("TRANSPORT"); }
			set { FieldPut("TRANSPORT", value); }
		}
		public string GRENS
		{
			get { return FieldGetC("GRENS"); }
			set { FieldPut("GRENS", value); }
		}
		public string BTWNRDEB
		{
			get { return FieldGetC("BTWNRDEB"); }
			set { FieldPut("BTWNRDEB", value); }
		}
		public string DEBTAALCOD
		{
			get { return FieldGetC("DEBTAALCOD"); }
			set { FieldPut("DEBTAALCOD", value); }
		}
		public bool VALCONVCOD
		{
			get { return FieldGetL("VALCONVCOD"); }
			set { FieldPut("VALCONVCOD", value); }
		}
		public short REKTABEL
		{
			get { return FieldGetSI("REKTABEL"); }
			set { FieldPut("REKTABEL", value); }
		}
		public short BFSOORT
		{
			get { return FieldGetSI("BFSOORT"); }
			set { FieldPut("BFSOORT", value); }
		}
		public bool DISKETTE
		{
			get { return FieldGetL("DISKETTE"); }
			set { FieldPut("DISKETTE", value); }
		}
		public double GRUNPUNCT
		{
			get { return FieldGetF("GRUNPUNCT"); }
			set { FieldPut("GRUNPUNCT", value); }
		}
		public string FINADMIN
		{
			get { return FieldGetC("FINADMIN"); }
			set { FieldPut("FINADMIN", value); }
		}
		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}
		public int INVTIJD
		{
			get { return FieldGetI("INVTIJD"); }
			set { FieldPut("INVTIJD", value); }
		}
		public DateTime LEVDAT
		{
			get { return FieldGetD("LEVDAT"); }
			set { FieldPut("LEVDAT", value); }
		}
		public string TOVRRD
		{
			get { return FieldGetC("TOVRRD"); }
			set { FieldPut("TOVRRD", value); }
		}
		public short PRIJSGRP_F
		{
			get { return FieldGetSI("PRIJSGRP_F"); }
			set { FieldPut("PRIJSGRP_F", value); }
		}
		public double FCTOPSLAG
		{
			get { return FieldGetF("FCTOPSLAG"); }
			set { FieldPut("FCTOPSLAG", value); }
		}
		public long RITNR
		{
			// Inside the setter, value is already long, so an int assigned to RITNR is widened
			// first and FieldPut receives its long overload.
			get { return FieldGetLI("RITNR"); }
			set { FieldPut("RITNR", value); }
		}
		public string NOTITIE
		{
			// Read through FieldGetMemo instead of FieldGetC, yet written with the same string
			// FieldPut overload as short text columns; FCTOPMERK2 and FACTOPMRK use the same
			// split, so nothing on the write side marks them as memo columns.
			get { return FieldGetMemo("NOTITIE"); }
			set { FieldPut("NOTITIE", value); }
		}
		public byte[] FACTUURFILE
		{
			// Binary content comes back as a byte array from FieldGetB and goes to FieldPut as an
			// array reference; FACTUURXLS, AANVFILE and CMRFile use the same pairing.
			get { return FieldGetB("FACTUURFILE"); }
			set { FieldPut("FACTUURFILE", value); }
		}
		public string PRINTBY
		{
			get { return FieldGetC("PRINTBY"); }
			set { FieldPut("PRINTBY", value); }
		}
		public int FUSTAANTAL
		{
			get { return FieldGetI("FUSTAANTAL"); }
			set { FieldPut("FUSTAANTAL", value); }
		}
		public double FUSTPRIJS
		{
			get { return FieldGetF("FUSTPRIJS"); }
			set { FieldPut("FUSTPRIJS", value); }
		}
		public double PALLETAANTAL
		{
			get { return FieldGetF("PALLETAANTAL"); }
			set { FieldPut("PALLETAANTAL", value); }
		}
		public double PALLETPRIJS
		{
			get { return FieldGetF("PALLETPRIJS"); }
			set { FieldPut("PALLETPRIJS", value); }
		}
		public double BTWLAAGOVER
		{
			get { return FieldGetF("BTWLAAGOVER"); }
			set { FieldPut("BTWLAAGOVER", value); }
		}
		public double BTWHOOGOVER
		{
			get { return FieldGetF("BTWHOOGOVER"); }
			set { FieldPut("BTWHOOGOVER", value); }
		}
		public double INKOOP1
		{
			get { return FieldGetF("INKOOP1"); }
			set { FieldPut("INKOOP1", value); }
		}
		public double FUSTVERWKOST
		{
			get { return FieldGetF("FUSTVERWKOST"); }
			set { FieldPut("FUSTVERWKOST", value); }
		}
		public byte[] FACTUURXLS
		{
			get { return FieldGetB("FACTUURXLS"); }
			set { FieldPut("FACTUURXLS", value); }
		}
		public double EMFUSTLAAG
		{
			get { return FieldGetF("EMFUSTLAAG"); }
			set { FieldPut("EMFUSTLAAG", value); }
		}
		public double EMFUSTHOOG
		{
			get { return FieldGetF("EMFUSTHOOG"); }
			set { FieldPut("EMFUSTHOOG", value); }
		}
		public double MMFUSTLAAG
		{
			get { return FieldGetF("MMFUSTLAAG"); }
			set { FieldPut("MMFUSTLAAG", value); }
		}
		public double MMFUSTHOOG
		{
			get { return FieldGetF("MMFUSTHOOG"); }
			set { FieldPut("MMFUSTHOOG", value); }
		}
		public double HRFUSTLAAG
		{
			get { return FieldGetF("HRFUSTLAAG"); }
			set { FieldPut("HRFUSTLAAG", value); }
		}
		public double HRFUSTHOOG
		{
			get { return FieldGetF("HRFUSTHOOG"); }
			set { FieldPut("HRFUSTHOOG", value); }
		}
		public double COMLAAG
		{
			get { return FieldGetF("COMLAAG"); }
			set { FieldPut("COMLAAG", value); }
		}
		public double USERKOSTEN
		{
			get { return FieldGetF("USERKOSTEN"); }
			set { FieldPut("USERKOSTEN", value); }
		}
		public double COMHOOG
		{
			get { return FieldGetF("COMHOOG"); }
			set { FieldPut("COMHOOG", value); }
		}
		public double EMFUSTALL
		{
			get { return FieldGetF("EMFUSTALL"); }
			set { FieldPut("EMFUSTALL", value); }
		}
		public double MMFUSTALL
		{
			get { return FieldGetF("MMFUSTALL"); }
			set { FieldPut("MMFUSTALL", value); }
		}
		public double DIVERSFUST
		{
			get { return FieldGetF("DIVERSFUST"); }
			set { FieldPut("DIVERSFUST", value); }
		}
		public double COMMNOCBS
		{
			get { return FieldGetF("COMMNOCBS"); }
			set { FieldPut("COMMNOCBS", value); }
		}
		public bool EXPORT
		{
			get { return FieldGetL("EXPORT"); }
			set { FieldPut("EXPORT", value); }
		}
		public double KOERSREAL
		{
			get { return FieldGetF("KOERSREAL"); }
			set { FieldPut("KOERSREAL", value); }
		}
		public double INKNOCRED
		{
			get { return FieldGetF("INKNOCRED"); }
			set { FieldPut("INKNOCRED", value); }
		}
		public DateTime VEILDATUM
		{
			get { return FieldGetD("VEILDATUM"); }
			set { FieldPut("VEILDATUM", value); }
		}
		public long PKAANVFILE
		{
			get { return FieldGetLI("PKAANVFILE"); }
			set { FieldPut("PKAANVFILE", value); }
		}
		public byte[] AANVFILE
		{
			get { return FieldGetB("AANVFILE"); }
			set { FieldPut("AANVFILE", value); }
		}
		public double TOTGOEDER
		{
			get { return FieldGetF("TOTGOEDER"); }
			set { FieldPut("TOTGOEDER", value); }
		}
		public DateTime PRINTTIJD
		{
			// One of the FieldGetTS columns, with CHECKDAT, VERTREKDAG, KKTIMESTMP,
			// VLUCHTAANKOMST, CREATIE, INVOICPRNT and KARVOLUMEOP. A new DateTime column must pick
			// FieldGetD or FieldGetTS explicitly, because the shared setter overload cannot record
			// the difference.
			get { return FieldGetTS("PRINTTIJD"); }
			set { FieldPut("PRINTTIJD", value); }
		}
		public double PRTOTINK
		{
			get { return FieldGetF("PRTOTINK"); }
			set { FieldPut("PRTOTINK", value); }
		}
		public double PRTOTTOES
		{
			get { return FieldGetF("PRTOTTOES"); }
			set { FieldPut("PRTOTTOES", value); }
		}
		public double PRTOTVERK
		{
			get { return FieldGetF("PRTOTVERK"); }
			set { FieldPut("PRTOTVERK", value); }
		}
		public double PRTOTEENMF
		{
			get { return FieldGetF("PRTOTEENMF"); }
			set { FieldPut("PRTOTEENMF", value); }
		}
		public double PRTOTAPART
		{
			get { return FieldGetF("PRTOTAPART"); }
			set { FieldPut("PRTOTAPART", value); }
		}
		public double PRTOTGBEDR
		{
			get { return FieldGetF("PRTOTGBEDR"); }
			set { FieldPut("PRTOTGBEDR", value); }
		}
		public double BTWNULOVER
		{
			get { return FieldGetF("BTWNULOVER"); }
			set { FieldPut("BTWNULOVER", value); }
		}
		public double INKCOMMIS
		{
			get { return FieldGetF("INKCOMMIS"); }
			set { FieldPut("INKCOMMIS", value); }
		}
		public bool OP
		{
			get { return FieldGetL("OP"); }
			set { FieldPut("OP", value); }
		}
		public int AANVFILEID
		{
			get { return FieldGetI("AANVFILEID"); }
			set { FieldPut("AANVFILEID", value); }
		}
		public int FACTFILEID
		{
			get { return FieldGetI("FACTFILEID"); }
			set { FieldPut("FACTFILEID", value); }
		}
		public string SHIPMNTNO
		{
			get { return FieldGetC("SHIPMNTNO"); }
			set { FieldPut("SHIPMNTNO", value); }
		}
		public double TRANSPCC
		{
			get { return FieldGetF("TRANSPCC"); }
			set { FieldPut("TRANSPCC", value); }
		}
		public double TRANSPEURO
		{
			get { return FieldGetF("TRANSPEURO"); }
			set { FieldPut("TRANSPEURO", value); }
		}
		public double TRANSPPALL
		{
			get { return FieldGetF("TRANSPPALL"); }
			set { FieldPut("TRANSPPALL", value); }
		}
		public double TRANSPKAR
		{
			get { return FieldGetF("TRANSPKAR"); }
			set { FieldPut("TRANSPKAR", value); }
		}
		public bool CHECKED
		{
			get { return FieldGetL("CHECKED"); }
			set { FieldPut("CHECKED", value); }
		}
		public DateTime CHECKDAT
		{
			get { return FieldGetTS("CHECKDAT"); }
			set { FieldPut("CHECKDAT", value); }
		}
		public string CHECKUSER
		{
			get { return FieldGetC("CHECKUSER"); }
			set { FieldPut("CHECKUSER", value); }
		}
		public string CHECKOPM
		{
			get { return FieldGetC("CHECKOPM"); }
			set { FieldPut("CHECKOPM", value); }
		}
		public double TRANSPTAR
		{
			get { return FieldGetF("TRANSPTAR"); }
			set { FieldPut("TRANSPTAR", value); }
		}
		public long PKFACTFILE
		{
			get { return FieldGetLI("PKFACTFILE"); }
			set { FieldPut("PKFACTFILE", value); }
		}
		public long PKFACTXLS
		{
			get { return FieldGetLI("PKFACTXLS"); }
			set { FieldPut("PKFACTXLS", value); }
		}
		public double TOTFUSTINK
		{
			get { return FieldGetF("TOTFUSTINK"); }
			set { FieldPut("TOTFUSTINK", value); }
		}
		public int PKEY
		{
			// Typed int here, while Seek_PKEY takes object and passes it on unchanged. A caller
			// can therefore seek with a value of a type this property could never hold, and the
			// compiler checks nothing on that path.
			get { return FieldGetI("PKEY"); }
			set { FieldPut("PKEY", value); }
		}
		public double EENMINK
		{
			get { return FieldGetF("EENMINK"); }
			set { FieldPut("EENMINK", value); }
		}
		public double MMINK
		{
			get { return FieldGetF("MMINK"); }
			set { FieldPut("MMINK", value); }
		}
		public double DIVINK
		{
			get { return FieldGetF("DIVINK"); }
			set { FieldPut("DIVINK", value); }
		}
		public short TRSPFIXED1
		{
			get { return FieldGetSI("TRSPFIXED1"); }
			set { FieldPut("TRSPFIXED1", value); }
		}
		public short TRSPFIXED2
		{
			get { return FieldGetSI("TRSPFIXED2"); }
			set { FieldPut("TRSPFIXED2", value); }
		}
		public bool PDFUPLOAD
		{
			get { return FieldGetL("PDFUPLOAD"); }
			set { FieldPut("PDFUPLOAD", value); }
		}
		public string FCTOPMERK2
		{
			get { return FieldGetMemo("FCTOPMERK2"); }
			set { FieldPut("FCTOPMERK2", value); }
		}
		public string FACTOPMRK
		{
			get { return FieldGetMemo("FACTOPMRK"); }
			set { FieldPut("FACTOPMRK", value); }
		}
		public bool BEZORGEN
		{
			get { return FieldGetL("BEZORGEN"); }
			set { FieldPut("BEZORGEN", value); }
		}
		public string ORDERNAAM
		{
			get { return FieldGetC("ORDERNAAM"); }
			set { FieldPut("ORDERNAAM", value); }
		}
		public DateTime VERTREKDAG
		{
			// Optional second key of Seek_DEBVERTREK under the name "vertrekdag". There its type
			// is DateTime?, which stays null when the caller passes only debnr.
			get { return FieldGetTS("VERTREKDAG"); }
			set { FieldPut("VERTREKDAG", value); }
		}
		public bool UKCHECK
		{
			get { return FieldGetL("UKCHECK"); }
			set { FieldPut("UKCHECK", value); }
		}
		public bool UCCHECK
		{
			get { return FieldGetL("UCCHECK"); }
			set { FieldPut("UCCHECK", value); }
		}
		public double OMZETKOST
		{
			get { return FieldGetF("OMZETKOST"); }
			set { FieldPut("OMZETKOST", value); }
		}
		public string ACCTMNGR
		{
			get { return FieldGetC("ACCTMNGR"); }
			set { FieldPut("ACCTMNGR", value); }
		}
		public string MOKENTEKEN
		{
			get { return FieldGetC("MOKENTEKEN"); }
			set { FieldPut("MOKENTEKEN", value); }
		}
		public string MODRIVER
		{
			get { return FieldGetC("MODRIVER"); }
			set { FieldPut("MODRIVER", value); }
		}
		public string VERKAGENT
		{
			get { return FieldGetC("VERKAGENT"); }
			set { FieldPut("VERKAGENT", value); }
		}
		public double KOSTEN
		{
			get { return FieldGetF("KOSTEN"); }
			set { FieldPut("KOSTEN", value); }
		}
		public double TRANSHUBK
		{
			get { return FieldGetF("TRANSHUBK"); }
			set { FieldPut("TRANSHUBK", value); }
		}
		public double TRANSPTAR2
		{
			get { return FieldGetF("TRANSPTAR2"); }
			set { FieldPut("TRANSPTAR2", value); }
		}
		public string FINDEBNR
		{
			get { return FieldGetC("FINDEBNR"); }
			set { FieldPut("FINDEBNR", value); }
		}
		public bool KLANTKLAAR
		{
			get { return FieldGetL("KLANTKLAAR"); }
			set { FieldPut("KLANTKLAAR", value); }
		}
		public DateTime KKTIMESTMP
		{
			get { return FieldGetTS("KKTIMESTMP"); }
			set { FieldPut("KKTIMESTMP", value); }
		}
		public string KKGEBRUIK
		{
			get { return FieldGetC("KKGEBRUIK"); }
			set { FieldPut("KKGEBRUIK", value); }
		}
		public int SUBROUTEID
		{
			get { return FieldGetI("SUBROUTEID"); }
			set { FieldPut("SUBROUTEID", value); }
		}
		public string VLUCHTFACTNR
		{
			get { return FieldGetC("VLUCHTFACTNR"); }
			set { FieldPut("VLUCHTFACTNR", value); }
		}
		public DateTime VLUCHTAANKOMST
		{
			get { return FieldGetTS("VLUCHTAANKOMST"); }
			set { FieldPut("VLUCHTAANKOMST", value); }
		}
		public string VLUCHTNR
		{
			get { return FieldGetC("VLUCHTNR"); }
			set { FieldPut("VLUCHTNR", value); }
		}
		public string DOUVERZDEB
		{
			get { return FieldGetC("DOUVERZDEB"); }
			set { FieldPut("DOUVERZDEB", value); }
		}
		public DateTime CREATIE
		{
			// The only key of Seek_CREATIE, where it is a plain DateTime, so each call to that
			// seek must supply a value.
			get { return FieldGetTS("CREATIE"); }
			set { FieldPut("CREATIE", value); }
		}
		public short BUNIT
		{
			get { return FieldGetSI("BUNIT"); }
			set { FieldPut("BUNIT", value); }
		}
		public short SUNIT
		{
			get { return FieldGetSI("SUNIT"); }
			set { FieldPut("SUNIT", value); }
		}
		public int TRANSPID
		{
			get { return FieldGetI("TRANSPID"); }
			set { FieldPut("TRANSPID", value); }
		}
		public double TOTVERPMAT
		{
			get { return FieldGetF("TOTVERPMAT"); }
			set { FieldPut("TOTVERPMAT", value); }
		}
		public int FACTCAT
		{
			get { return FieldGetI("FACTCAT"); }
			set { FieldPut("FACTCAT", value); }
		}
		public double KKNOVERK
		{
			get { return FieldGetF("KKNOVERK"); }
			set { FieldPut("KKNOVERK", value); }
		}
		public DateTime INVOICPRNT
		{
			get { return FieldGetTS("INVOICPRNT"); }
			set { FieldPut("INVOICPRNT", value); }
		}
		public string INVOICUSER
		{
			get { return FieldGetC("INVOICUSER"); }
			set { FieldPut("INVOICUSER", value); }
		}
		public bool WEBNOVIS
		{
			get { return FieldGetL("WEBNOVIS"); }
			set { FieldPut("WEBNOVIS", value); }
		}
		public double PrijsInclTotaal
		{
			// Column literals from here on are in mixed case and are passed exactly as written;
			// whether a differently cased spelling reaches the same column depends on the base's
			// lookup, not on this code.
			get { return FieldGetF("PrijsInclTotaal"); }
			set { FieldPut("PrijsInclTotaal", value); }
		}
		public double KARVOLUME
		{
			get { return FieldGetF("KARVOLUME"); }
			set { FieldPut("KARVOLUME", value); }
		}
		public DateTime KARVOLUMEOP
		{
			get { return FieldGetTS("KARVOLUMEOP"); }
			set { FieldPut("KARVOLUMEOP", value); }
		}
		public string KARVOLUMEUSERID
		{
			get { return FieldGetC("KARVOLUMEUSERID"); }
			set { FieldPut("KARVOLUMEUSERID", value); }
		}
		public string ECustomsExterneReferentie
		{
			get { return FieldGetC("ECustomsExterneReferentie"); }
			set { FieldPut("ECustomsExterneReferentie", value); }
		}
		public string MrnNummer
		{
			get { return FieldGetC("MrnNummer"); }
			set { FieldPut("MrnNummer", value); }
		}
		public string FytoCertificaatNummer
		{
			get { return FieldGetC("FytoCertificaatNummer"); }
			set { FieldPut("FytoCertificaatNummer", value); }
		}
		public double TotaalHoesWerkKosten
		{
			get { return FieldGetF("TotaalHoesWerkKosten"); }
			set { FieldPut("TotaalHoesWerkKosten", value); }
		}
		public double TotaalImportReservering
		{
			get { return FieldGetF("TotaalImportReservering"); }
			set { FieldPut("TotaalImportReservering", value); }
		}
		public double OmzetReservering1
		{
			get { return FieldGetF("OmzetReservering1"); }
			set { FieldPut("OmzetReservering1", value); }
		}
		public double OmzetReservering2
		{
			get { return FieldGetF("OmzetReservering2"); }
			set { FieldPut("OmzetReservering2", value); }
		}
		public double OmzetReservering3
		{
			get { return FieldGetF("OmzetReservering3"); }
			set { FieldPut("OmzetReservering3", value); }
		}
		public double OmzetVergoedingVerkoper
		{
			get { return FieldGetF("OmzetVergoedingVerkoper"); }
			set { FieldPut("OmzetVergoedingVerkoper", value); }
		}
		public byte[] CMRFile
		{
			get { return FieldGetB("CMRFile"); }
			set { FieldPut("CMRFile", value); }
		}
		public long FACTIDENT
		{
			// long through FieldGetLI, like RITNR, PKAANVFILE, PKFACTFILE, PKFACTXLS and
			// FinalOutboundCheckPhotoGroupKey; these are the only long columns in the class.
			get { return FieldGetLI("FACTIDENT"); }
			set { FieldPut("FACTIDENT", value); }
		}
		public double PrijsTotaalPT2
		{
			get { return FieldGetF("PrijsTotaalPT2"); }
			set { FieldPut("PrijsTotaalPT2", value); }
		}
		public string DEFKARLOC
		{
			get { return FieldGetC("DEFKARLOC"); }
			set { FieldPut("DEFKARLOC", value); }
		}
		public string ImportOrdnr
		{
			get { return FieldGetC("ImportOrdnr"); }
			set { FieldPut("ImportOrdnr", value); }
		}
		public short FACTTYPE
		{
			// Read as short through FieldGetSI, like HUBCODE and the two
			// PackInvoiceSpecLoadCarrier columns that follow, so the cast rule noted at VALDEC
			// applies to all of them.
			get { return FieldGetSI("FACTTYPE"); }
			set { FieldPut("FACTTYPE", value); }
		}
		public string ArtikelgroepHoofdklant
		{
			get { return FieldGetC("ArtikelgroepHoofdklant"); }
			set { FieldPut("ArtikelgroepHoofdklant", value); }
		}
		public short HUBCODE
		{
			get { return FieldGetSI("HUBCODE"); }
			set { FieldPut("HUBCODE", value); }
		}
		public short PackInvoiceSpecLoadCarrier
		{
			get { return FieldGetSI("PackInvoiceSpecLoadCarrier"); }
			set { FieldPut("PackInvoiceSpecLoadCarrier", value); }
		}
		public short PackInvoiceSpecLoadCarrierSep
		{
			get { return FieldGetSI("PackInvoiceSpecLoadCarrierSep"); }
			set { FieldPut("PackInvoiceSpecLoadCarrierSep", value); }
		}
		public bool PaymentsRegistered
		{
			get { return FieldGetL("PaymentsRegistered"); }
			set { FieldPut("PaymentsRegistered", value); }
		}
		public double CommissieKostenKortingTotalen
		{
			get { return FieldGetF("CommissieKostenKortingTotalen"); }
			set { FieldPut("CommissieKostenKortingTotalen", value); }
		}
		public bool MoetWordenBevestigd
		{
			// Matches the "moetwordenbevestigd" key of Seek_MOETBVSTGD, whose index tag name
			// differs from this column name. Here the flag is plain bool, but it is bool? in that
			// seek.
			get { return FieldGetL("MoetWordenBevestigd"); }
			set { FieldPut("MoetWordenBevestigd", value); }
		}
		public bool AfhVerstuurd
		{
			get { return FieldGetL("AfhVerstuurd"); }
			set { FieldPut("AfhVerstuurd", value); }
		}
		public bool Bevestigd
		{
			get { return FieldGetL("Bevestigd"); }
			set { FieldPut("Bevestigd", value); }
		}
		public int VluchtAirportFrom
		{
			// The three flight airport columns are int through FieldGetI; none of them is a key of
			// any seek method in this class.
			get { return FieldGetI("VluchtAirportFrom"); }
			set { FieldPut("VluchtAirportFrom", value); }
		}
		public int VluchtAirportVia
		{
			get { return FieldGetI("VluchtAirportVia"); }
			set { FieldPut("VluchtAirportVia", value); }
		}
		public int VluchtAirportTo
		{
			get { return FieldGetI("VluchtAirportTo"); }
			set { FieldPut("VluchtAirportTo", value); }
		}
		public double VolKiloEstimate
		{
			get { return FieldGetF("VolKiloEstimate"); }
			set { FieldPut("VolKiloEstimate", value); }
		}
		public double VolKiloActual
		{
			get { return FieldGetF("VolKiloActual"); }
			set { FieldPut("VolKiloActual", value); }
		}
		public long FinalOutboundCheckPhotoGroupKey
		{
			get { return FieldGetLI("FinalOutboundCheckPhotoGroupKey"); }
			set { FieldPut("FinalOutboundCheckPhotoGroupKey", value); }
		}
		public bool BorgOK
		{
			get { return FieldGetL("BorgOK"); }
			set { FieldPut("BorgOK", value); }
		}
		public string IncoTerm
		{
			get { return FieldGetC("IncoTerm"); }
			set { FieldPut("IncoTerm", value); }
		}
		public string ReferentieAfzender
		{
			get { return FieldGetC("ReferentieAfzender"); }
			set { FieldPut("ReferentieAfzender", value); }
		}
		public string ReferentieOntvanger
		{
			get { return FieldGetC("ReferentieOntvanger"); }
			// Last column property. A new column goes after it as another get/set pair, with its
			// exact name written in both literals, because the getter and setter each carry their
			// own copy of the string.
			set { FieldPut("ReferentieOntvanger", value); }
		}
		#endregion Fields
		#region Index functions
		/// <summary>
		/// Each SetOrderFast_ method returns the base's bool from switching to the named index tag
		/// and leaves searching to the caller. Tag names are literals like the column names, and
		/// three of them (DEBNRORDNR, DEBVERTREK and MOETBVSTGD) match no property of this class.
		/// </summary>
		public bool SetOrderFast_FCTDAT()
		{
			return SetOrderFast("FCTDAT");
		}
		public bool SetOrderFast_FACTNR()
		{
			return SetOrderFast("FACTNR");
		}
		public bool SetOrderFast_ORDNR()
		{
			return SetOrderFast("ORDNR");
		}
		public bool SetOrderFast_DEBNRORDNR()
		{
			// The tag names a compound index; Seek_DEBNRORDNR shows its key order, debnr then
			// ordnr.
			return SetOrderFast("DEBNRORDNR");
		}
		public bool SetOrderFast_EXPORT()
		{
			return SetOrderFast("EXPORT");
		}
		public bool SetOrderFast_PKEY()
		{
			return SetOrderFast("PKEY");
		}
		public bool SetOrderFast_PDFUPLOAD()
		{
			return SetOrderFast("PDFUPLOAD");
		}
		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}
		public bool SetOrderFast_DEBVERTREK()
		{
			// Not a column name; Seek_DEBVERTREK shows that its keys are debnr then vertrekdag.
			return SetOrderFast("DEBVERTREK");
		}
		public bool SetOrderFast_VEILDATUM()
		{
			return SetOrderFast("VEILDATUM");
		}
		public bool SetOrderFast_CREATIE()
		{
			return SetOrderFast("CREATIE");
		}
		public bool SetOrderFast_MOETBVSTGD()
		{
			return SetOrderFast("MOETBVSTGD");
		}
		/// <summary>
		/// Orders by FCTDAT, then seeks with name/value pairs in key order: fctdat required, debnr
		/// and ordnr optional. Seek_FCTDAT(d) passes ("fctdat", d, "debnr", null, "ordnr", null),
		/// and Seek_FCTDAT(d, ordnr: o) still places a null debnr between them, so each pair keeps
		/// its position.
		/// </summary>
		public bool Seek_FCTDAT(DateTime fctdat, SeekString? debnr = null, SeekString? ordnr = null)
		{
			((DbTable)this).SetOrderFast("FCTDAT");
			// The order switch above discards its bool result, so this seek runs on whatever order
			// is active after that call. The cast to DbTable makes the compiler look up
			// SetOrderFast on DbTable, so a same-named member hiding it lower in the hierarchy is
			// bypassed.
			return SeekIgnoreNullValues(
				"fctdat", fctdat, "debnr", debnr, "ordnr", ordnr);
		}
		/// <summary>
		/// factnr is required and debnr optional. The pair order matches the FACTNR tag set just
		/// before, so the optional key always comes second.
		/// </summary>
		public bool Seek_FACTNR(SeekString factnr, SeekString? debnr = null)
		{
			((DbTable)this).SetOrderFast("FACTNR");
			return SeekIgnoreNullValues(
				"factnr", factnr, "debnr", debnr);
		}
		/// <summary>
		/// A single required key; the SeekString argument goes straight into the one "ordnr" pair.
		/// </summary>
		public bool Seek_ORDNR(SeekString ordnr)
		{
			((DbTable)this).SetOrderFast("ORDNR");
			return SeekIgnoreNullValues(
				"ordnr", ordnr);
		}
		/// <summary>
		/// debnr is required and ordnr optional. Seek_DEBNRORDNR(d) passes ("debnr", d, "ordnr",
		/// null) after switching to the compound tag.
		/// </summary>
		public bool Seek_DEBNRORDNR(SeekString debnr, SeekString? ordnr = null)
		{
			((DbTable)this).SetOrderFast("DEBNRORDNR");
			return SeekIgnoreNullValues(
				"debnr", debnr, "ordnr", ordnr);
		}
		/// <summary>
		/// bool is not nullable here, so every call passes a definite true or false.
		/// Seek_MOETBVSTGD, by contrast, takes its flag as bool? and may send null.
		/// </summary>
		public bool Seek_EXPORT(bool export)
		{
			((DbTable)this).SetOrderFast("EXPORT");
			return SeekIgnoreNullValues(
				"export", export);
		}
		/// <summary>
		/// Taking object lets a boxed value of any type reach SeekIgnoreNullValues, and a null
		/// reference also compiles, unlike the typed keys of the other seeks.
		/// </summary>
		public bool Seek_PKEY(object pkey)
		{
			((DbTable)this).SetOrderFast("PKEY");
			return SeekIgnoreNullValues(
				"pkey", pkey);
		}
		/// <summary>
		/// Same shape as Seek_EXPORT: the only key is a non-nullable bool passed under "pdfupload".
		/// </summary>
		public bool Seek_PDFUPLOAD(bool pdfupload)
		{
			((DbTable)this).SetOrderFast("PDFUPLOAD");
			return SeekIgnoreNullValues(
				"pdfupload", pdfupload);
		}
		/// <summary>
		/// Uses the same three keys as Seek_FCTDAT in a different order: debnr first, then fctdat,
		/// then ordnr, with only debnr required. fctdat is DateTime? here but a plain DateTime in
		/// Seek_FCTDAT.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr, DateTime? fctdat = null, SeekString? ordnr = null)
		{
			((DbTable)this).SetOrderFast("DEBNR");
			return SeekIgnoreNullValues(
				"debnr", debnr, "fctdat", fctdat, "ordnr", ordnr);
		}
		/// <summary>
		/// Seek_DEBVERTREK(d) sends ("debnr", d, "vertrekdag", null); supplying the date adds a
		/// second value to the same pair list.
		/// </summary>
		public bool Seek_DEBVERTREK(SeekString debnr, DateTime? vertrekdag = null)
		{
			((DbTable)this).SetOrderFast("DEBVERTREK");
			return SeekIgnoreNullValues(
				"debnr", debnr, "vertrekdag", vertrekdag);
		}
		/// <summary>
		/// The only key is a non-nullable DateTime, so a caller cannot leave it out. A
		/// default(DateTime) argument is sent as a real value.
		/// </summary>
		public bool Seek_VEILDATUM(DateTime veildatum)
		{
			((DbTable)this).SetOrderFast("VEILDATUM");
			return SeekIgnoreNullValues(
				"veildatum", veildatum);
		}
		/// <summary>
		/// Single required DateTime key, built the same way as Seek_VEILDATUM but on the CREATIE
		/// tag.
		/// </summary>
		public bool Seek_CREATIE(DateTime creatie)
		{
			((DbTable)this).SetOrderFast("CREATIE");
			return SeekIgnoreNullValues(
				"creatie", creatie);
		}
		/// <summary>
		/// Three keys: debnr required, then a bool? flag and a DateTime? date. Seek_MOETBVSTGD(d,
		/// fctdat: t) passes null for moetwordenbevestigd while still sending the date as the third
		/// pair.
		/// </summary>
		public bool Seek_MOETBVSTGD(SeekString debnr, bool? moetwordenbevestigd = null, DateTime? fctdat = null)
		{
			((DbTable)this).SetOrderFast("MOETBVSTGD");
			// Nullable key names here are lowercase, unlike the column literals and tag names, and
			// they are passed as written, so each must match what SeekIgnoreNullValues expects for
			// this tag.
			return SeekIgnoreNullValues(
				"debnr", debnr, "moetwordenbevestigd", moetwordenbevestigd, "fctdat", fctdat);
		}
		#endregion Index functions
	}
}
