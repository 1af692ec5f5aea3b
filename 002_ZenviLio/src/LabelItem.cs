/*
 * Declares LabelItem, keyed on a long ID. Each row holds a label id, a customer GLN, a sticker
 * count, creation and print times, print file and user, line-item XML in a memo, and a server id.
 */
using Pelvirel.Data.Meta;

using System;

namespace ZenviLio;

public class LabelItem : Table<LabelItem>
{
    public FieldLong ID, ParentID;
    public FieldString LabelID;
    public FieldString CustomerPartyGLN;
    public FieldInteger AantalStickers;
    public FieldDateTime Creatie, Printed;
    public FieldString PrintFileName, PrintUserID;
    public FieldMemo LabelLineItemXML;
    /// <summary>
    /// The type matches LabelServiceServer.ID, but no relation is declared in this class.
    /// </summary>
    public FieldLong LabelServiceServerID;

    public IndexBTree _ID, _ParentID, _LabelID, _Printed, _Creatie;

    public LabelItem() => Name = "LabelItem";

    public override Field[] GetPrimaryKey() => [ID];

    public override void InitFields()
    {
        ID = Long(nameof(ID), memory: 352);
        LabelID = String(nameof(LabelID), 20);
        CustomerPartyGLN = String(nameof(CustomerPartyGLN), 20);
        AantalStickers = Integer(nameof(AantalStickers));
        ParentID = Long(nameof(ParentID));
        Creatie = DateTime(nameof(Creatie));
        Printed = DateTime(nameof(Printed));
        PrintFileName = String(nameof(PrintFileName), 100);
        PrintUserID = String(nameof(PrintUserID), 8);
        LabelLineItemXML = Memo(nameof(LabelLineItemXML));
        LabelServiceServerID = Long(nameof(LabelServiceServerID));
    }

    public override void InitIndexes()
    {
        _ID = Index(nameof(ID)) * ID;
        // ParentID is indexed on its own, so rows sharing a parent can be found directly.
        _ParentID = Index(nameof(ParentID)) * ParentID;
        _LabelID = Index(nameof(LabelID)) * LabelID * CustomerPartyGLN;
        // _Printed and _Creatie cover the same two timestamps in swapped order, so either one can
        // lead a range scan with the other as a tie-breaker.
        _Printed = Index(nameof(Printed)) * Printed * Creatie;
        _Creatie = Index(nameof(Creatie)) * Creatie * Printed;
    }
}
