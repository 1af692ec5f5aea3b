using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    /// <summary>Tabel met telefoonnummers die een oproep hebben gedaan</summary>
    public class TELONTVANG : Table
    {
        /// <summary>Het telefoonnummer die wordt gebeld</summary>
        public FieldString TELNR;
        /// <summary>Datum en tijd van het registreren van dit telefoonnummer</summary>
        public FieldDateTime CREATIE;
        /// <summary>Is het telefoonnummer opgenomen</summary>
        public FieldBoolean OPGENOMEN;
        /// <summary>Wie heeft het telefoonnummer opgenomen</summary>
        public FieldString USERID;
        /// <summary>Wat moet het systeem doen
        ///0: wacht met maken van de PROB
        ///1: maak de PROB</summary>
        public FieldShort ACTIE;
        /// <summary>De probleem nummer waarin een probleemformulier is aangemaakt</summary>
        public FieldLong PROBID;
        /// <summary>De communicatie id, wordt bij het registreren al bepaalt zodra er een contactpersoon is gevonden bij het telefoonnummer</summary>
        public FieldLong CommId;
        /// <summary>Tijd wanneer de telefoon oproep is opgenomen alleen bij Asterisk</summary>
        public FieldDateTime Answered;
        /// <summary>Tijd wanneer er wordt opgehangen alleen bij Asterisk</summary>
        public FieldDateTime HangedUp;
        /// <summary>Medewerker die de oproep heeft opgenomen allee bij Asterisk</summary>
        public FieldString AnsweredBy;
        /// <summary>Unieke identificatie van de asterisk oproep. Wordt gebruikt bij opnemen van de oproep met dezelfde id als asterisk reference.</summary>
        public FieldString AsteriskUniqueId;

        /// <summary>Index op TELNR, CREATIE 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _TELNR;

        /// <summary>Index op ACTIE 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _ACTIE;

        /// <summary>Index op CREATIE 
        ///Unique=Nee; Range=Ja; 
        ///</summary>
        public IndexBTree _CREATIE;
        public TELONTVANG()
        {
            this.Name = @"TELONTVANG";
        }

        public override void InitFields()
        {
            // TELNR holds the calling number as received, up to 20 characters. Nothing normalises
            // it to match TelefoonNummer.Telnr.
            TELNR = String("TELNR", 20);
            CREATIE = DateTime("CREATIE");
            OPGENOMEN = Boolean("OPGENOMEN");
            USERID = String("USERID", 8);
            // ACTIE defaults to 0, which means "wait with creating the PROB". A new call therefore
            // creates no problem form until it is set to 1.
            ACTIE = Short("ACTIE", 0);
            PROBID = Long("PROBID", null, null, null, false);
            CommId = Long("CommId", null, null, null, false);
            Answered = DateTime("Answered");
            HangedUp = DateTime("HangedUp");
            // AnsweredBy is only 4 characters, while USERID allows 8, so the two fields cannot
            // hold the same user codes interchangeably.
            AnsweredBy = String("AnsweredBy", 4);
            // AsteriskUniqueId is used to match the answer event to the registered call. It is not
            // indexed, so that lookup scans the table.
            AsteriskUniqueId = String("AsteriskUniqueId", 32);
        }

        public override void InitIndexes()
        {
            // TELNR plus CREATIE gives the call history of one number in time order.
            _TELNR = Index("TELNR").Key(TELNR, Direction.Ascending).Key(CREATIE, Direction.Ascending);
            // ACTIE plus CREATIE lets a worker find pending rows with ACTIE 0 or 1, oldest first.
            _ACTIE = Index("ACTIE").Key(ACTIE, Direction.Ascending).Key(CREATIE, Direction.Ascending);
            _CREATIE = Index("CREATIE").Key(CREATIE, Direction.Ascending);
        }
    }
}
#pragma warning restore
