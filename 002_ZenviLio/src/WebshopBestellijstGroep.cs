/*
 * Declares the WebshopBestellijstGroep table: a six-character group code, a 30-character
 * Omschrijving, a short Volgorde, the boolean NietTonenInWebshopNavigatie, fourteen 50-character
 * TEXT_ columns and a 30-character CSS class field. InitFields sets each of these with its length,
 * and InitIndexes builds a single index on the group code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class WebshopBestellijstGroep : Table
  {
    public FieldString WebshopBestellijstGroepCode;
    public FieldString Omschrijving;
    public FieldShort Volgorde;
    public FieldBoolean NietTonenInWebshopNavigatie;

    /// <summary>
    /// The TEXT_ columns run from D to R with N skipped, fourteen in all, and InitFields gives each
    /// the same length of 50.
    /// </summary>
    public FieldString TEXT_D;
    public FieldString TEXT_E;
    public FieldString TEXT_F;
    public FieldString TEXT_G;
    public FieldString TEXT_H;
    public FieldString TEXT_I;
    public FieldString TEXT_J;
    public FieldString TEXT_K;
    public FieldString TEXT_L;
    public FieldString TEXT_M;
    public FieldString TEXT_O;
    public FieldString TEXT_P;
    public FieldString TEXT_Q;
    public FieldString TEXT_R;

    // Extra: Eigen html klasse voor aanpassingen aan CSS 
    public FieldString CustomHtmlClass;

    #region Indexes
    public IndexBTree _WebshopBestellijstGroepCode;
    #endregion

    #region Constructor
    public WebshopBestellijstGroep() => Name = "WebshopBestellijstGroep";
    #endregion

    #region InitFields & InitIndexes
    public override void InitFields()
    {
      WebshopBestellijstGroepCode = String("WebshopBestellijstGroepCode", 6);
      Omschrijving = String("Omschrijving", 30);
      Volgorde = Short("Volgorde");
      NietTonenInWebshopNavigatie = Boolean("NietTonenInWebshopNavigatie");
      TEXT_D = String("TEXT_D", 50);
      TEXT_E = String("TEXT_E", 50);
      TEXT_F = String("TEXT_F", 50);
      TEXT_G = String("TEXT_G", 50);
      TEXT_H = String("TEXT_H", 50);
      TEXT_I = String("TEXT_I", 50);
      TEXT_J = String("TEXT_J", 50);
      TEXT_K = String("TEXT_K", 50);
      TEXT_L = String("TEXT_L", 50);
      TEXT_M = String("TEXT_M", 50);
      TEXT_O = String("TEXT_O", 50);
      TEXT_P = String("TEXT_P", 50);
      TEXT_Q = String("TEXT_Q", 50);
      TEXT_R = String("TEXT_R", 50);
      CustomHtmlClass = String("CustomHtmlClass", 30); // Extra: Eigen html klasse voor aanpassingen aan CSS 
    }
    public override void InitIndexes()
    {
      // This is the only index and it keys on the group code alone; Volgorde and the text columns
      // are not part of any index here.
      _WebshopBestellijstGroepCode = Index("WebshopBestellijstGroepCode")._(WebshopBestellijstGroepCode, Direction.Ascending);
    }
    #endregion
  }
}
