/*
 * Declares the NIEUWSTAG table pairing a NIEUWSITEMID with a TAG of up to 20 characters. It has
 * one single-field index on each column, so rows can be found by item id or by tag.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class NIEUWSTAG : Table
    {
        public NIEUWSTAG() : base() => this.Name = "NIEUWSTAG";

        public override void InitFields()
        {
            NIEUWSITEMID = Integer(name: "NIEUWSITEMID");
            TAG = String(name: "TAG", length: 20);
        }

        public override void InitIndexes()
        {
            _ID = Index("NIEUWSITEMID").Min().Field(NIEUWSITEMID);
            _TAG = Index("TAG").Min().Field(TAG);
        }

        public IndexBTree _ID;
        public IndexBTree _TAG;

        public FieldInteger NIEUWSITEMID { get; set; }
        public FieldString TAG { get; set; }
    }
}
