/*
 * Declares the WEBPAYMENT table for the Pelvirel.Data.Meta layer: the constructor sets the table
 * name, InitFields creates each typed column, and InitIndexes builds one index from DEBNR and a
 * comparison of BEDRAG with VERWERKT. InitIndexes reads the field objects, so it needs InitFields
 * to have run before it.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class WEBPAYMENT : Table
  {
    public FieldString DEBNR;
    public FieldDouble BEDRAG;
    public FieldDouble VERWERKT;
    public FieldDateTime CREATIE;
    public FieldDateTime MODIFY;
    public FieldString VALCOD;
    public FieldDouble VALVERK;
    public FieldInteger PaymentType;
    public FieldString FactuurNr;
    public FieldDouble UpgradeAmountInCurrency;

    #region Indexes
    public IndexBTree _VERWERKT;
    #endregion

    #region Constructor
    public WEBPAYMENT() => Name = "WEBPAYMENT";
    #endregion

    #region InitFields & InitIndexes
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      BEDRAG = Double("BEDRAG", 2, 0);
      VERWERKT = Double("VERWERKT", 2, 0);
      CREATIE = DateTime("CREATIE");
      MODIFY = DateTime("MODIFY");
      VALCOD = String("VALCOD", 6);
      VALVERK = Double("VALVERK", 5);
      PaymentType = Integer("PaymentType");
      FactuurNr = String("FactuurNr", 10);
      UpgradeAmountInCurrency = Double("UpgradeAmountInCurrency", 2, 0);
    }
    public override void InitIndexes()
    {
      // The second part is a boolean computed per record r: BEDRAG 100 with VERWERKT 100 gives 0,
      // so true; VERWERKT 40 gives 60, so false.
      _VERWERKT = Index("VERWERKT")._(DEBNR, Direction.Ascending)._(r => BEDRAG[r] - VERWERKT[r] <= 0d);
    }
    #endregion
  }
}
