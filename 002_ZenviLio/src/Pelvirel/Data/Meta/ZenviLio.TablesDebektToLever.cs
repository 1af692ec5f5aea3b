#pragma warning disable 8618

using ZenviLio;

namespace Pelvirel.Data.Meta
{
	using Pelvirel.Data;

	public partial class ZenviLio : Pelvirel.Data.Meta.Database
	{
		/// <summary>
		/// The type argument and the string must name the same table. Get&lt;DEBEKT&gt;("DEBEKT")
		/// asks for the entry called "DEBEKT" and hands it back typed as DEBEKT. Nothing in this
		/// class checks that the two agree, so Get&lt;DEBEKT&gt;("DEBFUST") would still compile.
		/// </summary>
		public DEBEKT DEBEKT
		{
			// The value from Get is returned as is, with no null check, so handling of a missing
			// table lives in Tables.Get and not here. Each read calls Get again, so code that
			// reads DEBEKT many times in a loop repeats the lookup; hold it in a local to do it
			// once.
			get { return this.Public.Tables.Get<DEBEKT>("DEBEKT"); }
		}

		public DEBFUST DEBFUST
		{
			get { return this.Public.Tables.Get<DEBFUST>("DEBFUST"); }
		}

		public DEBGEOLOC DEBGEOLOC
		{
			get { return this.Public.Tables.Get<DEBGEOLOC>("DEBGEOLOC"); }
		}

		public DEBGROEP DEBGROEP
		{
			get { return this.Public.Tables.Get<DEBGROEP>("DEBGROEP"); }
		}

		/// <summary>
		/// DEBINETB, DEBINETBA and DEBINETBP differ only by their last letter, and each has its own
		/// type and key. A copy-paste slip between them still compiles if the named type exists, so
		/// check that both the type argument and the string were changed.
		/// </summary>
		public DEBINETB DEBINETB
		{
			get { return this.Public.Tables.Get<DEBINETB>("DEBINETB"); }
		}

		public DEBINETBA DEBINETBA
		{
			get { return this.Public.Tables.Get<DEBINETBA>("DEBINETBA"); }
		}

		public DEBINETBP DEBINETBP
		{
			get { return this.Public.Tables.Get<DEBINETBP>("DEBINETBP"); }
		}

		/// <summary>
		/// The DEBINETV, DEBINETVA and DEBINETVP group follows the same three-way naming as the
		/// DEBINETB group above. Keep each key paired with its own type.
		/// </summary>
		public DEBINETV DEBINETV
		{
			get { return this.Public.Tables.Get<DEBINETV>("DEBINETV"); }
		}

		public DEBINETVA DEBINETVA
		{
			get { return this.Public.Tables.Get<DEBINETVA>("DEBINETVA"); }
		}

		public DEBINETVP DEBINETVP
		{
			get { return this.Public.Tables.Get<DEBINETVP>("DEBINETVP"); }
		}

		public DEBINFO DEBINFO
		{
			get { return this.Public.Tables.Get<DEBINFO>("DEBINFO"); }
		}

		/// <summary>
		/// To add a table to this class, copy one of these properties and change the property name,
		/// the return type, the type argument and the string together. Because the class is
		/// partial, the new property can go in any of its files.
		/// </summary>
		public DEBITEUR DEBITEUR
		{
			get { return this.Public.Tables.Get<DEBITEUR>("DEBITEUR"); }
		}

		public DEBIVERZ DEBIVERZ
		{
			get { return this.Public.Tables.Get<DEBIVERZ>("DEBIVERZ"); }
		}

		public DEBKEN DEBKEN
		{
			get { return this.Public.Tables.Get<DEBKEN>("DEBKEN"); }
		}

		public DEBLEVOPSLAG DEBLEVOPSLAG
		{
			get { return this.Public.Tables.Get<DEBLEVOPSLAG>("DEBLEVOPSLAG"); }
		}

