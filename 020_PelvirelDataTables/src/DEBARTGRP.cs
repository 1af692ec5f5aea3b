/*
 * Wraps a DbTable of per-record settings whose columns are each exposed as a typed property that
 * reads the current record and writes through FieldPut. The two indexes hold the same two columns
 * in opposite order: "DEBNR" leads with DEBNR, and "ARTGRPCOD" leads with ARTGRPCOD. A seek can
 * therefore start from either key, with the other key optional. Each Seek_ method sets its index
 * and then passes the keys in that index's order to SeekIgnoreNullValues.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBARTGRP : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBARTGRP() : base() { }

        // constructor with decorated db table
        public DEBARTGRP(DbTable decorated) : base(decorated) { }

        // set decorated db table
        public void SetDecorated(DbTable decorated)
        {
            // Rebinds the wrapper through the base Set call, so later property reads and seeks act
            // on the new DbTable.
            this.Set(decorated);
        }

        #region Table fields

        public string DEBNR
        {
            get { return this.FieldGetC("DEBNR"); }
            set { this.FieldPut("DEBNR", value); }
        }
        
        public string ARTGRPCOD
        {
            get { return this.FieldGetC("ARTGRPCOD"); }
            set { this.FieldPut("ARTGRPCOD", value); }
        }
        
        public bool VOLUMELOS
        {
            get { return this.FieldGetL("VOLUMELOS"); }
            set { this.FieldPut("VOLUMELOS", value); }
        }
        
        /// <summary>
        /// PERC and BEDRAG are read with FieldGetF as double; TVPRIJS below uses the same getter.
        /// </summary>
        public double PERC
        {
            get { return this.FieldGetF("PERC"); }
            set { this.FieldPut("PERC", value); }
        }
        
        public double BEDRAG
        {
            get { return this.FieldGetF("BEDRAG"); }
            set { this.FieldPut("BEDRAG", value); }
        }
        
        public bool STCKRKOLLI
        {
            get { return this.FieldGetL("STCKRKOLLI"); }
            set { this.FieldPut("STCKRKOLLI", value); }
        }
        
        public bool INROLLEN
        {
            get { return this.FieldGetL("INROLLEN"); }
            set { this.FieldPut("INROLLEN", value); }
        }
        
        public string LADINGDRGR
        {
            get { return this.FieldGetC("LADINGDRGR"); }
            set { this.FieldPut("LADINGDRGR", value); }
        }
        
        public bool NOMAXOUDDG
        {
            get { return this.FieldGetL("NOMAXOUDDG"); }
            set { this.FieldPut("NOMAXOUDDG", value); }
        }
        
        public string UITGANG
        {
            get { return this.FieldGetC("UITGANG"); }
            set { this.FieldPut("UITGANG", value); }
        }
        
        public string OPMERK
        {
            get { return this.FieldGetC("OPMERK"); }
            set { this.FieldPut("OPMERK", value); }
        }
        
        /// <summary>
        /// MAXOUDDAG is a short read with FieldGetSI, and NOMAXOUDDG above is a separate boolean
        /// column.
        /// </summary>
        public short MAXOUDDAG
        {
            get { return this.FieldGetSI("MAXOUDDAG"); }
            set { this.FieldPut("MAXOUDDAG", value); }
        }
        
        public string HIDKWALCOD
        {
            get { return this.FieldGetC("HIDKWALCOD"); }
            set { this.FieldPut("HIDKWALCOD", value); }
        }
        
        public string HANDLING
        {
            get { return this.FieldGetC("HANDLING"); }
            set { this.FieldPut("HANDLING", value); }
        }

        public string INPAKFUST
        {
            get { return this.FieldGetC("INPAKFUST"); }
            set { this.FieldPut("INPAKFUST", value); }
        }
        
        /// <summary>
        /// INFUSTAANT is the only int column in this class and is read with FieldGetI.
        /// </summary>
        public int INFUSTAANT
        {
            get { return this.FieldGetI("INFUSTAANT"); }
            set { this.FieldPut("INFUSTAANT", value); }
        }
        
        public bool WSVISIBLE
        {
            get { return this.FieldGetL("WSVISIBLE"); }
            set { this.FieldPut("WSVISIBLE", value); }
        }
        
        public double TVPRIJS
        {
            get { return this.FieldGetF("TVPRIJS"); }
            set { this.FieldPut("TVPRIJS", value); }
        }
        
        public string DOORBDEBNR
        {
            get { return this.FieldGetC("DOORBDEBNR"); }
            set { this.FieldPut("DOORBDEBNR", value); }
        }
        
        /// <summary>
        /// From Volumedrager on, the column names are mixed case; the string passed to both the
        /// getter and FieldPut matches the property name exactly.
        /// </summary>
        public string Volumedrager
        {
            get { return this.FieldGetC("Volumedrager"); }
            set { this.FieldPut("Volumedrager", value); }
        }
        
        public string ExtraVolumedrager
        {
            get { return this.FieldGetC("ExtraVolumedrager"); }
            set { this.FieldPut("ExtraVolumedrager", value); }
        }
        
        public string HandlingSequence
        {
            get { return this.FieldGetC("HandlingSequence"); }
            set { this.FieldPut("HandlingSequence", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the DEBNR index (DEBNR, ARTGRPCOD) -> ObjID  
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        // set order based on the ARTGRPCOD index (ARTGRPCOD, DEBNR) -> ObjID  
        public bool SetOrderFast_ARTGRPCOD()
        {
            return this.SetOrderFast("ARTGRPCOD");
        }
        
       
        #endregion

        #region Seek
        // seek in the DEBNR index (DEBNR, ARTGRPCOD)
        public bool Seek_DEBNR(SeekString debnr, SeekString? artgrpcod = null)
        {
            this.SetOrderFast("DEBNR");
            // With artgrpcod left null, the call sends ("debnr", D, "artgrpcod", null). For debnr
            // D1 and artgrpcod G1, the pairs are ("debnr", D1, "artgrpcod", G1).
            return this.SeekIgnoreNullValues("debnr", debnr, "artgrpcod", artgrpcod);
        }
        
        // seek in the ARTGRPCOD index (ARTGRPCOD, DEBNR)
        public bool Seek_ARTGRPCOD(SeekString artgrpcod, SeekString? debnr = null)
        {
            this.SetOrderFast("ARTGRPCOD");
            // Uses the same two columns as Seek_DEBNR but puts ARTGRPCOD first to match this
            // index, so debnr is the optional trailing key here.
            return this.SeekIgnoreNullValues("artgrpcod", artgrpcod, "debnr", debnr);
        }
        

        
        #endregion
    }


}
