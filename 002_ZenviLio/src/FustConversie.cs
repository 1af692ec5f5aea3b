/*
 * Describes the FustConversie table. Each row pairs an ArtNr, FustCode and InhKolli with a
 * ConversieFustCode and ConversieInhKolli, plus a DebNr, three S integers, a VolgNr and an
 * Omschrijving text. ID is the primary key and has its own index; the other two indexes involve
 * VolgNr.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FustConversie : Table<FustConversie>
{
    public FieldString ArtNr;
    public FieldInteger InhKolli;
    public FieldInteger ConversieInhKolli;
    public FieldString FustCode;
    public FieldString ConversieFustCode;
    public FieldString DebNr;
    public FieldInteger S1;
    public FieldInteger S2;
    public FieldInteger S3;
    public FieldLong ID;
    public FieldInteger VolgNr;
    public FieldString Omschrijving;
    
    
    public IndexBTree _ARTNR, _VOLGNR, _ID;
    
    public override Field[] GetPrimaryKey() => [ ID ];

    public FustConversie() { Name  = "FustConversie"; }
    public override void InitFields( )
    {
        ArtNr = String("ArtNr", 10);
        InhKolli = Integer("InhKolli");
        ConversieInhKolli = Integer("ConversieInhKolli");
        FustCode = String("FustCode", 6);
        ConversieFustCode = String("ConversieFustCode", 6);
        DebNr = String("DebNr", 6);
        S1 = Integer("S1");
        S2 = Integer("S2");
        S3 = Integer("S3");
        // Uses the five-argument Long call also used in FustMarkering and FustSticker, with a
        // different third argument in each.
        ID = Long("ID", null, 252, null, false);
        VolgNr = Integer("VolgNr");
        Omschrijving = String("Omschrijving", 50);
    }

    public override void InitIndexes()
    {
        // ArtNr followed by VolgNr keeps one article's rows in VolgNr order. _VOLGNR alone orders
        // rows across all articles.
        _ARTNR = Index("ArtNr" ).With( ArtNr ).With( VolgNr );
        _VOLGNR = Index("VolgNr" ).With( VolgNr );
        _ID = Index("ID" ).With( ID );
    }
}
