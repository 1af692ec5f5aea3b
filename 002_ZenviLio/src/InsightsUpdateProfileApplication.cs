/*
 * Maps the InsightsUpdateProfileApplication table, whose rows tie a ProfileId to an application
 * code, an identifier and a release channel, keyed on all three of ProfileId, ApplicationCode and
 * Identifier. InitIndexes adds a plain index on ProfileId and two conditional unique indexes.
 * InitConstraints declares a foreign key from ProfileId to the InsightsUpdateProfile table.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class InsightsUpdateProfileApplication : Table<InsightsUpdateProfileApplication>
	{
		public const short MobileAppsApplicationCode = 6;
		public FieldInteger ProfileId;
		
		//    1 115 c00 000
		public FieldShort ApplicationCode;
		
		//    1 115 c00 000
		public FieldString Identifier;

		//    1 115 c00 000
		public FieldShort ReleaseChannel;

		
		public IndexBTree _ProfileApplication; // insightsupdateprofileapplication_2
		public IndexBTree _ProfileMobileApps; // insightsupdateprofileapplication_3
		public IndexBTree _Profile; // pdm.dmind_0
		
		public InsightsUpdateProfileApplication() : base()
		{
			this.Name = "InsightsUpdateProfileApplication";
		}
		
		public override Field[] GetPrimaryKey()
		{
			return new Field[] {
				ProfileId,
				ApplicationCode,
				Identifier
			};
		}
		
		public override void InitFields()
		{
			this.ProfileId = this.Integer("ProfileId");
			this.ApplicationCode = this.Short("ApplicationCode");
			this.Identifier = this.String("Identifier", length: 250);
			this.ReleaseChannel = this.Short("ReleaseChannel");
			this.ProfileId.NotNull = true;
			this.ApplicationCode.NotNull = true;
			this.ReleaseChannel.NotNull = true;
		}
		
		public override void InitIndexes()
		{
			_Profile = Index("Profile")
				._(ProfileId);
			
			// Uniqueness is checked only for rows whose Identifier is non-empty; rows with an
			// empty Identifier are left out of this index.
			_ProfileApplication = Index("ProfileApplication", unique: true)
				._(ProfileId)
				._(ApplicationCode)
				._(Identifier)
				.Condition(record =>  Identifier[record] != "");
			
			// Allows at most one row per profile with ApplicationCode 6. A second row for profile
			// 7 with code 6 is rejected even when its Identifier differs, while rows with code 5
			// are not limited by this index.
			_ProfileMobileApps = Index("ProfileMobileApps", unique: true)
				._(ProfileId)
				._(ApplicationCode)
				.Condition(record => (ApplicationCode[record] == MobileAppsApplicationCode));
		}
		
		public override void InitConstraints()
		{
			base.AddForeignKeyConstraint("fk_insightsupdateprofileapplication_profile").
				WithFields(ProfileId).
				WithReferencesTo(
					referencedTable: new RelationName("InsightsUpdateProfile", "public"),
					fields: new string[] { 
						"_pkey"
					}
				
				);
		}
	}
}