		public DEBLOG DEBLOG
		{
			get { return this.Public.Tables.Get<DEBLOG>("DEBLOG"); }
		}

		public DEBNRGPCOD DEBNRGPCOD
		{
			get { return this.Public.Tables.Get<DEBNRGPCOD>("DEBNRGPCOD"); }
		}

		public DEBOPSLG DEBOPSLG
		{
			get { return this.Public.Tables.Get<DEBOPSLG>("DEBOPSLG"); }
		}

		public DEBORDER DEBORDER
		{
			get { return this.Public.Tables.Get<DEBORDER>("DEBORDER"); }
		}

		public DEBPROJECT DEBPROJECT
		{
			get { return this.Public.Tables.Get<DEBPROJECT>("DEBPROJECT"); }
		}

		public DEBQUERY DEBQUERY
		{
			get { return this.Public.Tables.Get<DEBQUERY>("DEBQUERY"); }
		}

		public DEBSJABLOON DEBSJABLOON
		{
			get { return this.Public.Tables.Get<DEBSJABLOON>("DEBSJABLOON"); }
		}

		public DEBSORT DEBSORT
		{
			get { return this.Public.Tables.Get<DEBSORT>("DEBSORT"); }
		}

		public DEBTEL DEBTEL
		{
			get { return this.Public.Tables.Get<DEBTEL>("DEBTEL"); }
		}

		public DEBTRANS DEBTRANS
		{
			get { return this.Public.Tables.Get<DEBTRANS>("DEBTRANS"); }
		}

		public DEBVERTDOOSNR DEBVERTDOOSNR
		{
			get { return this.Public.Tables.Get<DEBVERTDOOSNR>("DEBVERTDOOSNR"); }
		}

		public DEBVERTKARNR DEBVERTKARNR
		{
			get { return this.Public.Tables.Get<DEBVERTKARNR>("DEBVERTKARNR"); }
		}

		/// <summary>
		/// DEBUSER comes after DEBVERTKARNR here rather than in strict alphabetical order. This has
		/// no effect, since each getter finds its table by the string alone and the order of
		/// properties in the file is never used.
		/// </summary>
		public DEBUSER DEBUSER
		{
			get { return this.Public.Tables.Get<DEBUSER>("DEBUSER"); }
		}

		public DEBWEBSES DEBWEBSES
		{
			get { return this.Public.Tables.Get<DEBWEBSES>("DEBWEBSES"); }
		}

		public DEBWSGROEP DEBWSGROEP
		{
			get { return this.Public.Tables.Get<DEBWSGROEP>("DEBWSGROEP"); }
		}

		/// <summary>
		/// From here the names leave the DEB prefix, but every getter still uses the same
		/// single-call lookup. None of them depends on another property having been read first.
		/// </summary>
		public DESADV DESADV
		{
			get { return this.Public.Tables.Get<DESADV>("DESADV"); }
		}

		public DESADVKAR DESADVKAR
		{
			get { return this.Public.Tables.Get<DESADVKAR>("DESADVKAR"); }
		}

		public DOOSINH DOOSINH
		{
			get { return this.Public.Tables.Get<DOOSINH>("DOOSINH"); }
		}

		public EDIREGEL EDIREGEL
		{
			get { return this.Public.Tables.Get<EDIREGEL>("EDIREGEL"); }
		}

		public EINDBARCOD EINDBARCOD
		{
			get { return this.Public.Tables.Get<EINDBARCOD>("EINDBARCOD"); }
		}

		public EMAILACC EMAILACC
		{
			get { return this.Public.Tables.Get<EMAILACC>("EMAILACC"); }
		}

		public EMAILKOPIE EMAILKOPIE
		{
			get { return this.Public.Tables.Get<EMAILKOPIE>("EMAILKOPIE"); }
		}

		public EMAILMSG EMAILMSG
		{
			get { return this.Public.Tables.Get<EMAILMSG>("EMAILMSG"); }
		}

