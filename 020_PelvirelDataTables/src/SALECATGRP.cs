/*
 * Exposes a table of sale category groups as typed columns on a wrapped DbTable. Each property
 * maps to one named column through the FieldGet readers and FieldPut. Two indexes are offered:
 * SALEGRPID, and the bool column ISFILTER. Each Seek sets its index with SetOrderFast, ignoring
 * the bool that call returns, and then seeks. The table keeps that order for any reads that
 * follow.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SALECATGRP : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base class. SetDecorated is the shown way to attach the real table
        /// afterwards.
        /// </summary>
        public SALECATGRP() : base (null)
		{
        }

        public SALECATGRP(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Read as a long through FieldGetLI. It is the only key part of the SALEGRPID index.
        /// </summary>
        public long SALEGRPID { get { return this.FieldGetLI("SALEGRPID"); } set { this.FieldPut("SALEGRPID", value); } }
        public string OMSCHR { get { return this.FieldGetC("OMSCHR"); } set { this.FieldPut("OMSCHR", value); } }
        public string TEXT_D { get { return this.FieldGetC("TEXT_D"); } set { this.FieldPut("TEXT_D", value); } }
        public string TEXT_E { get { return this.FieldGetC("TEXT_E"); } set { this.FieldPut("TEXT_E", value); } }
        public string TEXT_F { get { return this.FieldGetC("TEXT_F"); } set { this.FieldPut("TEXT_F", value); } }
        public string TEXT_G { get { return this.FieldGetC("TEXT_G"); } set { this.FieldPut("TEXT_G", value); } }
        public string TEXT_H { get { return this.FieldGetC("TEXT_H"); } set { this.FieldPut("TEXT_H", value); } }
        public string TEXT_I { get { return this.FieldGetC("TEXT_I"); } set { this.FieldPut("TEXT_I", value); } }
        public string TEXT_J { get { return this.FieldGetC("TEXT_J"); } set { this.FieldPut("TEXT_J", value); } }
        public string TEXT_K { get { return this.FieldGetC("TEXT_K"); } set { this.FieldPut("TEXT_K", value); } }
        public string TEXT_L { get { return this.FieldGetC("TEXT_L"); } set { this.FieldPut("TEXT_L", value); } }
        /// <summary>
        /// Read through FieldGetL as a bool, and it also serves as the key of the ISFILTER index.
        /// </summary>
        public bool ISFILTER { get { return this.FieldGetL("ISFILTER"); } set { this.FieldPut("ISFILTER", value); } }
        public bool VerbergenInNavigatie { get { return this.FieldGetL("VerbergenInNavigatie"); } set { this.FieldPut("VerbergenInNavigatie", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_SALEGRPID() { return this.SetOrderFast("SALEGRPID"); }
        /// <summary>
        /// Orders the table by a bool key, so the rows group into false and true values.
        /// </summary>
        public bool SetOrderFast_ISFILTER() { return this.SetOrderFast("ISFILTER"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_SALEGRPID(long salegrpid)
        { this.SetOrderFast("SALEGRPID"); return this.SeekIgnoreNullValues("salegrpid", salegrpid); }
        /// <summary>
        /// Takes a plain bool, so every call passes a concrete key value. Seek_ISFILTER(true) sends
        /// ("isfilter", true) after switching to the ISFILTER index.
        /// </summary>
        public bool Seek_ISFILTER(bool isfilter)
        { this.SetOrderFast("ISFILTER"); return this.SeekIgnoreNullValues("isfilter", isfilter); }
    }
}
