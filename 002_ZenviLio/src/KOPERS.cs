/*
 * Buyer, contact, delivery-address and flag columns of the KOPERS table are made as typed handles
 * in InitFields, and InitIndexes builds six indexes from them. Four of the indexes start with
 * VEILCOD, so rows group by that code before the second part. Two of those compute their second
 * part from an integer column through STR with width 5 instead of using the field itself. No
 * primary key is overridden in this class.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class KOPERS : Table
    {
        public FieldString VEILCOD;
        public FieldInteger KOPERNR;
        public FieldString KOPERKEY;
        public FieldInteger PLAATNR;
        public FieldDouble COMMISSIE;
        public FieldString KOPERNAAM;
        public FieldString KOPERTXT1;
        public FieldString KOPERTXT2;
        public FieldString TFNR;
        public FieldString UNITCOD;
        public FieldString BRANCHCOD;
        public FieldBoolean LEVSTOP;
        public FieldBoolean INETCHECK;
        public FieldString PASSWORD;
        public FieldShort IAUTOCLOSE;
        public FieldBoolean IMMFUST;
        public FieldString ITAAL;
        public FieldString INETMOD;
        public FieldString INETTITEL;
        public FieldShort FLNETVEIL;
        public FieldBoolean FLNETLVH;
        public FieldBoolean FLNETHANDLING;
        public FieldBoolean FLNETHANDTEXT;
        public FieldString DEBNR;
        public FieldString LOCATIE;
        public FieldString IDENT;
        public FieldInteger PLAATNREKT;
        public FieldString EMAIL;
        public FieldInteger VEILKOPRNR;
        public FieldInteger OUDKOPERNR;
        public FieldString GLNCODE;
        public FieldString AFLEVNAAM;
        public FieldString STRAAT;
        public FieldString HUISNR;
        public FieldString NRTOEVOEG;
        public FieldString POSTCODE;
        public FieldString PLAATS;
        public FieldString LAND;


        /// <summary>
        /// These index handles stay null until InitIndexes assigns them; callers pick an index by
        /// the key order they need.
        /// </summary>
        public IndexBTree _PLAATNR;
        public IndexBTree _KOPERNR;
        public IndexBTree _KOPERKEY;
        public IndexBTree _VEILKOPRNR;
        public IndexBTree _VEILEAN;
        public IndexBTree _KOPERNR2;

        public KOPERS()
        {
            Name = @"KOPERS";
        }

        public override void InitFields()
        {
            VEILCOD = this.String("VEILCOD", 6);
            KOPERNR = this.Integer("KOPERNR");
            KOPERKEY = this.String("KOPERKEY", 15);
            PLAATNR = this.Integer("PLAATNR");
            COMMISSIE = this.Double("COMMISSIE", 2);
            KOPERNAAM = this.String("KOPERNAAM", 30);
            KOPERTXT1 = this.String("KOPERTXT1", 50);
            KOPERTXT2 = this.String("KOPERTXT2", 30);
            TFNR = this.String("TFNR", 20);
            UNITCOD = this.String("UNITCOD", 6);
            BRANCHCOD = this.String("BRANCHCOD", 6);
            LEVSTOP = this.Boolean("LEVSTOP");
            INETCHECK = this.Boolean("INETCHECK");
            PASSWORD = this.String("PASSWORD", 8);
            IAUTOCLOSE = this.Short("IAUTOCLOSE");
            IMMFUST = this.Boolean("IMMFUST");
            ITAAL = this.String("ITAAL", 1);
            INETMOD = this.String("INETMOD", 12);
            INETTITEL = this.String("INETTITEL", 30);
            FLNETVEIL = this.Short("FLNETVEIL");
            FLNETLVH = this.Boolean("FLNETLVH");
            FLNETHANDLING = this.Boolean("FLNETHANDLING");
            FLNETHANDTEXT = this.Boolean("FLNETHANDTEXT");
            DEBNR = this.String("DEBNR", 6);
            LOCATIE = this.String("LOCATIE", 10);
            IDENT = this.String("IDENT", 30);
            PLAATNREKT = this.Integer("PLAATNREKT");
            EMAIL = this.String("EMAIL", 80);
            VEILKOPRNR = this.Integer("VEILKOPRNR");
            OUDKOPERNR = this.Integer("OUDKOPERNR");
            GLNCODE = this.String("GLNCODE", 13);
            AFLEVNAAM = this.String("AFLEVNAAM", 50);
            STRAAT = this.String("STRAAT", 50);
            HUISNR = this.String("HUISNR", 10);
            NRTOEVOEG = this.String("NRTOEVOEG", 10);
            POSTCODE = this.String("POSTCODE", 10);
            PLAATS = this.String("PLAATS", 50);
            LAND = this.String("LAND", 6);
        }

        public override void InitIndexes()
        {
            // The lambda runs per record r, reads PLAATNR for that record and passes it to STR
            // with width 5, so the second part of the key is that string form rather than the
            // integer.
            _PLAATNR = Index().I(VEILCOD).I(r => STR(PLAATNR[r], 5));
            // Same shape as _PLAATNR but over KOPERNR; _KOPERNR2 below indexes KOPERNR alone for
            // lookups that have no VEILCOD.
            _KOPERNR = Index().I(VEILCOD).I(r => STR(KOPERNR[r], 5));
            _KOPERKEY = Index().I(KOPERKEY);
            // Unlike the two STR keys above, VEILKOPRNR goes in as the raw integer field.
            _VEILKOPRNR = Index().I(VEILCOD).I(VEILKOPRNR);
            // Pairs VEILCOD with the 13-character GLNCODE, so a GLNCODE lookup runs within one
            // VEILCOD group.
            _VEILEAN = Index().I(VEILCOD).I(GLNCODE);
            _KOPERNR2 = Index().I(KOPERNR);
        }
    }
}
