/*
 * Defines the LevStopLog table: InitFields creates seven columns, GetPrimaryKey names ID as the
 * sole key, and InitIndexes adds a single-column index on that same ID, reading the field
 * InitFields set.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LevStopLog : Table<LevStopLog> {
    public FieldLong ID;
    public FieldString Debnr;
    public FieldDateTime Creatie;
    public FieldShort Process;
    public FieldBoolean LevStop;
    public FieldString UserID;
    public FieldInteger Reden;

    public IndexBTree _ID;

    public LevStopLog() {
        this.Name = "LevStopLog";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { ID };
    }

    public override void InitFields() {
        ID = Long("ID", null, Index:245);
        // A size of 6 matches the LEVVOORACC.DEBNR and CustomerId columns elsewhere in these
        // files, and UserID's 8 matches the other user id columns.
        Debnr = String("Debnr", Size:6);
        Creatie = DateTime("Creatie");
        Process = Short("Process");
        LevStop = Boolean("LevStop");
        UserID = String("UserID", Size:8);
        Reden = Integer("Reden");
    }

    public override void InitIndexes() {
        _ID = Index("ID")._(ID);
    }
}
