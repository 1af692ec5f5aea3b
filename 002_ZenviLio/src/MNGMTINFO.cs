/*
 * Defines the MNGMTINFO table schema. The constructor sets the table name, InitFields binds each
 * public Field member to a named column through the base class helpers, and InitIndexes builds two
 * indexes from those members. The index definitions read the members that InitFields assigns, so
 * those members must be set before InitIndexes runs. The class holds no logic beyond names,
 * declared lengths and one explicit Boolean argument.
 */
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    //! De tabel waarin allerlei zaken m.b.t. exports en mails zijn opgeslagen.
    public class MNGMTINFO : Table
    {
        /// <summary>
        /// Seven prefixes (ZO, MA, DI, WO, DO, VR, ZA) each get a START DateTime, a STOP DateTime
        /// and a TIJD Integer, so keeping the groups alike means editing all seven together.
        /// </summary>
        public FieldInteger MINFOID; public FieldString NAAM; public FieldString SCRIPT; public FieldString LAYOUT; public FieldMemo PARAMS; public FieldMemo MAILADR; public FieldDateTime NEXTRUN; public FieldDateTime LASTRUN; public FieldBoolean EXCEL; public FieldDateTime ZOSTART; public FieldDateTime MASTART; public FieldDateTime DISTART; public FieldDateTime WOSTART; public FieldDateTime DOSTART; public FieldDateTime VRSTART; public FieldDateTime ZASTART; public FieldDateTime ZOSTOP; public FieldDateTime MASTOP; public FieldDateTime DISTOP; public FieldDateTime WOSTOP; public FieldDateTime DOSTOP; public FieldDateTime VRSTOP; public FieldDateTime ZASTOP; public FieldInteger ZOTIJD; public FieldInteger MATIJD; public FieldInteger DITIJD; public FieldInteger WOTIJD; public FieldInteger DOTIJD; public FieldInteger VRTIJD; public FieldInteger ZATIJD; public FieldBoolean ACTIEF; public FieldBoolean EINDMAAND; public FieldBoolean BEGINMAAND; public FieldInteger EXPORTTYPE; public FieldBoolean NOMAILEMPT; public FieldString ExportPad; public FieldString ExportBestandsNaam; public FieldBoolean VoegDatumToeAanExport; public FieldBoolean EersteWerkdagMaand; public FieldBoolean LaatsteWerkdagMaand; public FieldTime EersteWrkDgMaandStart; public FieldTime LaatsteWrkDgMaandStart; public FieldString MailBestandsNaam;
        public MNGMTINFO() { Name = "MNGMTINFO"; }
               
        public IndexBTree _MINFOID; public IndexBTree _NEXTRUN;
        public override void InitFields()
        {
            MINFOID = Integer("MINFOID");
            NAAM = String("NAAM", 50);
            SCRIPT = String("SCRIPT", 150);
            LAYOUT = String("LAYOUT", 20);
            PARAMS = Memo("PARAMS");
            MAILADR = Memo("MAILADR");
            NEXTRUN = DateTime("NEXTRUN");
            LASTRUN = DateTime("LASTRUN");
            // EXCEL is the only Boolean here passed an explicit second argument. The other Boolean
            // columns call the helper with a name alone.
            EXCEL = Boolean("EXCEL", false);
            ZOSTART = DateTime("ZOSTART");
            MASTART = DateTime("MASTART");
            DISTART = DateTime("DISTART");
            WOSTART = DateTime("WOSTART");
            DOSTART = DateTime("DOSTART");
            VRSTART = DateTime("VRSTART");
            ZASTART = DateTime("ZASTART");
            ZOSTOP = DateTime("ZOSTOP");
            MASTOP = DateTime("MASTOP");
            DISTOP = DateTime("DISTOP");
            WOSTOP = DateTime("WOSTOP");
            DOSTOP = DateTime("DOSTOP");
            VRSTOP = DateTime("VRSTOP");
            ZASTOP = DateTime("ZASTOP");
            ZOTIJD = Integer("ZOTIJD");
            MATIJD = Integer("MATIJD");
            DITIJD = Integer("DITIJD");
            WOTIJD = Integer("WOTIJD");
            DOTIJD = Integer("DOTIJD");
            VRTIJD = Integer("VRTIJD");
            ZATIJD = Integer("ZATIJD");
            ACTIEF = Boolean("ACTIEF");
            EINDMAAND = Boolean("EINDMAAND");
            BEGINMAAND = Boolean("BEGINMAAND");
            EXPORTTYPE = Integer("EXPORTTYPE");
            NOMAILEMPT = Boolean("NOMAILEMPT");
            // ExportPad is declared at 150, like SCRIPT. The two file-name columns,
            // ExportBestandsNaam and MailBestandsNaam, are declared at 30.
            ExportPad = String("ExportPad", 150);
            ExportBestandsNaam = String("ExportBestandsNaam", 30);
            VoegDatumToeAanExport = Boolean("VoegDatumToeAanExport");
            EersteWerkdagMaand = Boolean("EersteWerkdagMaand");
            LaatsteWerkdagMaand = Boolean("LaatsteWerkdagMaand");
            // These two are the only Time fields. The prefixed START and STOP columns above use
            // DateTime.
            EersteWrkDgMaandStart = Time("EersteWrkDgMaandStart");
            LaatsteWrkDgMaandStart = Time("LaatsteWrkDgMaandStart");
            MailBestandsNaam = String("MailBestandsNaam", 30);
        }
        public override void InitIndexes()
        {
            _MINFOID = Index("MINFOID")._(MINFOID);
            // ACTIEF leads the key, so rows are grouped by ACTIEF and ordered by NEXTRUN within
            // each group. A range over rows where ACTIEF is true yields them earliest NEXTRUN
            // first.
            _NEXTRUN = Index("NEXTRUN")._(ACTIEF)._(NEXTRUN);
        }
    }
}
