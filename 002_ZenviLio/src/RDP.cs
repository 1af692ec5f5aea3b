/*
 * Defines the RDP table. Alongside a six-character DEBNR, each row stores IPADRES, USERNAME, a
 * 75-character PASSWORD, OMSCHRVING, an integer VERBINDING, the HIST flag and a 32-character
 * RDSGATEWAY. InitIndexes builds the table's only index on the DEBNR field that InitFields
 * creates.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;
 
public class RDP : Table
{
    public Pelvirel.Data.Meta.FieldString DEBNR;
    public Pelvirel.Data.Meta.FieldString IPADRES;
    public Pelvirel.Data.Meta.FieldString USERNAME;
    public Pelvirel.Data.Meta.FieldString PASSWORD;
    public Pelvirel.Data.Meta.FieldString OMSCHRVING;
    public Pelvirel.Data.Meta.FieldInteger VERBINDING;
    public Pelvirel.Data.Meta.FieldBoolean HIST;
    public Pelvirel.Data.Meta.FieldString RDSGATEWAY;

    public Pelvirel.Data.Meta.IndexBTree _DEBNR;

    public RDP()
    {
        Name = "RDP";
    }

    public override void InitFields()
    {
        this.DEBNR = this.String("DEBNR", 6, null, null);
        this.IPADRES = this.String("IPADRES", 50, null, null);
        this.USERNAME = this.String("USERNAME", 50, null, null);
        // PASSWORD is 75 characters wide, wider than the 50 used for USERNAME and IPADRES.
        this.PASSWORD = this.String("PASSWORD", 75, null, null);
        this.OMSCHRVING = this.String("OMSCHRVING", 50, null, null);
        this.VERBINDING = this.Integer("VERBINDING", null, null);
        this.HIST = this.Boolean("HIST");
        this.RDSGATEWAY = this.String("RDSGATEWAY", 32, null, null);
    }

    public override void InitIndexes()
    {
        this._DEBNR = this.Index("DEBNR")._(this.DEBNR);
    }
}
