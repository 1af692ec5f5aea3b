/*
 * Exposes a table of sale categories as typed columns on a wrapped DbTable. The getters pick the
 * base reader by column type: FieldGetLI for long, FieldGetC for text, FieldGetI for int,
 * FieldGetL for bool, FieldGetT for TimeSpan and FieldGetTS for DateTime. Every setter goes
 * through the FieldPut overload for its value type. The only index offered is SALECATID. Its
 * single Seek switches the table to that index before seeking, so the table stays in SALECATID
 * order afterwards.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SALECAT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with no wrapped table. SetDecorated attaches one later, and it has to be called
        /// before any column or seek is used.
        /// </summary>
        public SALECAT() : base (null)
		{
        }

        public SALECAT(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Read as a long through FieldGetLI. It is the only key part of the SALECATID index.
        /// </summary>
        public long SALECATID { get { return this.FieldGetLI("SALECATID"); } set { this.FieldPut("SALECATID", value); } }
        public string OMSCHR { get { return this.FieldGetC("OMSCHR"); } set { this.FieldPut("OMSCHR", value); } }
        /// <summary>
        /// TEXT_D to TEXT_L are nine parallel text columns, each read and written on its own with
        /// FieldGetC and FieldPut.
        /// </summary>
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
        /// Read as an int through FieldGetI, whereas LabelColorHexcode holds a separate text value.
        /// </summary>
        public int COLOR { get { return this.FieldGetI("COLOR"); } set { this.FieldPut("COLOR", value); } }
        /// <summary>
        /// Read as a TimeSpan through FieldGetT. GeldigVanDate further down is a different column,
        /// read as a DateTime through FieldGetTS.
        /// </summary>
        public TimeSpan GeldigVan { get { return this.FieldGetT("GeldigVan"); } set { this.FieldPut("GeldigVan", value); } }
        public TimeSpan GeldigTot { get { return this.FieldGetT("GeldigTot"); } set { this.FieldPut("GeldigTot", value); } }
        /// <summary>
        /// Read as a bool through FieldGetL, the same reader the other tables use for their flag
        /// columns.
        /// </summary>
        public bool VerbergenInNavigatie { get { return this.FieldGetL("VerbergenInNavigatie"); } set { this.FieldPut("VerbergenInNavigatie", value); } }
        public int VolgordeInWebshop { get { return this.FieldGetI("VolgordeInWebshop"); } set { this.FieldPut("VolgordeInWebshop", value); } }
        public string LabelColorHexcode { get { return this.FieldGetC("LabelColorHexcode"); } set { this.FieldPut("LabelColorHexcode", value); } }
        /// <summary>
        /// Read through FieldGetTS as a full DateTime, so it is kept apart from the TimeSpan column
        /// GeldigVan.
        /// </summary>
        public DateTime GeldigVanDate { get { return this.FieldGetTS("GeldigVanDate"); } set { this.FieldPut("GeldigVanDate", value); } }
        public DateTime GeldigTotDate { get { return this.FieldGetTS("GeldigTotDate"); } set { this.FieldPut("GeldigTotDate", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_SALECATID() { return this.SetOrderFast("SALECATID"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_SALECATID(long salecatid)
        { this.SetOrderFast("SALECATID"); return this.SeekIgnoreNullValues("salecatid", salecatid); }
    }
}
