/*
 * Wraps a decorated table whose rows are located by the pair DEBNR and FUSTCOD. Either column can
 * be made the current order, and each seek puts its own column first, with the other as an
 * optional second key. Every property maps one column to a typed base getter and FieldPut.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DEBFUST : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DEBFUST() : base(null)
        {
        }
        public DEBFUST(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public System.String DEBNR
        { get { return base.FieldGetC("DEBNR"); } set { base.FieldPut("DEBNR", value); } }
        public System.String FUSTCOD
        { get { return base.FieldGetC("FUSTCOD"); } set { base.FieldPut("FUSTCOD", value); } }
        /// <summary>
        /// HUURPRIJS, BASTARIEF and HUURINVAL are Doubles read with FieldGetF and written
        /// unchanged.
        /// </summary>
        public System.Double HUURPRIJS
        { get { return base.FieldGetF("HUURPRIJS"); } set { base.FieldPut("HUURPRIJS", value); } }
        public System.Int32 PRIJSGRP
        { get { return base.FieldGetI("PRIJSGRP"); } set { base.FieldPut("PRIJSGRP", value); } }
        public System.Int32 STAFFELKEY
        { get { return base.FieldGetI("STAFFELKEY"); } set { base.FieldPut("STAFFELKEY", value); } }
        public System.Boolean ALLOWNUL
        { get { return base.FieldGetL("ALLOWNUL"); } set { base.FieldPut("ALLOWNUL", value); } }
        public System.Double BASTARIEF
        { get { return base.FieldGetF("BASTARIEF"); } set { base.FieldPut("BASTARIEF", value); } }
        /// <summary>
        /// CHECKSALDO is an Int16 read with FieldGetSI, not a Boolean, so any short value can be
        /// stored.
        /// </summary>
        public System.Int16 CHECKSALDO
        { get { return base.FieldGetSI("CHECKSALDO"); } set { base.FieldPut("CHECKSALDO", value); } }
        public System.Boolean NODOOSVUL
        { get { return base.FieldGetL("NODOOSVUL"); } set { base.FieldPut("NODOOSVUL", value); } }
        public System.Double HUURINVAL
        { get { return base.FieldGetF("HUURINVAL"); } set { base.FieldPut("HUURINVAL", value); } }
        public System.Boolean USEINWMS
        { get { return base.FieldGetL("USEINWMS"); } set { base.FieldPut("USEINWMS", value); } }
        public System.Int16 WMSPOS
        { get { return base.FieldGetSI("WMSPOS"); } set { base.FieldPut("WMSPOS", value); } }
        public System.String INVOICEAN
        { get { return base.FieldGetC("INVOICEAN"); } set { base.FieldPut("INVOICEAN", value); } }
        /// <summary>
        /// FustHuurPrijsGroep is an Int16 column of its own. It is separate from the Int32 PRIJSGRP
        /// above.
        /// </summary>
        public System.Int16 FustHuurPrijsGroep
        { get { return base.FieldGetSI("FustHuurPrijsGroep"); } set { base.FieldPut("FustHuurPrijsGroep", value); } }
        public System.Int16 MMFustBerekenType
        { get { return base.FieldGetSI("MMFustBerekenType"); } set { base.FieldPut("MMFustBerekenType", value); } }
        public System.Int32 StaffelToeslag
        { get { return base.FieldGetI("StaffelToeslag"); } set { base.FieldPut("StaffelToeslag", value); } }
        public System.Int32 StaffelVerkoop
        { get { return base.FieldGetI("StaffelVerkoop"); } set { base.FieldPut("StaffelVerkoop", value); } }
        public System.Int16 MMFusthuurBerekenType
        { get { return base.FieldGetSI("MMFusthuurBerekenType"); } set { base.FieldPut("MMFusthuurBerekenType", value); } }
        /// <summary>
        /// This column is read as Int64 through FieldGetLI but written by casting to Double. A
        /// Double holds whole numbers exactly only up to 2^53 (9,007,199,254,740,992), so for
        /// example 2^53 + 1 is passed on as 2^53.
        /// </summary>
        public System.Int64 KarEenheidTypeBerfactID
        { get { return base.FieldGetLI("KarEenheidTypeBerfactID"); } set { base.FieldPut("KarEenheidTypeBerfactID", (Double)value); } }

        public System.Boolean SetOrderFast_DEBNR()
        {
            return base.SetOrderFast("DEBNR");
        }
        public System.Boolean SetOrderFast_FUSTCOD()
        {
            return base.SetOrderFast("FUSTCOD");
        }

        /// <summary>
        /// Sets the DEBNR order and passes the keys as debnr, then fustcod. This is the reverse of
        /// Seek_FUSTCOD, so each seek's first key matches the order it sets.
        /// </summary>
        public Boolean Seek_DEBNR(SeekString debnr, SeekString? fustcod = null)
        {
            ((DbTable)this).SetOrderFast("DEBNR");
            return base.SeekIgnoreNullValues("debnr", debnr, "fustcod", fustcod);
        }
        /// <summary>
        /// Sets the FUSTCOD order and seeks on fustcod first, with debnr optional. Callers can
        /// search by FUSTCOD alone or by both values.
        /// </summary>
        public Boolean Seek_FUSTCOD(SeekString fustcod, SeekString? debnr = null)
        {
            ((DbTable)this).SetOrderFast("FUSTCOD");
            return base.SeekIgnoreNullValues("fustcod", fustcod, "debnr", debnr);
        }

    }
}
