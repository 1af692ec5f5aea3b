/*
 * Declares the DebEmailMessageConfig table with a long ID, two short columns, one integer column
 * and two string columns. ID is reported as the primary key and also indexed, and InitRelations is
 * overridden with an empty body. GetPrimaryKey and InitIndexes both read ID, so they rely on
 * InitFields having assigned it.
 */
using System;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
#pragma warning disable RMDT005

namespace ZenviLio {
    public class DebEmailMessageConfig:Table<DebEmailMessageConfig> {
        public FieldLong ID;
        public FieldShort EmailType;
        public FieldShort EmailSubjectType;
        public FieldInteger DagenOptellenSendtime;
        public FieldString EmailTypeLayout;
        public FieldString FinAdmin;
        public IndexBTree _ID;
        public DebEmailMessageConfig() {
            Name="DebEmailMessageConfig";
        }
        /// <summary>
        /// Builds a new one-element array on each call; if this runs before InitFields, that
        /// element is null.
        /// </summary>
        public override Field[] GetPrimaryKey() { return new Field[] { ID }; }
        public override void InitRelations() {
        }
        public override void InitFields() {
            ID = Long("ID",344,autoinc:false);
            EmailType = Short("EmailType");
            EmailSubjectType = Short("EmailSubjectType");
            DagenOptellenSendtime = Integer("DagenOptellenSendtime",default(int?),default(int?));
            EmailTypeLayout = String("EmailTypeLayout",16);
            FinAdmin = String("FinAdmin",3);
        }
        public override void InitIndexes() {
            _ID = Index("ID").
                _(ID);
        }
    }
}
