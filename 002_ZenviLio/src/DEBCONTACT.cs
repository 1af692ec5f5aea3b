/*
 * Describes DEBCONTACT, which holds contact values per DEBNR together with type and list-sort
 * integers, several 6-character codes, two flags and two integer IDs. InitFields declares the
 * columns, and InitIndexes then builds ten B-tree indexes over those field objects. Six of these
 * indexes end with LIJSTSRT then TYPE, so rows found by one code come out grouped by list sort and
 * then type. WAARDE carries an export expression that swaps non-blank values for fixed literals
 * chosen by TYPE.
 */
#nullable enable
namespace ZenviLio
{
    public class DEBCONTACT : Pelvirel.Data.Meta.Table<DEBCONTACT>
    {
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldInteger TYPE;
        public Pelvirel.Data.Meta.FieldInteger LIJSTSRT;
        public Pelvirel.Data.Meta.FieldString WAARDE;
        public Pelvirel.Data.Meta.FieldString OMSCHRIJVING;
        public Pelvirel.Data.Meta.FieldString KWEKCOD;
        public Pelvirel.Data.Meta.FieldString VEILCOD;
        public Pelvirel.Data.Meta.FieldString LEVCOD;
        public Pelvirel.Data.Meta.FieldString USERID;
        public Pelvirel.Data.Meta.FieldString TRANSPTR;
        public Pelvirel.Data.Meta.FieldBoolean INACTIEF;
        public Pelvirel.Data.Meta.FieldBoolean WEBSHOP;
        public Pelvirel.Data.Meta.FieldInteger INKOPERID;
        public Pelvirel.Data.Meta.FieldInteger HUB;

        public Pelvirel.Data.Meta.IndexBTree _USERID;
        public Pelvirel.Data.Meta.IndexBTree _LEVCOD;
        public Pelvirel.Data.Meta.IndexBTree _KWEKCOD;
        public Pelvirel.Data.Meta.IndexBTree _WAARDE;
        public Pelvirel.Data.Meta.IndexBTree _TRANSPTR;
        public Pelvirel.Data.Meta.IndexBTree _LIJSTSRT;
        public Pelvirel.Data.Meta.IndexBTree _TYPE;
        public Pelvirel.Data.Meta.IndexBTree _INKOPERID;
        public Pelvirel.Data.Meta.IndexBTree _HUB;
        public Pelvirel.Data.Meta.IndexBTree _DEBNR;

        public DEBCONTACT() { Name = "DEBCONTACT"; }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6, null, null);
            TYPE = Integer("TYPE", null, null);
            LIJSTSRT = Integer("LIJSTSRT", null, null);
            // The expression keeps WAARDE when trim(WAARDE) is blank. Otherwise TYPE 1 gives an
            // e-mail-style literal, TYPE 3 gives a web-address literal, and any other TYPE gives
            // the digits 123456789; for example, a row with TYPE 2 and WAARDE 'x' yields
            // 123456789.
            WAARDE = String("WAARDE", 100, null, null)
                .WithExportDebug(false, "iif(trim(WAARDE) = '', WAARDE, iif(TYPE = 1, 'test@contoso.example', iif(TYPE = 3, 'https://www.contoso.example', '123456789')))");
            OMSCHRIJVING = String("OMSCHRIJVING", 50, null, null);
            KWEKCOD = String("KWEKCOD", 6, null, null);
            VEILCOD = String("VEILCOD", 6, null, null);
            LEVCOD = String("LEVCOD", 6, null, null);
            USERID = String("USERID", 8, null, null);
            TRANSPTR = String("TRANSPTR", 6, null, null);
            INACTIEF = Boolean("INACTIEF", null);
            WEBSHOP = Boolean("WEBSHOP", null);
            INKOPERID = Integer("INKOPERID", null, null);
            HUB = Integer("HUB", null, null);
        }

        public override void InitIndexes()
        {
            // Keys on UPPER(USERID) rather than the raw column, so 'abc' and 'ABC' get the same
            // key, and a seek value has to be upper-cased to match.
            _USERID = Index("USERID")
                ._(r => UPPER(USERID[r]))
                ._(LIJSTSRT, Pelvirel.Data.Meta.Direction.Ascending)
                ._(TYPE, Pelvirel.Data.Meta.Direction.Ascending);

            _LEVCOD = Index("LEVCOD")._(LEVCOD, Pelvirel.Data.Meta.Direction.Ascending)
                ._(LIJSTSRT, Pelvirel.Data.Meta.Direction.Ascending)
                ._(TYPE, Pelvirel.Data.Meta.Direction.Ascending);

            // Leads with VEILCOD rather than KWEKCOD, so a seek narrows on KWEKCOD only once
            // VEILCOD is fixed, and rows that share a KWEKCOD under different VEILCOD values sit
            // apart.
            _KWEKCOD = Index("KWEKCOD")._(VEILCOD, Pelvirel.Data.Meta.Direction.Ascending)
                ._(KWEKCOD, Pelvirel.Data.Meta.Direction.Ascending)
                ._(LIJSTSRT, Pelvirel.Data.Meta.Direction.Ascending)
                ._(TYPE, Pelvirel.Data.Meta.Direction.Ascending);

            // Indexes WAARDE alone, with no trailing columns, so a contact value can be found
            // without knowing its DEBNR.
            _WAARDE = Index("WAARDE")._(WAARDE, Pelvirel.Data.Meta.Direction.Ascending);

            // Upper-cases TRANSPTR the same way USERID is upper-cased above, so matching ignores
            // case here too.
            _TRANSPTR = Index("TRANSPTR")._(r => UPPER(TRANSPTR[r]))
                ._(LIJSTSRT, Pelvirel.Data.Meta.Direction.Ascending)
                ._(TYPE, Pelvirel.Data.Meta.Direction.Ascending);

            _LIJSTSRT = Index("LIJSTSRT")._(LIJSTSRT, Pelvirel.Data.Meta.Direction.Ascending)
                ._(TYPE, Pelvirel.Data.Meta.Direction.Ascending);

            _TYPE = Index("TYPE")._(TYPE, Pelvirel.Data.Meta.Direction.Ascending);

            _INKOPERID = Index("INKOPERID")._(INKOPERID, Pelvirel.Data.Meta.Direction.Ascending);

            // The condition keeps rows whose HUB is 0 out of this index, so seeking HUB 0 here
            // finds nothing even when such rows exist.
            _HUB = Index("HUB").Condition(r => HUB[r] != 0)
                ._(HUB, Pelvirel.Data.Meta.Direction.Ascending)
                ._(LIJSTSRT, Pelvirel.Data.Meta.Direction.Ascending)
                ._(TYPE, Pelvirel.Data.Meta.Direction.Ascending);

            // WAARDE comes last and orders the rows that share DEBNR, LIJSTSRT and TYPE.
            _DEBNR = Index("DEBNR")._(DEBNR, Pelvirel.Data.Meta.Direction.Ascending)
                ._(LIJSTSRT, Pelvirel.Data.Meta.Direction.Ascending)
                ._(TYPE, Pelvirel.Data.Meta.Direction.Ascending)
                ._(WAARDE, Pelvirel.Data.Meta.Direction.Ascending);
        }
    }
}
