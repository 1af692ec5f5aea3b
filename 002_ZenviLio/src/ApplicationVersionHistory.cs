/*
 * Declares ApplicationVersionHistory, which keeps version text and version date per CompanyCode,
 * ApplicationCode and Identifier, like ApplicationVersion but without machine, user, branch or
 * URL. Timestamp is the fourth key field, so each identifier can have many rows, one per distinct
 * timestamp. Two writes with the same four values would share one key.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ApplicationVersionHistory
    /// </summary>
	public partial class ApplicationVersionHistory : Table<ApplicationVersionHistory>
	{
	    public FieldString CompanyCode;
        public FieldShort ApplicationCode;
        public FieldString Identifier;
        public FieldString Version;
        public FieldDateTime Timestamp;
        public FieldDateTime VersionDateTime;

        public IndexBTree _ApplicationCode;
        public IndexBTree _Identifier;
        public IndexBTree _Timestamp;
        
		public ApplicationVersionHistory()
		{
            Name = "ApplicationVersionHistory";
		}
        
        public override Field[] GetPrimaryKey()
        {
            return new Field[] 
            { 
                CompanyCode, 
                ApplicationCode, 
                Identifier,
                Timestamp
            };
        }
 
        public override void InitFields()
        {
            CompanyCode = String("CompanyCode", 6);
            ApplicationCode = Short("ApplicationCode");
            Identifier = String("Identifier", 150);
            Version = String("Version", 30);
            Timestamp = DateTime("Timestamp", null);
            VersionDateTime = DateTime("VersionDateTime", null);
        }

        public override void InitIndexes()
        {
            _ApplicationCode = Index("ApplicationCode")
                .AddFields(ApplicationCode);

            // _Identifier stops before Timestamp, so it groups all history rows of one identifier
            // without fixing their time order. _Timestamp orders rows by time alone, across all
            // companies and applications.
            _Identifier = Index("Identifier")
                .AddFields(CompanyCode)
                .AddFields(ApplicationCode)
                .AddFields(Identifier);

            _Timestamp = Index("Timestamp")
                .AddFields(Timestamp);
        }
	}
}
