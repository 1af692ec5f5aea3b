/*
 * Typed wrapper over a DbTable with a long ID, Telnr, Omschrijiving, a long ContactPersoonId, an
 * int Type and Extensie, all mapped by column name to base getters and FieldPut. Two orders are
 * exposed, ID and ContactPersoon. ContactPersoon is an order name rather than a column, and its
 * seek passes contactpersoonid as the key.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class TelefoonNummer : DecoratedDbTable, IStronglyTypedDbTable
    {
        public TelefoonNummer() 
            : base(null)
        {
        }

        public TelefoonNummer(Pelvirel.DbTable decorated) 
            : base(decorated)
        {
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }


        #region Properties

        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        }

        public string Telnr
        {
            get { return FieldGetC("Telnr"); }
            set { FieldPut("Telnr", value); }
        }

        /// <summary>
        /// The property name and the column string are the same literal, and changing the string
        /// changes which column is read and written.
        /// </summary>
        public string Omschrijiving
        {
            get { return FieldGetC("Omschrijiving"); }
            set { FieldPut("Omschrijiving", value); }
        }

        public long ContactPersoonId
        {
            get { return FieldGetLI("ContactPersoonId"); }
            set { FieldPut("ContactPersoonId", value); }
        }

        public int Type
        {
            get { return FieldGetI("Type"); }
            set { FieldPut("Type", value); }
        }

        public string Extensie
        {
            get { return FieldGetC("Extensie"); }
            set { FieldPut("Extensie", value); }
        }
        #endregion Properties


        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        public bool SetOrderFast_ContactPersoon()
        {
            return SetOrderFast("ContactPersoon");
        }


        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[] { "id", id });
        }

        /// <summary>
        /// Selects ContactPersoon and seeks with {"contactpersoonid", contactpersoonid}, where the
        /// long id is boxed into the array.
        /// </summary>
        public bool Seek_ContactPersoon(long contactpersoonid)
        {
            SetOrderFast("ContactPersoon");
            return SeekIgnoreNullValues(new object[] { "contactpersoonid", contactpersoonid });
        }
    }
}
