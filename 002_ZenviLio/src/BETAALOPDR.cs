/*
 * Defines the schema of the BETAALOPDR table. It holds debtor and invoice numbers, an amount,
 * creation and response timestamps, and several reference strings, and it is indexed on ID,
 * TRANSREF and CREATED. The constructor sets no export filter, unlike the other tables.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
  public class BETAALOPDR : Table
  {
    public FieldString DEBNR, FACTNR;
    public FieldLong ID;
    public FieldDateTime CREATED;
    public FieldString RESPONSE;
    public FieldDateTime RESPONSETS;
    public FieldDouble BEDRAG;
    public FieldString TRANSREF;
    public FieldString TOKEN;
    public FieldString TERMINALID;
    public FieldString CAPTUREID;
    public FieldString TRANSACTIONID;
    public FieldString BETAALDEBNR;
    public FieldString ORDNR;
    // Indexes
    public IndexBTree _ID, _TRANSREF, _CREATED;

    public BETAALOPDR()
    {
      Name = "BETAALOPDR";
    }
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      FACTNR = String("FACTNR", 10);
      // autoIncrement is false, so whatever inserts rows has to supply the ID value itself.
      ID = Long("ID", autoIncrement: false);
      CREATED = DateTime("CREATED");
      RESPONSE = String("RESPONSE", 20);
      RESPONSETS = DateTime("RESPONSETS");
      BEDRAG = Double("BEDRAG", 2);
      // TRANSREF holds up to 50 characters and has its own index, so rows can be found by it as
      // well as by ID.
      TRANSREF = String("TRANSREF", 50);
      TOKEN = String("TOKEN", 50);
      TERMINALID = String("TERMINALID", 8);
      CAPTUREID = String("CAPTUREID", 30);
      TRANSACTIONID = String("TRANSACTIONID", 30);
      BETAALDEBNR = String("BETAALDEBNR", 6);
      ORDNR = String("ORDNR", 10);
    }
    public override void InitIndexes()
    {
      _ID = Index("ID", Direction.Asc, false)._(ID, Direction.Asc);
      _TRANSREF = Index("TRANSREF", Direction.Asc, false)._(TRANSREF, Direction.Asc);
      _CREATED = Index("CREATED", Direction.Asc, false)._(CREATED, Direction.Asc);
    }
  }
}
