/*
 * Links debtor numbers to sale categories as typed columns on a wrapped DbTable, and records a
 * user and a creation timestamp for each link. The only index is DebNr. Its Seek switches to that
 * index and takes debnr, with an optional salecatid as the second key part.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SaleCatDeb : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SaleCatDeb() : base (null)
		{
        }

        public SaleCatDeb(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Read as a long through FieldGetLI. It has no index of its own here.
        /// </summary>
        public long ID { get { return this.FieldGetLI("ID"); } set { this.FieldPut("ID", value); } }
        public string DebNr { get { return this.FieldGetC("DebNr"); } set { this.FieldPut("DebNr", value); } }
        /// <summary>
        /// Read here as an int through FieldGetI, whereas the other tables read SALECATID as a long
        /// through FieldGetLI. The seek's optional second key part is int? to match.
        /// </summary>
        public int SaleCatID { get { return this.FieldGetI("SaleCatID"); } set { this.FieldPut("SaleCatID", value); } }
        public string UserID { get { return this.FieldGetC("UserID"); } set { this.FieldPut("UserID", value); } }
        /// <summary>
        /// Read as a DateTime through FieldGetTS.
        /// </summary>
        public DateTime Creatie { get { return this.FieldGetTS("Creatie"); } set { this.FieldPut("Creatie", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_DebNr() { return this.SetOrderFast("DebNr"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_DebNr(Pelvirel.Data.Common.SeekString debnr, int? salecatid = null)
        { this.SetOrderFast("DebNr"); return this.SeekIgnoreNullValues("debnr", debnr, "salecatid", salecatid); }
    }
}
