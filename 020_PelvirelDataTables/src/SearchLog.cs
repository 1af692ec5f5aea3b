/*
 * Holds search requests as typed columns on a wrapped DbTable: the term, where it was searched,
 * when, the session, the active debtor, the result count and several flags. The only index is Id.
 * Its Seek switches to that index and then seeks one long key, leaving the table in Id order.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SearchLog : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null as the wrapped table, so SetDecorated has to be called before use.
        /// </summary>
        public SearchLog() : base (null)
		{
        }

        public SearchLog(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Read as a long. It is the only key part of the Id index.
        /// </summary>
        public long Id { get { return this.FieldGetLI("Id"); } set { this.FieldPut("Id", value); } }
        public string SearchTerm { get { return this.FieldGetC("SearchTerm"); } set { this.FieldPut("SearchTerm", value); } }
        public string SearchIn { get { return this.FieldGetC("SearchIn"); } set { this.FieldPut("SearchIn", value); } }
        /// <summary>
        /// Read as a DateTime through FieldGetTS.
        /// </summary>
        public DateTime DateTimeOfRequest { get { return this.FieldGetTS("DateTimeOfRequest"); } set { this.FieldPut("DateTimeOfRequest", value); } }
        public bool SubmittedBySuggestion { get { return this.FieldGetL("SubmittedBySuggestion"); } set { this.FieldPut("SubmittedBySuggestion", value); } }
        public string Session { get { return this.FieldGetC("Session"); } set { this.FieldPut("Session", value); } }
        public string ActiveDeb { get { return this.FieldGetC("ActiveDeb"); } set { this.FieldPut("ActiveDeb", value); } }
        /// <summary>
        /// Read as a long through FieldGetLI.
        /// </summary>
        public long ResultCount { get { return this.FieldGetLI("ResultCount"); } set { this.FieldPut("ResultCount", value); } }
        /// <summary>
        /// FromMobile, FiltersActief and SubmittedBySuggestion are bool columns read through
        /// FieldGetL. None of them is indexed.
        /// </summary>
        public bool FromMobile { get { return this.FieldGetL("FromMobile"); } set { this.FieldPut("FromMobile", value); } }
        public bool FiltersActief { get { return this.FieldGetL("FiltersActief"); } set { this.FieldPut("FiltersActief", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_Id() { return this.SetOrderFast("Id"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_Id(long id)
        { this.SetOrderFast("Id"); return this.SeekIgnoreNullValues("id", id); }
    }
}
