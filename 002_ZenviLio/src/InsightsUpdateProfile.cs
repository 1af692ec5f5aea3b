/*
 * Maps the InsightsUpdateProfile table, keyed on CompanyCode plus ProfileName. Its public
 * constants set the column lengths used in InitFields and supply a name pattern and message for
 * profile names. InitIndexes adds a unique index on the company code and the upper-cased profile
 * name.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class InsightsUpdateProfile : Table<InsightsUpdateProfile>
	{
		public const int CompanyCodeLength = 6;
		public const int NameLength = 120;
		public const int IdentifierLength = 250;
		public const string CompanyNameIndexName = "insightsupdateprofile_companyname";
		/// <summary>
		/// Matches one or more letters, combining marks, decimal digits, spaces, underscores or
		/// hyphens from start to end, so "Shop 2_A" passes while "Shop.2" fails.
		/// </summary>
		public const string NamePattern = @"\A[\p{L}\p{M}\p{Nd} _-]+\z";
		public const string NameValidationMessage = "Use letters, numbers, spaces, hyphens or underscores for the profile name.";

		//    1 115 c00 000
		public FieldString CompanyCode;

		//    1 115 c00 000
		public FieldString ProfileName;
		
		//    1 115 c00 000
		public FieldDateTime CreatedAtUtc;
		
		//    1 115 c00 000
		public FieldString ShopForUpdatingIdentifier;
		
		//    1 115 c00 000
		public FieldString CloudForUpdatingIdentifier;

		
		public IndexBTree _CompanyName; // insightsupdateprofile_companyname
		
		public InsightsUpdateProfile() : base()
		{
			this.Name = "InsightsUpdateProfile";
		}
		
		public override Field[] GetPrimaryKey()
		{
			return new Field[] {
				CompanyCode,
				ProfileName
			};
		}
		
		public override void InitFields()
		{
			this.CompanyCode = this.String("CompanyCode", length: CompanyCodeLength);
			this.ProfileName = this.String("ProfileName", length: NameLength);
			this.CreatedAtUtc = this.DateTime("CreatedAtUtc");
			this.ShopForUpdatingIdentifier = this.String("ShopForUpdatingIdentifier", length: IdentifierLength);
			this.CloudForUpdatingIdentifier = this.String("CloudForUpdatingIdentifier", length: IdentifierLength);

			this.CompanyCode.NotNull = true;
			this.ProfileName.NotNull = true;
			this.CreatedAtUtc.NotNull = true;
		}
		
		public override void InitIndexes()
		{
			// Upper-casing ProfileName makes uniqueness ignore letter case: within one company
			// code, "Shop" and "SHOP" map to the same key, so the second insert is rejected.
			_CompanyName = Index("CompanyName", unique: true)
				._(CompanyCode)
				._(record => UPPER(ProfileName[record]));
		}
	}
}
