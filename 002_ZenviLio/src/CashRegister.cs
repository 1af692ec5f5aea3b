/*
 * Describes the CashRegister table on the generic Table<CashRegister> base, with an Id primary
 * key, a ClientId guid, two integer counters, two 64-character text columns and a to-many relation
 * to CashRegisterTransaction. Besides InitFields and InitIndexes it overrides InitRelations, and
 * that relation is built from the ClientId field object that InitFields assigns.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
    using System;
    using static Pelvirel.Data.Meta.Table;
    
    public partial class CashRegister : Table<CashRegister>
    {        
        
        public Relation Transactions;
        public FieldPrimaryKey Id;
        public FieldString Description;
        public FieldGuid ClientId;
        public FieldInteger ExportNumber;
        public FieldInteger ReceiptNumberCounter;
        public FieldString SerialNumber;

        public CashRegister() : base()
        {
            Name = "CashRegister";
        }

        public override void InitFields()
        {
            base.InitFields();
            
            Id = PrimaryKeyAndIndex("Id");
            Description = String("Description", 64);
            ClientId = Guid("ClientId");
            ExportNumber = Integer("ExportNumber");
            ReceiptNumberCounter = Integer("ReceiptNumberCounter");
            SerialNumber = String("SerialNumber", 64);
        }

        public override void InitRelations()
        {
            // Transactions are matched on ClientId on both sides, not on Id, so every transaction
            // carrying the same guid belongs to this register whatever its own Id is.
            Transactions = RelationToMany<CashRegisterTransaction>("Transactions").WithSourceKeys(ClientId).WithTargetKeys(a => a.ClientId);
        }

        public override void InitIndexes()
        {
        }                              
    }
}
