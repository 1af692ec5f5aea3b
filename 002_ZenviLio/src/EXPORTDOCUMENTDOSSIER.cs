/*
 * Defines the EXPORTDOCUMENTDOSSIER table, whose rows GetPrimaryKey identifies by the integer
 * FACTFILEID alone. The class declares no index of its own, so the primary key is its only
 * declared access path.
 */
using Pelvirel.Data.Meta;

#nullable disable
#pragma warning disable CS1591
namespace ZenviLio;

public class EXPORTDOCUMENTDOSSIER : Table
{
    public EXPORTDOCUMENTDOSSIER() : base()
    {
        Name = "EXPORTDOCUMENTDOSSIER";
    }

    /// <summary>
    /// DEBNR, FACTUURNUMMER and the other columns take no part in the key, so rows are told apart
    /// by FACTFILEID only.
    /// </summary>
    public override Field[] GetPrimaryKey() => [FACTFILEID];

    public override void InitFields()
    {
        FACTFILEID = Integer("FACTFILEID");
        CMRNR = Integer("CMRNR");
        MRNNR = String("MRNNR", 30);
        DEBNR = String("DEBNR", 10);
        FACTUURNUMMER = String("FACTUURNUMMER", 10);
        FACTUURDATUM = Date("FACTUURDATUM");
        STATUS = Integer("STATUS");
        // FOLDERPATH and the seven FILE columns are all declared with the same size, 150.
        FOLDERPATH = String("FOLDERPATH", 150);
        FILECMRDEEL1 = String("FILECMRDEEL1", 150);
        FILECMRDEEL2 = String("FILECMRDEEL2", 150);
        FILECMRDEEL3 = String("FILECMRDEEL3", 150);
        FILEAWB = String("FILEAWB", 150);
        FILEUITVOER = String("FILEUITVOER", 150);
        FILECONFOFEXIT = String("FILECONFOFEXIT", 150);
        FILEOVERIG = String("FILEOVERIG", 150);
        TOTAALGEWICHT = Integer("TOTAALGEWICHT");
        TOTAALSTELEN = Integer("TOTAALSTELEN");
    }
    public FieldInteger FACTFILEID;
    public FieldInteger CMRNR;
    public FieldString MRNNR;
    public FieldString DEBNR;
    public FieldString FACTUURNUMMER;
    public FieldDate FACTUURDATUM;
    public FieldInteger STATUS;
    public FieldString FOLDERPATH;
    public FieldString FILECMRDEEL1;
    public FieldString FILECMRDEEL2;
    public FieldString FILECMRDEEL3;
    public FieldString FILEAWB;
    public FieldString FILEUITVOER;
    public FieldString FILECONFOFEXIT;
    public FieldString FILEOVERIG;
    public FieldInteger TOTAALGEWICHT;
    public FieldInteger TOTAALSTELEN;
}
