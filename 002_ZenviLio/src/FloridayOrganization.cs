/*
 * Describes a table that maps a 36-character organization id to a 13-character company GLN, with
 * creation and modification times. It has an identity ID as primary key and an index on CompanyGln
 * so a row can be found by GLN.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class FloridayOrganization : Table<FloridayOrganization>
    {
        public FieldLong ID;
        public FieldString OrganizationId;
        public FieldString CompanyGln;
        public FieldDateTime Created;
        public FieldDateTime Modified;
        public IndexBTree _ID;
        public IndexBTree _CompanyGln;

        public FloridayOrganization()
        {
            Name = "FloridayOrganization";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ID };
        }

        public override void InitFields()
        {
            ID = Long(name: "ID", identity: 311);
            OrganizationId = String(name: "OrganizationId", size: 36);
            CompanyGln = String(name: "CompanyGln", size: 13); ;
            Created = DateTime(name: "Created");
            Modified = DateTime(name: "Modified");
        }

        public override void InitIndexes()
        {
            _ID = Index(name: "ID").With(ID);
            // OrganizationId has no index, so lookups by it are not served by an index on this
            // table.
            _CompanyGln = Index(name: "CompanyGln").With(CompanyGln);
        }
    }
}