		public EXBESTEL EXBESTEL
		{
			get { return this.Public.Tables.Get<EXBESTEL>("EXBESTEL"); }
		}

		public EXBESTKEUZE EXBESTKEUZE
		{
			get { return this.Public.Tables.Get<EXBESTKEUZE>("EXBESTKEUZE"); }
		}

		public EXBESTVERD EXBESTVERD
		{
			get { return this.Public.Tables.Get<EXBESTVERD>("EXBESTVERD"); }
		}

		public EXPARTIJ EXPARTIJ
		{
			get { return this.Public.Tables.Get<EXPARTIJ>("EXPARTIJ"); }
		}

		/// <summary>
		/// The digit is part of the key, so "EXPARTIJ2" names a different entry from "EXPARTIJ"
		/// above, and each returns its own type.
		/// </summary>
		public EXPARTIJ2 EXPARTIJ2
		{
			get { return this.Public.Tables.Get<EXPARTIJ2>("EXPARTIJ2"); }
		}

		public EXPEDIT EXPEDIT
		{
			get { return this.Public.Tables.Get<EXPEDIT>("EXPEDIT"); }
		}

		public EXVERDEEL EXVERDEEL
		{
			get { return this.Public.Tables.Get<EXVERDEEL>("EXVERDEEL"); }
		}

		public FACTBOS FACTBOS
		{
			get { return this.Public.Tables.Get<FACTBOS>("FACTBOS"); }
		}

		public FACTHAND FACTHAND
		{
			get { return this.Public.Tables.Get<FACTHAND>("FACTHAND"); }
		}

		public FACTIN FACTIN
		{
			get { return this.Public.Tables.Get<FACTIN>("FACTIN"); }
		}

		public FACTPARAM FACTPARAM
		{
			get { return this.Public.Tables.Get<FACTPARAM>("FACTPARAM"); }
		}

		public FACTSTAP FACTSTAP
		{
			get { return this.Public.Tables.Get<FACTSTAP>("FACTSTAP"); }
		}

		public FACTTAAL FACTTAAL
		{
			get { return this.Public.Tables.Get<FACTTAAL>("FACTTAAL"); }
		}

		public FAVCARTNR FAVCARTNR
		{
			get { return this.Public.Tables.Get<FAVCARTNR>("FAVCARTNR"); }
		}

		public FAVKENMERK FAVKENMERK
		{
			get { return this.Public.Tables.Get<FAVKENMERK>("FAVKENMERK"); }
		}

		public FAVORIET FAVORIET
		{
			get { return this.Public.Tables.Get<FAVORIET>("FAVORIET"); }
		}

		public FAVORIETMATCH FAVORIETMATCH
		{
			get { return this.Public.Tables.Get<FAVORIETMATCH>("FAVORIETMATCH"); }
		}

		public FAVLIJST FAVLIJST
		{
			get { return this.Public.Tables.Get<FAVLIJST>("FAVLIJST"); }
		}

		public FAVTEL FAVTEL
		{
			get { return this.Public.Tables.Get<FAVTEL>("FAVTEL"); }
		}

		public FEATURE FEATURE
		{
			get { return this.Public.Tables.Get<FEATURE>("FEATURE"); }
		}

		public FINADMIN FINADMIN
		{
			get { return this.Public.Tables.Get<FINADMIN>("FINADMIN"); }
		}

		public FINUNIT FINUNIT
		{
			get { return this.Public.Tables.Get<FINUNIT>("FINUNIT"); }
		}

		public FOTODOWN FOTODOWN
		{
			get { return this.Public.Tables.Get<FOTODOWN>("FOTODOWN"); }
		}

		public FOUTEN FOUTEN
		{
			get { return this.Public.Tables.Get<FOUTEN>("FOUTEN"); }
		}

