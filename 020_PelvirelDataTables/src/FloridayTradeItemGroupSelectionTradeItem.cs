/*
 * Links a trade item group selection to trade items by two Guid columns, each row tagged with a
 * Levcod. There are three orders: _SelectionTradeItem, _TradeItem and _Levcod. Every seek takes
 * levcod as its first key, and each further key is optional and defaults to null.
 */
using System;
using Pelvirel.Data.Common;
                        
namespace Pelvirel.Data.Tables
{
    
    public class FloridayTradeItemGroupSelectionTradeItem : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FloridayTradeItemGroupSelectionTradeItem() : base(null) {}
        public FloridayTradeItemGroupSelectionTradeItem(DbTable decorated) : base(decorated) {}
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }
        
        
        /// <summary>
        /// Holds the Guid Id of a FloridayTradeItemGroupSelection row; TradeItemId below holds a
        /// FloridayTradeItem Id.
        /// </summary>
        public System.Guid TradeItemGroupSelectionId
        {
            get { return FieldGetG("TradeItemGroupSelectionId"); }
            set { FieldPut("TradeItemGroupSelectionId", value); }
        }
        
        public System.Guid TradeItemId
        {
            get { return FieldGetG("TradeItemId"); }
            set { FieldPut("TradeItemId", value); }
        }
        
        public string Levcod
        {
            get { return FieldGetC("Levcod"); }
            set { FieldPut("Levcod", value); }
        }

        

        public bool SetOrderFast__SelectionTradeItem()
        {
            return SetOrderFast("_SelectionTradeItem");
        }

        public bool SetOrderFast__TradeItem()
        {
            return SetOrderFast("_TradeItem");
        }

        public bool SetOrderFast__Levcod()
        {
            return SetOrderFast("_Levcod");
        }

        /// <summary>
        /// Up to three pairs are built in order: levcod, selection id, trade item id. For example,
        /// Seek__SelectionTradeItem(code, selId) builds { "levcod", code,
        /// "tradeitemgroupselectionid", selId, "tradeitemid", null }.
        /// </summary>
        public bool Seek__SelectionTradeItem(Pelvirel.Data.Common.SeekString levcod, System.Object tradeitemgroupselectionid = null, System.Object tradeitemid = null)
        {
            SetOrderFast("_SelectionTradeItem");
            return SeekIgnoreNullValues(new object[] { "levcod", levcod, "tradeitemgroupselectionid", tradeitemgroupselectionid, "tradeitemid", tradeitemid});
        }

        /// <summary>
        /// Uses the _TradeItem order, so a trade item can be found by levcod and item id without
        /// knowing its selection.
        /// </summary>
        public bool Seek__TradeItem(Pelvirel.Data.Common.SeekString levcod, System.Object tradeitemid = null)
        {
            SetOrderFast("_TradeItem");
            return SeekIgnoreNullValues(new object[] { "levcod", levcod, "tradeitemid", tradeitemid});
        }

        /// <summary>
        /// Selects _Levcod and seeks on the supplier code alone.
        /// </summary>
        public bool Seek__Levcod(Pelvirel.Data.Common.SeekString levcod)
        {
            SetOrderFast("_Levcod");
            return SeekIgnoreNullValues(new object[] { "levcod", levcod});
        }
    }
}
