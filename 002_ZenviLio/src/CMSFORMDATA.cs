/*
 * Describes the CMSFORMDATA table as name and value rows grouped by REGISTRATIONID, with form name
 * and id, registration and processed times, and a B-tree index on REGISTRATIONID for reading every
 * row of one registration.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
	public class CMSFORMDATA : Table
	{
		public FieldLong REGISTRATIONID;
		public FieldString FORMNAME;
		public FieldLong FORMID;
		public FieldString FIELDNAME;
		public FieldString FIELDVALUE;
		public FieldDateTime REGISTRATIONDATE;
		public FieldDateTime PROCESSEDDATE;
		public IndexBTree _REGISTRATIONID;
		public CMSFORMDATA()
		{
			Name = "CMSFORMDATA";
		}

		public override Field[] GetPrimaryKey()
		{
			// The composite key allows many rows per REGISTRATIONID but rejects a second row with
			// the same FIELDNAME under it.
			return new Field[] { REGISTRATIONID, FIELDNAME };
		}

		public override void InitFields()
		{
			REGISTRATIONID = Long("REGISTRATIONID", null, 320);
			FORMNAME = String("FORMNAME", 50);
			FORMID = Long("FORMID");
			FIELDNAME = String("FIELDNAME", 250);
			FIELDVALUE = String("FIELDVALUE", 250);
			REGISTRATIONDATE = DateTime("REGISTRATIONDATE");
			PROCESSEDDATE = DateTime("PROCESSEDDATE");
		}
		public override void InitIndexes()
		{
			_REGISTRATIONID = Index("REGISTRATIONID")
			._(REGISTRATIONID);
		}
	}
}
