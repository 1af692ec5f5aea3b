/*
 * Wraps a DbTable of address rows with a long ID, an Emailadres string, a text column spelled
 * Omschrijiving and a long ContactPersoonId. Three orders, ID, ContactPersoon and Emailadres, each
 * back a one-key seek that switches to its order before it searches.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EmailAdres : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EmailAdres() : base(null) { }
        public EmailAdres(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public long ID
        {
            get => FieldGetLI("ID"); 
            set => FieldPut("ID", value);
        }

        public string Emailadres
        {
            get => FieldGetC("Emailadres"); 
            set => FieldPut("Emailadres", value);
        }

        public string Omschrijiving
        {
            get => FieldGetC("Omschrijiving"); 
            set => FieldPut("Omschrijiving", value);
        }

        public long ContactPersoonId
        {
            // ContactPersoonId is a long, and the order behind its seek is named ContactPersoon.
            get => FieldGetLI("ContactPersoonId"); 
            set => FieldPut("ContactPersoonId", value);
        }


        //Convenience functies

        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_ContactPersoon()
        {
            return SetOrderFast("ContactPersoon");
        }

        public bool SetOrderFast_Emailadres()
        {
            return SetOrderFast("Emailadres");
        }

        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }

        /// <summary>
        /// The seek switches to the ContactPersoon order and passes the long under the key
        /// contactpersoonid.
        /// </summary>
        public bool Seek_ContactPersoon(long contactpersoonid)
        {
            SetOrderFast("ContactPersoon");
            return SeekIgnoreNullValues("contactpersoonid", contactpersoonid);
        }

        /// <summary>
        /// Seek_Emailadres takes a SeekString rather than a plain string and sends it under the key
        /// emailadres.
        /// </summary>
        public bool Seek_Emailadres(SeekString emailadres)
        {
            SetOrderFast("Emailadres");
            return SeekIgnoreNullValues("emailadres", emailadres);
        }
    }
}
