/*
 * Declares the schema of the table named "CCBETAAL". Each row holds a payment result: its code and
 * message, a transaction ID and approval code, amounts, a creation time, separate void and return
 * details, and error fields. The constructor sets the table name. InitFields builds the field
 * objects, and InitIndexes then links three single-field indexes to them. Because InitIndexes
 * reads the members that InitFields assigns, those fields must already exist when the indexes are
 * built.
 */
using Direction = Pelvirel.Data.Meta.Direction;
using Field = Pelvirel.Data.Meta.Field;
using FieldDateTime = Pelvirel.Data.Meta.FieldDateTime;
using FieldDouble = Pelvirel.Data.Meta.FieldDouble;
using FieldInteger = Pelvirel.Data.Meta.FieldInteger;
using FieldShort = Pelvirel.Data.Meta.FieldShort;
using FieldString = Pelvirel.Data.Meta.FieldString;
using IndexBTree = Pelvirel.Data.Meta.IndexBTree;
using System;
using Table = Pelvirel.Data.Meta.Table;

namespace ZenviLio;

public class CCBETAAL : Table
{
   /// <summary>CCBETAAL record</summary>
   public FieldInteger BETAALUID;

   /// <summary>CCBETAAL record</summary>
   public FieldShort RESULT;

   /// <summary>CCBETAAL record</summary>
   public FieldString RESULTMESSAGE;

   /// <summary>CCBETAAL record</summary>
   public FieldString TRANSACTIONID;

   /// <summary>CCBETAAL record</summary>
   public FieldString APPROVALCODE;

   /// <summary>CCBETAAL record</summary>
   public FieldDouble ACCOUNTBALANCE;

   /// <summary>CCBETAAL record</summary>
   public FieldString USERID;

   /// <summary>CCBETAAL record</summary>
   public FieldDateTime CREATIE;

   /// <summary>CCBETAAL record</summary>
   public FieldDateTime VOIDDATE;

   /// <summary>CCBETAAL record</summary>
   public FieldString VOIDTRANSACTIONID;

   /// <summary>CCBETAAL record</summary>
   public FieldString VOIDAPPROVALCODE;

   /// <summary>CCBETAAL record</summary>
   public FieldDateTime RETURNDATE;

   /// <summary>CCBETAAL record</summary>
   public FieldString RETURNTRANSACTIONID;

   /// <summary>CCBETAAL record</summary>
   public FieldString RETURNAPPROVALCODE;

   /// <summary>CCBETAAL record</summary>
   public FieldDouble RETURNAMOUNT;

   /// <summary>CCBETAAL record</summary>
   public FieldDouble AMOUNT;

   /// <summary>CCBETAAL record</summary>
   public FieldString ERRORCODE;

   /// <summary>CCBETAAL record</summary>
   public FieldString ERRORMESSAGE;

   /// <summary>CCBETAAL index</summary>
   public IndexBTree _BETAALUID;

   /// <summary>CCBETAAL index</summary>
   public IndexBTree _CREATIE;

   /// <summary>CCBETAAL index</summary>
   public IndexBTree _TRANSACTIONID;

   public CCBETAAL()
   {
      // The name is the same text as the class name.
      Name = "CCBETAAL";
   }

   /// <summary>CCBETAAL</summary>
   public override void InitFields()
   {
      BETAALUID = Integer("BETAALUID", null, null);
      RESULT = Short("RESULT", null, null);
      RESULTMESSAGE = String("RESULTMESSAGE", 20, null, null);
      // The three transaction-ID fields (this one, VOIDTRANSACTIONID and RETURNTRANSACTIONID) all
      // pass 50, and the three approval-code fields all pass 6. A change to one of a pair most
      // likely belongs on its void and return counterparts too.
      TRANSACTIONID = String("TRANSACTIONID", 50, null, null);
      APPROVALCODE = String("APPROVALCODE", 6, null, null);
      // All four Double fields in this table (ACCOUNTBALANCE, RETURNAMOUNT, AMOUNT and this one)
      // pass 2 as their second argument.
      ACCOUNTBALANCE = Double("ACCOUNTBALANCE", 2, null, null);
      USERID = String("USERID", 8, null, null);
      // CREATIE, VOIDDATE and RETURNDATE are the only fields here that pass
      // System.DateTime.MinValue as the second argument. Every other field passes null in that
      // position.
      CREATIE = DateTime("CREATIE", System.DateTime.MinValue, null);
      VOIDDATE = DateTime("VOIDDATE", System.DateTime.MinValue, null);
      VOIDTRANSACTIONID = String("VOIDTRANSACTIONID", 50, null, null);
      VOIDAPPROVALCODE = String("VOIDAPPROVALCODE", 6, null, null);
      RETURNDATE = DateTime("RETURNDATE", System.DateTime.MinValue, null);
      RETURNTRANSACTIONID = String("RETURNTRANSACTIONID", 50, null, null);
      RETURNAPPROVALCODE = String("RETURNAPPROVALCODE", 6, null, null);
      RETURNAMOUNT = Double("RETURNAMOUNT", 2, null, null);
      AMOUNT = Double("AMOUNT", 2, null, null);
      ERRORCODE = String("ERRORCODE", 6, null, null);
      ERRORMESSAGE = String("ERRORMESSAGE", 100, null, null);
   }

   /// <summary>CCBETAAL</summary>
   public override void InitIndexes()
   {
      // Each of the three indexes holds exactly one field, so lookups and ordering go by
      // BETAALUID, CREATIE or TRANSACTIONID alone.
      _BETAALUID = Index("BETAALUID").
         _(BETAALUID);
      _CREATIE = Index("CREATIE").
         _(CREATIE);
      _TRANSACTIONID = Index("TRANSACTIONID").
         _(TRANSACTIONID);
   }
}
