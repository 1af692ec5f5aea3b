/*
 * Gives typed order and seek calls over one table. Each SetOrderFast_ method selects an order by a
 * fixed name. Each Seek_ method selects that same order and then hands its key values to
 * SeekIgnoreNullValues as one flat array of name and value pairs. The pairs follow parameter
 * order: the first parameter is required and any later ones are optional with a null default.
 * Every seek sets its own order before searching, so callers need not call the matching
 * SetOrderFast_ method first.
 */
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Order names are passed through unchanged as strings. Renaming an order therefore has to be
	/// repeated in both its SetOrderFast_ method and its Seek_ method, which each hold their own
	/// copy of the string.
	/// </summary>
	public class PARTIJ : PARTIJ_BASE
	{
		#region key procs

		/// <summary>
		/// Hands null to PARTIJ_BASE as the wrapped table. Any table access made through this
		/// instance then depends on how PARTIJ_BASE deals with that null.
		/// </summary>
		public PARTIJ()
			: base( null )
		{
		}

		/// <summary>
		/// Hands the given table to PARTIJ_BASE unchanged, and the order and seek calls below work
		/// through it.
		/// </summary>
		public PARTIJ( Pelvirel.DbTable decorated )
			: base( decorated )
		{
		}

		/// <summary>
		/// Each SetOrderFast_ method returns the bool from SetOrderFast as it is. Here the order
		/// name itself starts with an underscore, which gives the double underscore in the method
		/// name.
		/// </summary>
		public bool SetOrderFast__version()
		{
			return SetOrderFast( "_version" );
		}

		/// <summary>
		/// Combined names such as this one are a single string. Nothing here splits them, so the
		/// whole name must be what the table uses.
		/// </summary>
		public bool SetOrderFast_CELCOD_PARTIJTXT()
		{
			return SetOrderFast( "CELCOD_PARTIJTXT" );
		}

		public bool SetOrderFast_DEV_LOC()
		{
			return SetOrderFast( "DEV_LOC" );
		}

		public bool SetOrderFast_PARTIJTXT2()
		{
			return SetOrderFast( "PARTIJTXT2" );
		}

		public bool SetOrderFast_CELCOD2()
		{
			return SetOrderFast( "CELCOD2" );
		}

		public bool SetOrderFast_CELCOD_LENGTE()
		{
			return SetOrderFast( "CELCOD_LENGTE" );
		}

		public bool SetOrderFast_CELCOD()
		{
			return SetOrderFast( "CELCOD" );
		}

		public bool SetOrderFast_BESTEL()
		{
			return SetOrderFast( "BESTEL" );
		}

		public bool SetOrderFast_CELCOD_DATUM()
		{
			return SetOrderFast( "CELCOD_DATUM" );
		}

		public bool SetOrderFast_ARTNR()
		{
			return SetOrderFast( "ARTNR" );
		}

		public bool SetOrderFast_VEILGRP_PARTIJTXT()
		{
			return SetOrderFast( "VEILGRP_PARTIJTXT" );
		}

		public bool SetOrderFast_INHRESTANT()
		{
			return SetOrderFast( "INHRESTANT" );
		}

		public bool SetOrderFast_KLOKORD()
		{
			return SetOrderFast( "KLOKORD" );
		}

		public bool SetOrderFast_KLOKORD2()
		{
			return SetOrderFast( "KLOKORD2" );
		}

		public bool SetOrderFast_VPARTIJNR()
		{
			return SetOrderFast( "VPARTIJNR" );
		}

		public bool SetOrderFast_VEILGRP_DATUM()
		{
			return SetOrderFast( "VEILGRP_DATUM" );
		}

		public bool SetOrderFast_KLOKORD_PARTIJTXT()
		{
			return SetOrderFast( "KLOKORD_PARTIJTXT" );
		}

		public bool SetOrderFast_PARTIJ()
		{
			return SetOrderFast( "PARTIJ" );
		}

		public bool SetOrderFast_PARTIJTXT()
		{
			return SetOrderFast( "PARTIJTXT" );
		}

		public bool SetOrderFast_CELCOD2_LENGTE()
		{
			return SetOrderFast( "CELCOD2_LENGTE" );
		}

		public bool SetOrderFast_INETAANB()
		{
			return SetOrderFast( "INETAANB" );
		}

		public bool SetOrderFast_LOCATIE()
		{
			return SetOrderFast( "LOCATIE" );
		}

		public bool SetOrderFast_CELCOD2_DATUM()
		{
			return SetOrderFast( "CELCOD2_DATUM" );
		}

		public bool SetOrderFast_VEILGRP()
		{
			return SetOrderFast( "VEILGRP" );
		}

		public bool SetOrderFast_VEILGRP_CHRONO()
		{
			return SetOrderFast( "VEILGRP_CHRONO" );
		}

		public bool SetOrderFast_SCANCODE()
		{
			return SetOrderFast( "SCANCODE" );
		}

		public bool SetOrderFast_PARTIJDAT()
		{
			return SetOrderFast( "PARTIJDAT" );
		}

		public bool SetOrderFast_PARTIJDAT2()
		{
			return SetOrderFast( "PARTIJDAT2" );
		}

		public bool SetOrderFast_ALLPTYDAT()
		{
			return SetOrderFast( "ALLPTYDAT" );
		}

		public bool SetOrderFast_TEMPLTCODE()
		{
			return SetOrderFast( "TEMPLTCODE" );
		}

		public bool SetOrderFast_ALLESTXT()
		{
			return SetOrderFast( "ALLESTXT" );
		}

		public bool SetOrderFast_LEVCOD()
		{
			return SetOrderFast( "LEVCOD" );
		}

		public bool SetOrderFast_LEVCOD2()
		{
			return SetOrderFast( "LEVCOD2" );
		}

		public bool SetOrderFast_AANVKOPID()
		{
			return SetOrderFast( "AANVKOPID" );
		}

		public bool SetOrderFast_ASSORTINR()
		{
			return SetOrderFast( "ASSORTINR" );
		}

		public bool SetOrderFast_BESTEL2()
		{
			return SetOrderFast( "BESTEL2" );
		}

		public bool SetOrderFast_SCANCODE2()
		{
			return SetOrderFast( "SCANCODE2" );
		}

		public bool SetOrderFast_BOEKETOPDR()
		{
			return SetOrderFast( "BOEKETOPDR" );
		}

		public bool SetOrderFast_BOEKETDAT()
		{
			return SetOrderFast( "BOEKETDAT" );
		}

		public bool SetOrderFast_CPARTIJNR()
		{
			return SetOrderFast( "CPARTIJNR" );
		}

		public bool SetOrderFast_LEVCOD3()
		{
			return SetOrderFast( "LEVCOD3" );
		}

		public bool SetOrderFast_PARTIJNRREAL()
		{
			return SetOrderFast( "PARTIJNRREAL" );
		}

		public bool SetOrderFast_VSINKORDID()
		{
			return SetOrderFast( "VSINKORDID" );
		}

		public bool SetOrderFast_VOORDEAD()
		{
			return SetOrderFast( "VOORDEAD" );
		}

		public bool SetOrderFast_CREATIE()
		{
			return SetOrderFast( "CREATIE" );
		}

		public bool SetOrderFast_DEVISIELEVCOD()
		{
			return SetOrderFast( "DEVISIELEVCOD" );
		}

		public bool SetOrderFast_DEVISIECART()
		{
			return SetOrderFast( "DEVISIECART" );
		}

		/// <summary>
		/// The mixed case of this order name is repeated in Seek_WSKoppelBeheer, so a change here
		/// has to be made there as well.
		/// </summary>
		public bool SetOrderFast_WSKoppelBeheer()
		{
			return SetOrderFast( "WSKoppelBeheer" );
		}

		public bool SetOrderFast_FDGUIDSUP()
		{
			return SetOrderFast( "FDGUIDSUP" );
		}

		/// <summary>
		/// VpartijREAL is a different string from VPARTIJNR even though both orders serve vpartijnr
		/// lookups, and Seek_VpartijREAL uses this exact spelling.
		/// </summary>
		public bool SetOrderFast_VpartijREAL()
		{
			return SetOrderFast( "VpartijREAL" );
		}
		#endregion

		#region seek

		/// <summary>
		/// The order is set first so the seek runs against the _version order. The bool from
		/// SetOrderFast is not looked at, so the value returned is the seek result alone.
		/// </summary>
		public bool Seek__version( long _version )
		{
			SetOrderFast( "_version" );

			// The array holds one pair whose value is a required long, so this key has no optional
			// parts.
			return SeekIgnoreNullValues(new object[] {
							"_version", _version
			} );
		}

		/// <summary>
		/// Only buf is required. For example, Seek_CELCOD_PARTIJTXT(b, d) builds 16 entries: b and
		/// d fill the buf and devisie slots, and the six slots after them hold null.
		/// </summary>
		public bool Seek_CELCOD_PARTIJTXT( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? celcod = null, Pelvirel.Data.Common.SeekString? partijtxt = null, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null, DateTime? partijdat = null )
		{
			SetOrderFast( "CELCOD_PARTIJTXT" );

			// Names sit at even indexes and values at odd ones, in parameter order. The pair names
			// are lower case while the order name is upper case.
			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "celcod", celcod, "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// Seek_DEV_LOC(b) yields {"buf", b, "devisie", null, "locatie", null}, six entries of
		/// which two values are null.
		/// </summary>
		public bool Seek_DEV_LOC( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? locatie = null )
		{
			SetOrderFast( "DEV_LOC" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "locatie", locatie
			} );
		}

		/// <summary>
		/// Same pairs as Seek_CELCOD_PARTIJTXT without celcod, giving seven pairs and fourteen
		/// entries.
		/// </summary>
		public bool Seek_PARTIJTXT2( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? partijtxt = null, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null, DateTime? partijdat = null )
		{
			SetOrderFast( "PARTIJTXT2" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// chrono is an int here, while partijnr in Seek_KLOKORD2 and bestelpartijnr in Seek_BESTEL
		/// are long. Each value goes into the object array boxed as the type it has.
		/// </summary>
		public bool Seek_CELCOD2( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, int? chrono = null )
		{
			SetOrderFast( "CELCOD2" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "chrono", chrono
			} );
		}

		/// <summary>
		/// artlen comes before partijtxt in this key, the reverse of Seek_CELCOD_PARTIJTXT, so
		/// callers passing arguments by position must follow this order.
		/// </summary>
		public bool Seek_CELCOD_LENGTE( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? celcod = null, Int16? artlen = null, Pelvirel.Data.Common.SeekString? partijtxt = null )
		{
			SetOrderFast( "CELCOD_LENGTE" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "celcod", celcod, "artlen", artlen, "partijtxt", partijtxt
			} );
		}

		public bool Seek_CELCOD( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? celcod = null, int? chrono = null )
		{
			SetOrderFast( "CELCOD" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "celcod", celcod, "chrono", chrono
			} );
		}

		/// <summary>
		/// Seek_BESTEL is led by buf, while Seek_BESTEL2 is led by bestelpartijnr. The two use the
		/// same three names in a different order under different order names.
		/// </summary>
		public bool Seek_BESTEL( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, long? bestelpartijnr = null )
		{
			SetOrderFast( "BESTEL" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "bestelpartijnr", bestelpartijnr
			} );
		}

		public bool Seek_CELCOD_DATUM( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? celcod = null, DateTime? partijdat = null )
		{
			SetOrderFast( "CELCOD_DATUM" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "celcod", celcod, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// Unlike most buf-led seeks here, artnr comes before devisie, both in the parameters and
		/// in the array.
		/// </summary>
		public bool Seek_ARTNR( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? artnr = null, Pelvirel.Data.Common.SeekString? devisie = null )
		{
			SetOrderFast( "ARTNR" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "artnr", artnr, "devisie", devisie
			} );
		}

		public bool Seek_VEILGRP_PARTIJTXT( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? veilgrp = null, Pelvirel.Data.Common.SeekString? partijtxt = null, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null, DateTime? partijdat = null )
		{
			SetOrderFast( "VEILGRP_PARTIJTXT" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "veilgrp", veilgrp, "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// inhrestant is a plain int, so this seek passes exactly one pair and its value cannot be
		/// a defaulted null.
		/// </summary>
		public bool Seek_INHRESTANT( int inhrestant )
		{
			SetOrderFast( "INHRESTANT" );

			return SeekIgnoreNullValues(new object[] {
							"inhrestant", inhrestant
			} );
		}

		/// <summary>
		/// inkopernr is a SeekString here, not a number, and chrono follows it as the last optional
		/// part.
		/// </summary>
		public bool Seek_KLOKORD( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? inkopernr = null, int? chrono = null )
		{
			SetOrderFast( "KLOKORD" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "inkopernr", inkopernr, "chrono", chrono
			} );
		}

		/// <summary>
		/// partijnr is an optional long after buf and devisie, whereas Seek_PARTIJ makes it the
		/// required leading value.
		/// </summary>
		public bool Seek_KLOKORD2( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, long? partijnr = null )
		{
			SetOrderFast( "KLOKORD2" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "partijnr", partijnr
			} );
		}

		/// <summary>
		/// vpartijnr is required and comes first, with devisie optional after it. Seek_VpartijREAL
		/// uses the same pair name on its own under another order.
		/// </summary>
		public bool Seek_VPARTIJNR( long vpartijnr, Pelvirel.Data.Common.SeekString? devisie = null )
		{
			SetOrderFast( "VPARTIJNR" );

			return SeekIgnoreNullValues(new object[] {
							"vpartijnr", vpartijnr, "devisie", devisie
			} );
		}

		public bool Seek_VEILGRP_DATUM( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? veilgrp = null, DateTime? partijdat = null )
		{
			SetOrderFast( "VEILGRP_DATUM" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "veilgrp", veilgrp, "partijdat", partijdat
			} );
		}

		public bool Seek_KLOKORD_PARTIJTXT( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? inkopernr = null, Pelvirel.Data.Common.SeekString? partijtxt = null, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null, DateTime? partijdat = null )
		{
			SetOrderFast( "KLOKORD_PARTIJTXT" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "inkopernr", inkopernr, "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// partijnr is the required lead here and buf the last optional part, the reverse of the
		/// buf-led seeks.
		/// </summary>
		public bool Seek_PARTIJ( long partijnr, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? buf = null )
		{
			SetOrderFast( "PARTIJ" );

			return SeekIgnoreNullValues(new object[] {
							"partijnr", partijnr, "devisie", devisie, "buf", buf
			} );
		}

		/// <summary>
		/// The pairs are identical to Seek_CELCOD_PARTIJTXT, and only the order name given to
		/// SetOrderFast differs.
		/// </summary>
		public bool Seek_PARTIJTXT( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? celcod = null, Pelvirel.Data.Common.SeekString? partijtxt = null, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null, DateTime? partijdat = null )
		{
			SetOrderFast( "PARTIJTXT" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "celcod", celcod, "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// Like Seek_CELCOD_LENGTE without celcod, so artlen directly follows devisie.
		/// </summary>
		public bool Seek_CELCOD2_LENGTE( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Int16? artlen = null, Pelvirel.Data.Common.SeekString? partijtxt = null )
		{
			SetOrderFast( "CELCOD2_LENGTE" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "artlen", artlen, "partijtxt", partijtxt
			} );
		}

		public bool Seek_INETAANB( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? inetaanb = null )
		{
			SetOrderFast( "INETAANB" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "inetaanb", inetaanb
			} );
		}

		/// <summary>
		/// The only buf-led seek without a devisie pair. Its optional parentnr is a long.
		/// </summary>
		public bool Seek_LOCATIE( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? locatie = null, long? parentnr = null )
		{
			SetOrderFast( "LOCATIE" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "locatie", locatie, "parentnr", parentnr
			} );
		}

		/// <summary>
		/// Like Seek_CELCOD_DATUM without celcod, so partijdat follows devisie directly.
		/// </summary>
		public bool Seek_CELCOD2_DATUM( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, DateTime? partijdat = null )
		{
			SetOrderFast( "CELCOD2_DATUM" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// This ends with partijtxt, while Seek_VEILGRP_CHRONO ends with an int chrono after the
		/// same three leading pairs.
		/// </summary>
		public bool Seek_VEILGRP( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? veilgrp = null, Pelvirel.Data.Common.SeekString? partijtxt = null )
		{
			SetOrderFast( "VEILGRP" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "veilgrp", veilgrp, "partijtxt", partijtxt
			} );
		}

		public bool Seek_VEILGRP_CHRONO( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? veilgrp = null, int? chrono = null )
		{
			SetOrderFast( "VEILGRP_CHRONO" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "veilgrp", veilgrp, "chrono", chrono
			} );
		}

		/// <summary>
		/// The scan code is the whole key, so the array always holds one pair.
		/// </summary>
		public bool Seek_SCANCODE( Pelvirel.Data.Common.SeekString scancode )
		{
			SetOrderFast( "SCANCODE" );

			return SeekIgnoreNullValues(new object[] {
							"scancode", scancode
			} );
		}

		/// <summary>
		/// partijdat comes fourth here, before partijtxt, whereas Seek_PARTIJTXT puts it last. The
		/// same positional arguments therefore land in different slots in the two seeks.
		/// </summary>
		public bool Seek_PARTIJDAT( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? celcod = null, DateTime? partijdat = null, Pelvirel.Data.Common.SeekString? partijtxt = null, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null )
		{
			SetOrderFast( "PARTIJDAT" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "celcod", celcod, "partijdat", partijdat, "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat
			} );
		}

		/// <summary>
		/// Same as Seek_PARTIJDAT without celcod: seven pairs, with partijdat third.
		/// </summary>
		public bool Seek_PARTIJDAT2( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, DateTime? partijdat = null, Pelvirel.Data.Common.SeekString? partijtxt = null, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null )
		{
			SetOrderFast( "PARTIJDAT2" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "partijdat", partijdat, "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat
			} );
		}

		/// <summary>
		/// No devisie pair. The date directly follows the required buf, giving six pairs.
		/// </summary>
		public bool Seek_ALLPTYDAT( Pelvirel.Data.Common.SeekString buf, DateTime? partijdat = null, Pelvirel.Data.Common.SeekString? partijtxt = null, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null )
		{
			SetOrderFast( "ALLPTYDAT" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "partijdat", partijdat, "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat
			} );
		}

		public bool Seek_TEMPLTCODE( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? templtcode = null )
		{
			SetOrderFast( "TEMPLTCODE" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "templtcode", templtcode
			} );
		}

		/// <summary>
		/// Led by partijtxt with neither buf nor devisie, and partijdat is the last of five pairs.
		/// </summary>
		public bool Seek_ALLESTXT( Pelvirel.Data.Common.SeekString partijtxt, Int16? artlen = null, Int16? gewicht = null, Int16? potmaat = null, DateTime? partijdat = null )
		{
			SetOrderFast( "ALLESTXT" );

			return SeekIgnoreNullValues(new object[] {
							"partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// expartijnr is a long here, while Seek_LEVCOD2 takes expartijnr2 as a SeekString. Both
		/// end with an optional long partijnr.
		/// </summary>
		public bool Seek_LEVCOD( Pelvirel.Data.Common.SeekString levcod, long? expartijnr = null, long? partijnr = null )
		{
			SetOrderFast( "LEVCOD" );

			return SeekIgnoreNullValues(new object[] {
							"levcod", levcod, "expartijnr", expartijnr, "partijnr", partijnr
			} );
		}

		public bool Seek_LEVCOD2( Pelvirel.Data.Common.SeekString levcod, Pelvirel.Data.Common.SeekString? expartijnr2 = null, long? partijnr = null )
		{
			SetOrderFast( "LEVCOD2" );

			return SeekIgnoreNullValues(new object[] {
							"levcod", levcod, "expartijnr2", expartijnr2, "partijnr", partijnr
			} );
		}

		/// <summary>
		/// Two long values: aanvkopid is required and bestelpartijnr is optional.
		/// </summary>
		public bool Seek_AANVKOPID( long aanvkopid, long? bestelpartijnr = null )
		{
			SetOrderFast( "AANVKOPID" );

			return SeekIgnoreNullValues(new object[] {
							"aanvkopid", aanvkopid, "bestelpartijnr", bestelpartijnr
			} );
		}

		/// <summary>
		/// devisie is the required lead here rather than an optional second part as in the buf-led
		/// seeks, and partijdat comes last.
		/// </summary>
		public bool Seek_ASSORTINR( Pelvirel.Data.Common.SeekString devisie, Pelvirel.Data.Common.SeekString? assortinr = null, DateTime? partijdat = null )
		{
			SetOrderFast( "ASSORTINR" );

			return SeekIgnoreNullValues(new object[] {
							"devisie", devisie, "assortinr", assortinr, "partijdat", partijdat
			} );
		}

		/// <summary>
		/// The required long leads and buf closes the key, mirroring Seek_BESTEL.
		/// </summary>
		public bool Seek_BESTEL2( long bestelpartijnr, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? buf = null )
		{
			SetOrderFast( "BESTEL2" );

			return SeekIgnoreNullValues(new object[] {
							"bestelpartijnr", bestelpartijnr, "devisie", devisie, "buf", buf
			} );
		}

		public bool Seek_SCANCODE2( Pelvirel.Data.Common.SeekString scancode2 )
		{
			SetOrderFast( "SCANCODE2" );

			return SeekIgnoreNullValues(new object[] {
							"scancode2", scancode2
			} );
		}

		/// <summary>
		/// A single required long forms the whole key.
		/// </summary>
		public bool Seek_BOEKETOPDR( long boeketopdr )
		{
			SetOrderFast( "BOEKETOPDR" );

			return SeekIgnoreNullValues(new object[] {
							"boeketopdr", boeketopdr
			} );
		}

		/// <summary>
		/// The order is BOEKETDAT but the pair is named deadline. The DateTime is required, so its
		/// value is never null.
		/// </summary>
		public bool Seek_BOEKETDAT( DateTime deadline )
		{
			SetOrderFast( "BOEKETDAT" );

			return SeekIgnoreNullValues(new object[] {
							"deadline", deadline
			} );
		}

		/// <summary>
		/// A single required long forms the whole key.
		/// </summary>
		public bool Seek_CPARTIJNR( long cpartijnr )
		{
			SetOrderFast( "CPARTIJNR" );

			return SeekIgnoreNullValues(new object[] {
							"cpartijnr", cpartijnr
			} );
		}

		/// <summary>
		/// levcod is required and exartnr is an optional SeekString, giving two pairs.
		/// </summary>
		public bool Seek_LEVCOD3( Pelvirel.Data.Common.SeekString levcod, Pelvirel.Data.Common.SeekString? exartnr = null )
		{
			SetOrderFast( "LEVCOD3" );

			return SeekIgnoreNullValues(new object[] {
							"levcod", levcod, "exartnr", exartnr
			} );
		}

		/// <summary>
		/// Uses the partijnr name alone under its own order, while Seek_PARTIJ adds devisie and buf
		/// under PARTIJ.
		/// </summary>
		public bool Seek_PARTIJNRREAL( long partijnr )
		{
			SetOrderFast( "PARTIJNRREAL" );

			return SeekIgnoreNullValues(new object[] {
							"partijnr", partijnr
			} );
		}

		/// <summary>
		/// Both values are long, and verschepid may be left null.
		/// </summary>
		public bool Seek_VSINKORDID( long vsinkordid, long? verschepid = null )
		{
			SetOrderFast( "VSINKORDID" );

			return SeekIgnoreNullValues(new object[] {
							"vsinkordid", vsinkordid, "verschepid", verschepid
			} );
		}

		/// <summary>
		/// Uses the same deadline name as Seek_BOEKETDAT, but here it is optional and follows a
		/// required devisie.
		/// </summary>
		public bool Seek_VOORDEAD( Pelvirel.Data.Common.SeekString devisie, DateTime? deadline = null )
		{
			SetOrderFast( "VOORDEAD" );

			return SeekIgnoreNullValues(new object[] {
							"devisie", devisie, "deadline", deadline
			} );
		}

		/// <summary>
		/// The single DateTime pair is required.
		/// </summary>
		public bool Seek_CREATIE( DateTime creatie )
		{
			SetOrderFast( "CREATIE" );

			return SeekIgnoreNullValues(new object[] {
							"creatie", creatie
			} );
		}

		/// <summary>
		/// devisie-led with an optional levcod, giving two pairs.
		/// </summary>
		public bool Seek_DEVISIELEVCOD( Pelvirel.Data.Common.SeekString devisie, Pelvirel.Data.Common.SeekString? levcod = null )
		{
			SetOrderFast( "DEVISIELEVCOD" );

			return SeekIgnoreNullValues(new object[] {
							"devisie", devisie, "levcod", levcod
			} );
		}

		/// <summary>
		/// devisie-led with an optional cartnr, giving two pairs.
		/// </summary>
		public bool Seek_DEVISIECART( Pelvirel.Data.Common.SeekString devisie, Pelvirel.Data.Common.SeekString? cartnr = null )
		{
			SetOrderFast( "DEVISIECART" );

			return SeekIgnoreNullValues(new object[] {
							"devisie", devisie, "cartnr", cartnr
			} );
		}

		/// <summary>
		/// The pair name wskoppelingsbeheerder differs from the order name WSKoppelBeheer, so the
		/// two have to be kept in step separately.
		/// </summary>
		public bool Seek_WSKoppelBeheer( Pelvirel.Data.Common.SeekString buf, Pelvirel.Data.Common.SeekString? devisie = null, Pelvirel.Data.Common.SeekString? wskoppelingsbeheerder = null )
		{
			SetOrderFast( "WSKoppelBeheer" );

			return SeekIgnoreNullValues(new object[] {
							"buf", buf, "devisie", devisie, "wskoppelingsbeheerder", wskoppelingsbeheerder
			} );
		}

		/// <summary>
		/// levcod-led like Seek_LEVCOD, with an optional SeekString fdguidsup before the optional
		/// long partijnr.
		/// </summary>
		public bool Seek_FDGUIDSUP( Pelvirel.Data.Common.SeekString levcod, Pelvirel.Data.Common.SeekString? fdguidsup = null, long? partijnr = null )
		{
			SetOrderFast( "FDGUIDSUP" );

			return SeekIgnoreNullValues(new object[] {
							"levcod", levcod, "fdguidsup", fdguidsup, "partijnr", partijnr
			} );
		}

		/// <summary>
		/// Shares the vpartijnr pair name with Seek_VPARTIJNR but passes it alone under the
		/// VpartijREAL order.
		/// </summary>
		public bool Seek_VpartijREAL( long vpartijnr )
		{
			SetOrderFast( "VpartijREAL" );

			return SeekIgnoreNullValues(new object[] {
							"vpartijnr", vpartijnr
			} );
		}
		#endregion

	}
}