		public FOUTENBEDR FOUTENBEDR
		{
			get { return this.Public.Tables.Get<FOUTENBEDR>("FOUTENBEDR"); }
		}

		public FOUTENGRP FOUTENGRP
		{
			get { return this.Public.Tables.Get<FOUTENGRP>("FOUTENGRP"); }
		}

		public FSMAILDEB FSMAILDEB
		{
			get { return this.Public.Tables.Get<FSMAILDEB>("FSMAILDEB"); }
		}

		/// <summary>
		/// This key keeps the mixed-case spelling of the property, unlike most keys here, which are
		/// upper case. Whether Tables matches names with or without regard to case is decided
		/// inside Get. Keep the string spelled exactly as it stands if the property is renamed.
		/// </summary>
		public FSQRConfiguratie FSQRConfiguratie
		{
			get { return this.Public.Tables.Get<FSQRConfiguratie>("FSQRConfiguratie"); }
		}

		/// <summary>
		/// The mixed-case spelling applies here too: "FSQRField" is passed to Get exactly as
		/// written.
		/// </summary>
		public FSQRField FSQRField
		{
			get { return this.Public.Tables.Get<FSQRField>("FSQRField"); }
		}

		public FSUPDATE FSUPDATE
		{
			get { return this.Public.Tables.Get<FSUPDATE>("FSUPDATE"); }
		}

		public FTPFOTO FTPFOTO
		{
			get { return this.Public.Tables.Get<FTPFOTO>("FTPFOTO"); }
		}

		public FUST FUST
		{
			get { return this.Public.Tables.Get<FUST>("FUST"); }
		}

		public FUSTGROEP FUSTGROEP
		{
			get { return this.Public.Tables.Get<FUSTGROEP>("FUSTGROEP"); }
		}

		public FUSTHUUR FUSTHUUR
		{
			get { return this.Public.Tables.Get<FUSTHUUR>("FUSTHUUR"); }
		}

		public FUSTINFO FUSTINFO
		{
			get { return this.Public.Tables.Get<FUSTINFO>("FUSTINFO"); }
		}

		public FUSTKOST FUSTKOST
		{
			get { return this.Public.Tables.Get<FUSTKOST>("FUSTKOST"); }
		}

		public FUSTPARTIJ FUSTPARTIJ
		{
			get { return this.Public.Tables.Get<FUSTPARTIJ>("FUSTPARTIJ"); }
		}

		public FUSTSALDO FUSTSALDO
		{
			get { return this.Public.Tables.Get<FUSTSALDO>("FUSTSALDO"); }
		}

		/// <summary>
		/// FUSTSALDO and FUSTTERMSALDO are separate entries that share a suffix. A key edited by
		/// search-and-replace on "SALDO" could touch both, so check each one after such an edit.
		/// </summary>
		public FUSTTERMSALDO FUSTTERMSALDO
		{
			get { return this.Public.Tables.Get<FUSTTERMSALDO>("FUSTTERMSALDO"); }
		}

		public FUSTUIT FUSTUIT
		{
			get { return this.Public.Tables.Get<FUSTUIT>("FUSTUIT"); }
		}

		/// <summary>
		/// FUSTUIT and FUSTUITEM are separate keys, one a prefix of the other. A prefix search for
		/// "FUSTUIT" will find both getters.
		/// </summary>
		public FUSTUITEM FUSTUITEM
		{
			get { return this.Public.Tables.Get<FUSTUITEM>("FUSTUITEM"); }
		}

		public FUSTVERD FUSTVERD
		{
			get { return this.Public.Tables.Get<FUSTVERD>("FUSTVERD"); }
		}

		public FUSTVOORRAAD FUSTVOORRAAD
		{
			get { return this.Public.Tables.Get<FUSTVOORRAAD>("FUSTVOORRAAD"); }
		}

		public GB GB
		{
			get { return this.Public.Tables.Get<GB>("GB"); }
		}

