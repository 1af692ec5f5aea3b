/*
 * Describes the KassaDagafsluiting table. Each row has a long ID primary key, a DatumTijd, a User,
 * a FinancieleAdministratie code, four double totals and fifteen integer counts named Cent1
 * through Euro500. InitFields assigns every field that GetPrimaryKey and InitIndexes read, so it
 * has to run first. Rows can be looked up by ID or by FinancieleAdministratie.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KassaDagafsluiting : Table<KassaDagafsluiting>
    {
        public FieldLong ID;
        public FieldDateTime DatumTijd;
        public FieldString User;
        public FieldString FinancieleAdministratie;
        /// <summary>
        /// The totals come in pairs, each name with and without a Kassa suffix, once for the
        /// Contante totals and once for the Pin totals.
        /// </summary>
        public FieldDouble TotaalContanteBetalingen;
        public FieldDouble TotaalContanteBetalingenKassa;
        public FieldDouble TotaalPinBetalingen;
        public FieldDouble TotaalPinBetalingenKassa;

        /// <summary>
        /// One integer count per name from Cent1 to Euro500, six Cent and nine Euro fields, each
        /// declared in InitFields with only its name.
        /// </summary>
        public FieldInteger Cent1;
        public FieldInteger Cent2;
        public FieldInteger Cent5;
        public FieldInteger Cent10;
        public FieldInteger Cent20;
        public FieldInteger Cent50;
        public FieldInteger Euro1;
        public FieldInteger Euro2;
        public FieldInteger Euro5;
        public FieldInteger Euro10;
        public FieldInteger Euro20;
        public FieldInteger Euro50;
        public FieldInteger Euro100;
        public FieldInteger Euro200;
        public FieldInteger Euro500;

        public IndexBTree _ID;
        public IndexBTree _FinancieleAdministratie;

        /// <summary>
        /// Expression-bodied like the constructor below, it builds a new one-element array on every
        /// call.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[] { ID };

        public KassaDagafsluiting() { this.Name = "KassaDagafsluiting"; }

        public override void InitFields()
        {
            ID = Long("ID");
            DatumTijd = DateTime("DatumTijd");
            // User allows 8 characters and FinancieleAdministratie allows 3.
            User = String("User", 8);
            FinancieleAdministratie = String("FinancieleAdministratie", 3);
            // All four totals pass the same second argument, 2, to Double.
            TotaalContanteBetalingen = Double("TotaalContanteBetalingen", 2);
            TotaalContanteBetalingenKassa = Double("TotaalContanteBetalingenKassa", 2);
            TotaalPinBetalingen = Double("TotaalPinBetalingen", 2);
            TotaalPinBetalingenKassa = Double("TotaalPinBetalingenKassa", 2);

            Cent1 = Integer("Cent1");
            Cent2 = Integer("Cent2");
            Cent5 = Integer("Cent5");
            Cent10 = Integer("Cent10");
            Cent20 = Integer("Cent20");
            Cent50 = Integer("Cent50");
            Euro1 = Integer("Euro1");
            Euro2 = Integer("Euro2");
            Euro5 = Integer("Euro5");
            Euro10 = Integer("Euro10");
            Euro20 = Integer("Euro20");
            Euro50 = Integer("Euro50");
            Euro100 = Integer("Euro100");
            Euro200 = Integer("Euro200");
            Euro500 = Integer("Euro500");
        }

        public override void InitIndexes()
        {
            _ID = Index("ID").Key(ID);
            _FinancieleAdministratie = Index("FinancieleAdministratie").Key(FinancieleAdministratie);
        }
    }
}
