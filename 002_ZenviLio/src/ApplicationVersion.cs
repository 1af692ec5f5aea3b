/*
 * Declares the ApplicationVersion table, with one row per CompanyCode, ApplicationCode and
 * Identifier. Each row holds the machine, user, version text and date, branch, a Timestamp and a
 * RootUrl. ApplicationVersionHistory repeats part of this layout but adds Timestamp to its key.
 * That lets it keep several rows per identifier, while this table keeps one. Indexes allow lookup
 * by application code alone, by the full key, and by time.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ApplicationVersion
    /// </summary>
	public partial class ApplicationVersion : Table<ApplicationVersion>
	{
	    public FieldString CompanyCode;
        public FieldShort ApplicationCode;
        public FieldString Identifier;
        public FieldString MachineName;
        public FieldString UserName;
        public FieldString Version;
        public FieldDateTime VersionDateTime;
        public FieldString Branch;
        public FieldDateTime Timestamp;
        public FieldString RootUrl;

        public IndexBTree _ApplicationCode;
        public IndexBTree _Identifier;
        public IndexBTree _Timestamp;

		public ApplicationVersion()
		{
            Name = "ApplicationVersion";
		}

        public override Field[] GetPrimaryKey()
        {
            return new Field[] 
            { 
                CompanyCode, 
                ApplicationCode, 
                Identifier 
            };
        }

        public override void InitFields()
        {
            CompanyCode = String("CompanyCode", 6);
            ApplicationCode = Short("ApplicationCode");
            Identifier = String("Identifier", 150);
            MachineName = String("MachineName", 20);
            UserName = String("UserName", 50);
            Version = String("Version", 30);
            VersionDateTime = DateTime("VersionDateTime", null);
            Branch = String("Branch", 50);
            Timestamp = DateTime("Timestamp", null);
            RootUrl = String("RootUrl", 200);
        }

        public override void InitIndexes()
        {
            _ApplicationCode = Index("ApplicationCode")
                .AddFields(ApplicationCode);

            // _Identifier lists exactly the primary-key fields in the same order. _ApplicationCode
            // leaves out the company code, so it groups the rows of one application across all
            // companies.
            _Identifier = Index("Identifier")
                .AddFields(CompanyCode)
                .AddFields(ApplicationCode)
                .AddFields(Identifier);

            _Timestamp = Index("Timestamp")
                .AddFields(Timestamp);
        }
	}
}