		public GBMAIN GBMAIN
		{
			get { return this.Public.Tables.Get<GBMAIN>("GBMAIN"); }
		}

		public GROUPUSER GROUPUSER
		{
			get { return this.Public.Tables.Get<GROUPUSER>("GROUPUSER"); }
		}

		public HANDLING HANDLING
		{
			get { return this.Public.Tables.Get<HANDLING>("HANDLING"); }
		}

		public HANDSET HANDSET
		{
			get { return this.Public.Tables.Get<HANDSET>("HANDSET"); }
		}

		public HANDSETREG HANDSETREG
		{
			get { return this.Public.Tables.Get<HANDSETREG>("HANDSETREG"); }
		}

		public HAVEN HAVEN
		{
			get { return this.Public.Tables.Get<HAVEN>("HAVEN"); }
		}

		/// <summary>
		/// HBESTVERD, HISTBESTEL and HISTVERDEEL belong to an H-prefixed group whose names resemble
		/// EXBESTVERD, EXVERDEEL and others earlier in the file. Each is its own key and type.
		/// </summary>
		public HBESTVERD HBESTVERD
		{
			get { return this.Public.Tables.Get<HBESTVERD>("HBESTVERD"); }
		}

		public HBETAAL HBETAAL
		{
			get { return this.Public.Tables.Get<HBETAAL>("HBETAAL"); }
		}

		public HISTBESTEL HISTBESTEL
		{
			get { return this.Public.Tables.Get<HISTBESTEL>("HISTBESTEL"); }
		}

		public HISTFOTO HISTFOTO
		{
			get { return this.Public.Tables.Get<HISTFOTO>("HISTFOTO"); }
		}

		public HISTINI HISTINI
		{
			get { return this.Public.Tables.Get<HISTINI>("HISTINI"); }
		}

		public HISTPARTIJ HISTPARTIJ
		{
			get { return this.Public.Tables.Get<HISTPARTIJ>("HISTPARTIJ"); }
		}

		public HISTVERDEEL HISTVERDEEL
		{
			get { return this.Public.Tables.Get<HISTVERDEEL>("HISTVERDEEL"); }
		}

		public HOESWERK HOESWERK
		{
			get { return this.Public.Tables.Get<HOESWERK>("HOESWERK"); }
		}

		public HOOFDPG HOOFDPG
		{
			get { return this.Public.Tables.Get<HOOFDPG>("HOOFDPG"); }
		}

		public HOPENPOST HOPENPOST
		{
			get { return this.Public.Tables.Get<HOPENPOST>("HOPENPOST"); }
		}

		public HORDER HORDER
		{
			get { return this.Public.Tables.Get<HORDER>("HORDER"); }
		}

		/// <summary>
		/// HORDERKK, HORDERKOST and HORDERKP share the HORDERK prefix but are three separate keys.
		/// Changing one leaves the others as they are.
		/// </summary>
		public HORDERKK HORDERKK
		{
			get { return this.Public.Tables.Get<HORDERKK>("HORDERKK"); }
		}

		public HORDERKOST HORDERKOST
		{
			get { return this.Public.Tables.Get<HORDERKOST>("HORDERKOST"); }
		}

		public HORDERKP HORDERKP
		{
			get { return this.Public.Tables.Get<HORDERKP>("HORDERKP"); }
		}

		public HPARTIJ HPARTIJ
		{
			get { return this.Public.Tables.Get<HPARTIJ>("HPARTIJ"); }
		}

		public HPARTIJSUB HPARTIJSUB
		{
			get { return this.Public.Tables.Get<HPARTIJSUB>("HPARTIJSUB"); }
		}

		public HPARTKEN HPARTKEN
		{
			get { return this.Public.Tables.Get<HPARTKEN>("HPARTKEN"); }
		}

		public HPARTKEUR HPARTKEUR
		{
			get { return this.Public.Tables.Get<HPARTKEUR>("HPARTKEUR"); }
		}

