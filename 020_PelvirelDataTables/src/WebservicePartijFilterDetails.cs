/*
 * Gives typed access to the WebservicePartijFilterDetails table: the long fields DetailNr and
 * HoofdID plus the text fields SortCode, SortWaarde and SortTxt. Two single-field orders are
 * offered, HoofdID and DetailNr. Each has a Seek that selects its order and then seeks on one
 * long.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WebservicePartijFilterDetails : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WebservicePartijFilterDetails() : base(null) { } 
        public WebservicePartijFilterDetails(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public long DetailNr
        {
            get { return FieldGetLI("DetailNr"); }
            set { FieldPut("DetailNr", value); }
        }
        public long HoofdID
        {
            get { return FieldGetLI("HoofdID"); }
            set { FieldPut("HoofdID", value); }
        }
        public string? SortCode
        {
            get { return FieldGetC("SortCode"); }
            set { FieldPut("SortCode", value); }
        }
        public string? SortWaarde
        {
            get { return FieldGetC("SortWaarde"); }
            set { FieldPut("SortWaarde", value); }
        }
        public string? SortTxt
        {
            get { return FieldGetC("SortTxt"); }
            set { FieldPut("SortTxt", value); }
        }
        public bool SetOrderFast_HoofdID() { return SetOrderFast("HoofdID"); }
        public bool SetOrderFast_DetailNr() { return SetOrderFast("DetailNr"); }
        /// <summary>
        /// Seek_HoofdID(7) seeks with ["hoofdid", 7]. The key name comes from nameof and is lower
        /// case, while the order name keeps its mixed case.
        /// </summary>
        public bool Seek_HoofdID(long hoofdid) { SetOrderFast("HoofdID"); return SeekIgnoreNullValues([nameof(hoofdid), hoofdid]); }
        public bool Seek_DetailNr(long detailnr) { SetOrderFast("DetailNr"); return SeekIgnoreNullValues([nameof(detailnr), detailnr]); }
    } /* Webservice Partij Filter Details */
}
