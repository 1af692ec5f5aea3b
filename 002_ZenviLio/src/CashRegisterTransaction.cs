/*
 * Describes the CashRegisterTransaction table: each row carries an Id primary key, the ClientId
 * guid that CashRegister matches its Transactions relation against, a TransactionId, a receipt
 * number, an export flag, cash and non-cash amounts, and a FactNr. Two to-one relations look that
 * FactNr up in ORDERKOP and in HORDERKP.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
    using System;
    using static Pelvirel.Data.Meta.Table;
    
    public partial class CashRegisterTransaction : Table<CashRegisterTransaction>
    {        
        
        public Relation Factuur;
        public Relation HistorischeFactuur;
        public FieldPrimaryKey Id;
        public FieldGuid ClientId;
        public FieldGuid TransactionId;
        public FieldInteger ReceiptNumber;
        public FieldBoolean Exported;
        public FieldString FactNr;
        public FieldDouble TotalAmountPaidCash;
        public FieldDouble TotalAmountPaidNonCash;

        public CashRegisterTransaction() : base()
        {
            Name = "CashRegisterTransaction";
        }

        public override void InitFields()
        {
            base.InitFields();
            
            Id = PrimaryKeyAndIndex("Id");
            ClientId = Guid("ClientId");
            TransactionId = Guid("TransactionId");
            ReceiptNumber = Integer("ReceiptNumber");
            Exported = Boolean("Exported");
            // FactNr is 64 characters wide, and both relations compare it against the FACTNR
            // column of their target table.
            FactNr = String("FactNr", 64);
            TotalAmountPaidCash = Double("TotalAmountPaidCash", 2);
            TotalAmountPaidNonCash = Double("TotalAmountPaidNonCash", 2);
        }

        public override void InitRelations()
        {
            // Both relations use the same source key, so one FactNr may resolve in ORDERKOP, in
            // HORDERKP, in both or in neither.
            Factuur = RelationToOne<ORDERKOP>("Factuur").WithSourceKeys(FactNr).WithTargetKeys(a => a.FACTNR);
            HistorischeFactuur = RelationToOne<HORDERKP>("HistorischeFactuur").WithSourceKeys(FactNr).WithTargetKeys(a => a.FACTNR);
        }

        public override void InitIndexes()
        {
        }                              
    }
}