		public HPARTOPM HPARTOPM
		{
			get { return this.Public.Tables.Get<HPARTOPM>("HPARTOPM"); }
		}

		public HPARTPRSLOG HPARTPRSLOG
		{
			get { return this.Public.Tables.Get<HPARTPRSLOG>("HPARTPRSLOG"); }
		}

		public HPSCAN HPSCAN
		{
			get { return this.Public.Tables.Get<HPSCAN>("HPSCAN"); }
		}

		public HUB HUB
		{
			get { return this.Public.Tables.Get<HUB>("HUB"); }
		}

		public IMPEXP IMPEXP
		{
			get { return this.Public.Tables.Get<IMPEXP>("IMPEXP"); }
		}

		public INCOTERMS INCOTERMS
		{
			get { return this.Public.Tables.Get<INCOTERMS>("INCOTERMS"); }
		}

		public INCTERMIJN INCTERMIJN
		{
			get { return this.Public.Tables.Get<INCTERMIJN>("INCTERMIJN"); }
		}

		public INETBEST INETBEST
		{
			get { return this.Public.Tables.Get<INETBEST>("INETBEST"); }
		}

		public INETCOMM INETCOMM
		{
			get { return this.Public.Tables.Get<INETCOMM>("INETCOMM"); }
		}

		public INETDEB INETDEB
		{
			get { return this.Public.Tables.Get<INETDEB>("INETDEB"); }
		}

		public INETDEF INETDEF
		{
			get { return this.Public.Tables.Get<INETDEF>("INETDEF"); }
		}

		public INFOCOD INFOCOD
		{
			get { return this.Public.Tables.Get<INFOCOD>("INFOCOD"); }
		}

		public INHOPSLAG INHOPSLAG
		{
			get { return this.Public.Tables.Get<INHOPSLAG>("INHOPSLAG"); }
		}

		public INKLSTAT INKLSTAT
		{
			get { return this.Public.Tables.Get<INKLSTAT>("INKLSTAT"); }
		}

		public INKOPER INKOPER
		{
			get { return this.Public.Tables.Get<INKOPER>("INKOPER"); }
		}

		/// <summary>
		/// INKOPER and INKOPERS differ only by a trailing S, and each property keeps its own key.
		/// Pairing INKOPERS with the string "INKOPER" would still compile and would return the
		/// other entry under this type.
		/// </summary>
		public INKOPERS INKOPERS
		{
			get { return this.Public.Tables.Get<INKOPERS>("INKOPERS"); }
		}

		public INSTHFDKLNT INSTHFDKLNT
		{
			get { return this.Public.Tables.Get<INSTHFDKLNT>("INSTHFDKLNT"); }
		}

		public INVBTW INVBTW
		{
			get { return this.Public.Tables.Get<INVBTW>("INVBTW"); }
		}

		public INVITEM INVITEM
		{
			get { return this.Public.Tables.Get<INVITEM>("INVITEM"); }
		}

		public INVKOP INVKOP
		{
			get { return this.Public.Tables.Get<INVKOP>("INVKOP"); }
		}

		/// <summary>
		/// KARDEBSTAT, KARHUBSTAT and KARLOCATIE are each fetched on their own. Reading one does
		/// not load or touch the others in this class.
		/// </summary>
		public KARDEBSTAT KARDEBSTAT
		{
			get { return this.Public.Tables.Get<KARDEBSTAT>("KARDEBSTAT"); }
		}

		public KARHUBSTAT KARHUBSTAT
		{
			get { return this.Public.Tables.Get<KARHUBSTAT>("KARHUBSTAT"); }
		}

		public KARLOCATIE KARLOCATIE
		{
			get { return this.Public.Tables.Get<KARLOCATIE>("KARLOCATIE"); }
		}

		public KENTEMPL KENTEMPL
		{
			get { return this.Public.Tables.Get<KENTEMPL>("KENTEMPL"); }
		}

