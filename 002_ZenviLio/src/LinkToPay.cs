/*
 * Declares the LinkToPay table: integer ID and GROUPID, a CODE string with size argument 200, a
 * FACTUURNUMMER, creation and expiration times, a TIMESUSED integer, the creator and a BETAALD
 * flag. It has separate B-tree indexes on ID, CODE and FACTUURNUMMER.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LinkToPay : Table<LinkToPay>
    {
        public FieldInteger ID;
        public FieldInteger GROUPID;
        public FieldString CODE;
        public FieldString FACTUURNUMMER;
        public FieldDateTime CREATIONDATE;
        public FieldDateTime EXPIRATIONDATE;
        public FieldInteger TIMESUSED;
        public FieldString CREATEDBY;
        public FieldBoolean BETAALD;
        public IndexBTree _ID;
        public IndexBTree _CODE;
        /// <summary>
        /// This index is named FACTUURNR, while the field it covers is FACTUURNUMMER, so the index
        /// name and the field name differ here.
        /// </summary>
        public IndexBTree _FACTUURNR;

        public LinkToPay()
        {
            this.Name = "LinkToPay";
        }

        /// <summary>
        /// This class has no GetPrimaryKey override, unlike LogisticAgent and the Loyalty tables,
        /// so ID is only indexed.
        /// </summary>
        public override void InitFields()
        {
            this.ID             = base.Integer("ID", null, null, null);
            this.GROUPID        = base.Integer("GROUPID", null, null, null);
            this.CODE           = base.String("CODE", 200, null, null);
            this.FACTUURNUMMER  = base.String("FACTUURNUMMER", 10, null, null);
            this.CREATIONDATE   = base.DateTime("CREATIONDATE", null, null);
            this.EXPIRATIONDATE = base.DateTime("EXPIRATIONDATE", null, null);
            this.TIMESUSED      = base.Integer("TIMESUSED", null, null, null);
            this.CREATEDBY      = base.String("CREATEDBY", 6, null, null);
            this.BETAALD        = base.Boolean("BETAALD", null, null);
        }

        public override void InitIndexes()
        {
            this._ID            = base.Index("ID").Field(this.ID);
            this._CODE          = base.Index("CODE").Field(this.CODE);
            this._FACTUURNR     = base.Index("FACTUURNR").Field(this.FACTUURNUMMER);
        }
    }
}
