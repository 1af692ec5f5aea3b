/*
 * Declares KwekerVoorraad with a long ID key, grower and auction codes, an EAN, VoorCod, a
 * creation time and an integer marking. Its four B-tree indexes order the same code fields in
 * different sequences, so searches can lead with code, EAN or VoorCod.
 */
using Pelvirel.Data.Meta;

using System;

namespace ZenviLio;

public class KwekerVoorraad : Table<KwekerVoorraad>
{
    public FieldLong ID;
    public FieldString KwekerCode;
    public FieldString KwekerVeilingCode;
    public FieldString KwekerEAN;
    public FieldString VoorCod;
    public FieldDateTime Creatie;
    public FieldInteger PartijMarkering;

    public IndexBTree _ID;
    public IndexBTree _KwekerCodeVeilCode;
    public IndexBTree _KwekerEAN;
    public IndexBTree _VoorCod;

    public KwekerVoorraad() => Name = "KwekerVoorraad";

    public override Field[] GetPrimaryKey() => [ID];

    public override void InitFields()
    {
        ID = Long(nameof(ID), memory: 339);
        KwekerCode = String(nameof(KwekerCode), 6);
        KwekerVeilingCode = String(nameof(KwekerVeilingCode), 6);
        KwekerEAN = String(nameof(KwekerEAN), 20);
        VoorCod = String(nameof(VoorCod), 6);
        Creatie = DateTime(nameof(Creatie));
        PartijMarkering = Integer(nameof(PartijMarkering));
    }

    public override void InitIndexes()
    {
        _ID = Index(nameof(ID)) * ID;
        // The index name "KwekerCodeVeilCode" is a literal, not a nameof. Its key runs KwekerCode,
        // then KwekerVeilingCode, then VoorCod.
        _KwekerCodeVeilCode = Index("KwekerCodeVeilCode") * KwekerCode * KwekerVeilingCode * VoorCod;
        _KwekerEAN = Index(nameof(KwekerEAN)) * KwekerEAN * VoorCod;
        // This index leads with VoorCod and then adds every code field, so rows sharing one
        // VoorCod come out sorted by grower code, auction code and EAN.
        _VoorCod = Index(nameof(VoorCod)) * VoorCod * KwekerCode * KwekerVeilingCode * KwekerEAN;
    }
}