		public KEURCODES KEURCODES
		{
			get { return this.Public.Tables.Get<KEURCODES>("KEURCODES"); }
		}

		public KEURMERK KEURMERK
		{
			get { return this.Public.Tables.Get<KEURMERK>("KEURMERK"); }
		}

		public KIESLIJST KIESLIJST
		{
			get { return this.Public.Tables.Get<KIESLIJST>("KIESLIJST"); }
		}

		public KLANTREF KLANTREF
		{
			get { return this.Public.Tables.Get<KLANTREF>("KLANTREF"); }
		}

		public KOERS KOERS
		{
			get { return this.Public.Tables.Get<KOERS>("KOERS"); }
		}

		public KOPERS KOPERS
		{
			get { return this.Public.Tables.Get<KOPERS>("KOPERS"); }
		}

		public KORTTRAJ KORTTRAJ
		{
			get { return this.Public.Tables.Get<KORTTRAJ>("KORTTRAJ"); }
		}

		public KOSTEN KOSTEN
		{
			get { return this.Public.Tables.Get<KOSTEN>("KOSTEN"); }
		}

		public KOSTGRP KOSTGRP
		{
			get { return this.Public.Tables.Get<KOSTGRP>("KOSTGRP"); }
		}

		public KOSTKORT KOSTKORT
		{
			get { return this.Public.Tables.Get<KOSTKORT>("KOSTKORT"); }
		}

		public KOSTSORT KOSTSORT
		{
			get { return this.Public.Tables.Get<KOSTSORT>("KOSTSORT"); }
		}

		public KOSTTYPE KOSTTYPE
		{
			get { return this.Public.Tables.Get<KOSTTYPE>("KOSTTYPE"); }
		}

		public KOWADI KOWADI
		{
			get { return this.Public.Tables.Get<KOWADI>("KOWADI"); }
		}

		public KWEKER KWEKER
		{
			get { return this.Public.Tables.Get<KWEKER>("KWEKER"); }
		}

		public KWEKGRP KWEKGRP
		{
			get { return this.Public.Tables.Get<KWEKGRP>("KWEKGRP"); }
		}

		public KWEKGRPKPL KWEKGRPKPL
		{
			get { return this.Public.Tables.Get<KWEKGRPKPL>("KWEKGRPKPL"); }
		}

		public LAND LAND
		{
			get { return this.Public.Tables.Get<LAND>("LAND"); }
		}

		public LANDSTAT LANDSTAT
		{
			get { return this.Public.Tables.Get<LANDSTAT>("LANDSTAT"); }
		}

		/// <summary>
		/// LEVAAFLVRD and LEVAFLVRD differ by one letter, so a typo in either string would point
		/// the getter at the other entry while the type argument stays the same.
		/// </summary>
		public LEVAAFLVRD LEVAAFLVRD
		{
			get { return this.Public.Tables.Get<LEVAAFLVRD>("LEVAAFLVRD"); }
		}

		public LEVAFLVRD LEVAFLVRD
		{
			get { return this.Public.Tables.Get<LEVAFLVRD>("LEVAFLVRD"); }
		}

		public LEVART LEVART
		{
			get { return this.Public.Tables.Get<LEVART>("LEVART"); }
		}

		public LEVARTFILT LEVARTFILT
		{
			get { return this.Public.Tables.Get<LEVARTFILT>("LEVARTFILT"); }
		}

		public LEVARTFTST LEVARTFTST
		{
			get { return this.Public.Tables.Get<LEVARTFTST>("LEVARTFTST"); }
		}

		/// <summary>
		/// LEVER, the last property in this block, uses the same lookup as every other getter: the
		/// key "LEVER" is read from Public.Tables each time the property is accessed, and the
		/// result is typed as LEVER.
		/// </summary>
		public LEVER LEVER
		{
			get { return this.Public.Tables.Get<LEVER>("LEVER"); }
		}
	}
}
