/*
 * Describes the ACCFUST table for the Pelvirel data layer: its columns, one B-tree index on
 * AFWDATE, and four relations to customer, package and order tables. InitFields assigns every
 * column field, and both InitIndexes and InitRelations read those fields, so InitFields must run
 * first or they would receive nulls. Every relation here names its target keys explicitly, unlike
 * several in ACCFACCRED.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ACCFUST : Table<ACCFUST>
    {
        #region Relations

        /// <summary>
        /// Assigned in InitRelations. CustomerPackage and Invoice each join on two columns;
        /// Customer and Package each join on one.
        /// </summary>
        public Relation Customer;
        public Relation Package;
        public Relation CustomerPackage;
        public Relation Invoice;
        #endregion
        #region Fields

        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldString FUSTCOD;
        public FieldString FUSTTXT;
        public FieldInteger AANTAL;
        public FieldDate DATUM;
        public FieldDateTime AFWDATE;
        public FieldString AFDELING;
        public FieldInteger TOTKOLLI;
        public FieldLong PAKLIJSTNR;
        public FieldMemo OPMERKING;
        public FieldString VERKCOD;
        public FieldString SLOTPLT;
        public FieldString KOWADIBARC;
        public FieldBoolean FUSTHCRED;
        public FieldInteger WEBAKKOORDSTATUS;
        public FieldDateTime WEBAKKOORDDATUM;
        public FieldLong ACCFUSTLOGID;
        public FieldInteger ACCFUSTTYPE;
        public FieldLong ContainerId;
        public FieldInteger ProcessedStatus;
        public FieldString RequestedBy;

        #endregion
        
        #region Indexes
        public IndexBTree _AFWDATE;
        #endregion
        public ACCFUST()
        {
            Name = "ACCFUST";
        }

        public override void InitFields()
        {
            DEBNR = String(nameof(DEBNR), 6);
            ORDNR = String(nameof(ORDNR), 10);
            FUSTCOD = String(nameof(FUSTCOD), 6);
            FUSTTXT = String(nameof(FUSTTXT), 50);
            AANTAL = Integer(nameof(AANTAL));
            DATUM = Date(nameof(DATUM));
            AFWDATE = DateTime(nameof(AFWDATE));
            // AFDELING is the narrowest column, only one character long.
            AFDELING = String(nameof(AFDELING), 1);
            TOTKOLLI = Integer(nameof(TOTKOLLI));
            PAKLIJSTNR = Long(nameof(PAKLIJSTNR), default);
            OPMERKING = Memo(nameof(OPMERKING));
            VERKCOD = String(nameof(VERKCOD), 6);
            SLOTPLT = String(nameof(SLOTPLT), 30);
            KOWADIBARC = String(nameof(KOWADIBARC), 14);
            FUSTHCRED = Boolean(nameof(FUSTHCRED));
            WEBAKKOORDSTATUS = Integer(nameof(WEBAKKOORDSTATUS));
            WEBAKKOORDDATUM = DateTime(nameof(WEBAKKOORDDATUM));
            ACCFUSTLOGID = Long(nameof(ACCFUSTLOGID), default);
            ACCFUSTTYPE = Integer(nameof(ACCFUSTTYPE));
            ContainerId = Long(nameof(ContainerId), default);
            ProcessedStatus = Integer(nameof(ProcessedStatus));
            RequestedBy = String(nameof(RequestedBy), 50);
        }

        public override void InitIndexes()
        {
            // The only index on this table, keyed directly on AFWDATE, the same as the AFWDATE
            // index in ACCFACCRED.
            _AFWDATE = Index(nameof(AFWDATE)).By(AFWDATE);
        }

        public override void InitRelations()
        {
            // Target keys pair with source keys by position. For example, CustomerPackage maps
            // DEBNR to DEBFUST.DEBNR and FUSTCOD to DEBFUST.FUSTCOD, so reordering one list
            // without the other would pair different columns.
            Customer = RelationToOne<DEBITEUR>(nameof(Customer)).WithSourceKeys(DEBNR).WithTargetKeys(deb => deb.DEBNR);
            Package = RelationToOne<FUST>(nameof(Package)).WithSourceKeys(FUSTCOD).WithTargetKeys(fust => fust.FUSTCOD);
            CustomerPackage = RelationToOne<DEBFUST>(nameof(CustomerPackage)).WithSourceKeys(DEBNR, FUSTCOD).WithTargetKeys(fust => fust.DEBNR, fust => fust.FUSTCOD);
            // Invoice reaches ORDERKOP through DEBNR and ORDNR, whereas ACCFACCRED reaches the
            // same table through FACTNR and DEBNR.
            Invoice = RelationToOne<ORDERKOP>(nameof(Invoice)).WithSourceKeys(DEBNR, ORDNR).WithTargetKeys(order => order.DEBNR, order => order.ORDNR);
        }
    }
}
