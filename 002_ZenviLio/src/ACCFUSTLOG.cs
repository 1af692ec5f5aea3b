/*
 * Defines the ACCFUSTLOG table with twelve columns and one B-tree index on ID. InitFields must run
 * before InitIndexes, which reads the ID field.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ACCFUSTLOG : Table<ACCFUSTLOG>
    {
        #region Relations

        public Relation AccFustReg;
        #endregion
        #region Fields

        public FieldLong ID;
        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldString USERID;
        public FieldString FUSTCODE;
        public FieldLong PAKLIJSTNR;
        public FieldDateTime CREATED;
        public FieldInteger ORIGINEELFUSTAANTAL;
        public FieldInteger ACCORDEERVERSCHIL;
        public FieldInteger WEBAKKOORDSTATUS;
        public FieldString MESSAGE;
        public FieldInteger LOGTYPE;
        #endregion
        
        #region Indexes
        public IndexBTree _ID;
        #endregion
        public ACCFUSTLOG()
        {
            Name = "ACCFUSTLOG";
        }

        public override void InitFields()
        {
            // ID is the only Long here given a third argument. It is created with Long rather than
            // PrimaryKeyAndIndex, so its index is declared separately in InitIndexes.
            ID = Long(nameof(ID), default, 305);
            DEBNR = String(nameof(DEBNR), 6);
            ORDNR = String(nameof(ORDNR), 10);
            USERID = String(nameof(USERID), 8);
            // FUSTCODE is sized 8, while the matching FUSTCOD column in ACCFUST is sized 6.
            FUSTCODE = String(nameof(FUSTCODE), 8);
            PAKLIJSTNR = Long(nameof(PAKLIJSTNR), default);
            CREATED = DateTime(nameof(CREATED));
            ORIGINEELFUSTAANTAL = Integer(nameof(ORIGINEELFUSTAANTAL));
            ACCORDEERVERSCHIL = Integer(nameof(ACCORDEERVERSCHIL));
            WEBAKKOORDSTATUS = Integer(nameof(WEBAKKOORDSTATUS));
            MESSAGE = String(nameof(MESSAGE), 128);
            LOGTYPE = Integer(nameof(LOGTYPE));
        }

        public override void InitIndexes()
        {
            // Keys directly on ID, with no key expression.
            _ID = Index(nameof(ID)).By(ID);
        }
    }
}
