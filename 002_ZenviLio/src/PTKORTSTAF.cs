/*
 * Defines PTKORTSTAF, rows of SCHEMAID, DAGEN and KORTING.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class PTKORTSTAF : Table<PTKORTSTAF>
{
    public Pelvirel.Data.Meta.FieldInteger SCHEMAID;
    public Pelvirel.Data.Meta.FieldInteger DAGEN;
    public Pelvirel.Data.Meta.FieldDouble KORTING;

    public Pelvirel.Data.Meta.IndexBTree _SCHEMADAG;

    public PTKORTSTAF()
    {
        Name = "PTKORTSTAF";
    }

    public override void InitFields()
    {
        this.SCHEMAID = this.Integer("SCHEMAID", null, null);
        this.DAGEN = this.Integer("DAGEN", null, null);
        this.KORTING = this.Double("KORTING");
    }

    public override void InitIndexes()
    {
        // KORTING is part of the key, so rows that share a SCHEMAID and DAGEN are ordered further
        // by KORTING; two rows for SCHEMAID 1 and DAGEN 30 with KORTING 2.5 and 5.0 stay distinct
        // index entries.
        this._SCHEMADAG = this.Index("SCHEMAID")._(this.SCHEMAID)._(this.DAGEN)._(this.KORTING);
    }
}
