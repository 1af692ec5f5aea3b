/*
 * Declares OrdDatDayConversion, pairing an integer ThisSystem value with an ExternalSystem value
 * for a BestCod/BestSub code pair. Id is declared through PrimaryKeyAndIndex as a FieldPrimaryKey,
 * and the class overrides neither GetPrimaryKey nor InitIndexes.
 */
using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class OrdDatDayConversion : Table<OrdDatDayConversion>
    {
        public FieldPrimaryKey Id;
        public FieldInteger ThisSystem, ExternalSystem;
        public FieldString BestCod, BestSub;

        public OrdDatDayConversion()
        {
            Name = "OrdDatDayConversion";
        }

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            ThisSystem = Integer("ThisSystem", null, null);
            ExternalSystem = Integer("ExternalSystem", null, null);
            BestCod = String("BestCod", 6);
            BestSub = String("BestSub", 6);
        }
    }
}
