/*
 * Represents one table of an ADS data dictionary and hands out field objects that share this table
 * and its dictionary, so their property reads query the same connection.
 */
using System.Collections;

namespace Pelvirel
{
	public class AdsDDTable : DbDDTable
	{
		private AdsDictionary dictionary;
		private string name;
        
		public AdsDDTable()
		{
		}
		public AdsDDTable(AdsDictionary dictionary, string name)
		{
			this.name=name;
			this.dictionary=dictionary;		
		}
        #region Properties

        #region Implementation of the abstarct methods
        /// <summary>
        /// Gets the fields of a table.
        /// </summary>
        public override DbDDField[] Fields
        {
            get
            {
                ArrayList arr = new ArrayList();
                // A new array is built on every read, in the order ACE32 returns the field names;
                // a table without fields gives an empty array.
                foreach (string fld in ACE32.AdsDDGetObjects(
                    dictionary.ConnHandle,
                    AdsDDObjectType.Field,
                    name))
                {
                    arr.Add(new AdsDDField(dictionary, this, fld));
                }
                return (AdsDDField[])arr.ToArray(typeof(AdsDDField));
            }
        }
        #endregion

        public override string Name
        {
            get
            {
                return name;
            }
        }

        #endregion 

        #region GetField
        public override DbDDField GetField(string fieldName)
        {
            // Nothing is looked up here, so an unknown name only shows up when a property of the
            // returned field queries the dictionary.
            return new AdsDDField(dictionary, this, fieldName);
        }
        #endregion
    }
}
