/*
 * Typed access to ImportVerdeelLijst rows: eleven properties covering long identifiers, an int,
 * strings, a bool and two DateTime columns read through FieldGetTS. The three long columns are
 * read with FieldGetLI and written as doubles. Two order tags, primarykey and ID, each have a seek
 * that sends the same single "id" key.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table ImportVerdeelLijst (ImportVerdeelLijst.DBF)
/// </summary>
public class ImportVerdeelLijst : DecoratedDbTable, IStronglyTypedDbTable
{
    public ImportVerdeelLijst() : base(null)
    {
    }

    public ImportVerdeelLijst(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //ImportVerdeelLijst.ID
    public long ID
    {
        get => FieldGetLI("ID");
        // The long is cast to double before FieldPut, so ID = 1001 writes 1001.0; the cast is
        // exact for magnitudes up to 2^53.
        set => FieldPut("ID", (double)value);
    }

    //ImportVerdeelLijst.DeadlineNr
    public int DeadlineNr
    {
        get => FieldGetI("DeadlineNr");
        set => FieldPut("DeadlineNr", value);
    }

    //ImportVerdeelLijst.VerschepingsNummer
    public long VerschepingsNummer
    {
        get => FieldGetLI("VerschepingsNummer");
        // Same long-to-double conversion as ID; LeverLocatieId below follows it too.
        set => FieldPut("VerschepingsNummer", (double)value);
    }

    //ImportVerdeelLijst.LeverancierCode
    public string LeverancierCode
    {
        get => FieldGetC("LeverancierCode");
        set => FieldPut("LeverancierCode", value);
    }

    //ImportVerdeelLijst.BevestigdOp
    public DateTime BevestigdOp
    {
        // BevestigdOp and GeprintOp are both read with FieldGetTS.
        get => FieldGetTS("BevestigdOp");
        set => FieldPut("BevestigdOp", value);
    }

    //ImportVerdeelLijst.LeverLocatieId
    public long LeverLocatieId
    {
        get => FieldGetLI("LeverLocatieId");
        set => FieldPut("LeverLocatieId", (double)value);
    }

    //ImportVerdeelLijst.Geprint
    public bool Geprint
    {
        // Geprint is the only logical column, read with FieldGetL.
        get => FieldGetL("Geprint");
        set => FieldPut("Geprint", value);
    }

    //ImportVerdeelLijst.BevestigdDoor
    public string BevestigdDoor
    {
        get => FieldGetC("BevestigdDoor");
        set => FieldPut("BevestigdDoor", value);
    }

    //ImportVerdeelLijst.GeprintDoor
    public string GeprintDoor
    {
        get => FieldGetC("GeprintDoor");
        set => FieldPut("GeprintDoor", value);
    }

    //ImportVerdeelLijst.GeprintOp
    public DateTime GeprintOp
    {
        get => FieldGetTS("GeprintOp");
        set => FieldPut("GeprintOp", value);
    }

    //ImportVerdeelLijst.PathToPdf
    public string PathToPdf
    {
        get => FieldGetC("PathToPdf");
        set => FieldPut("PathToPdf", value);
    }

    public bool SetOrderFast_primarykey()
    {
        return SetOrderFast("primarykey");
    }

    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }

    public bool Seek_primarykey(object id)
    {
        SetOrderFast("primarykey");
        // Seek_primarykey and Seek_ID build the identical array { "id", id } and differ only in
        // the tag set first; id is object and passes through unconverted.
        return SeekIgnoreNullValues(new object[] { "id", id });
    }

    public bool Seek_ID(object id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(new object[] { "id", id });
    }
}
