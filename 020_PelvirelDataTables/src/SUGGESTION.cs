/*
 * Wraps a decorated table of records with DEBNR, ARTNR and CARTNR strings, three int columns S1 to
 * S3, several text columns, a GELDIGVAN and GELDIGTOT timestamp pair, SCORE, BATCHID, CREATIE,
 * USERID, ID and MARKERING, all read and written by column name. Three orders are offered: DEBNR,
 * GELDIGRANGE and ID. Seek_DEBNR and Seek_GELDIGRANGE take the same three keys, debnr, geldigvan
 * and geldigtot, in different sequences. Each passes the keys to SeekIgnoreNullValues in the
 * sequence of its order, with the optional ones as null when omitted.
 */
namespace Pelvirel.Data.Tables
{
    using System;
    using Pelvirel.Data.Common;
    
    
    public class SUGGESTION : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SUGGESTION() :
                base(null)
        {
        }
        
        public SUGGESTION(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public string DEBNR
        {
            get
            {
                return this.FieldGetC("DEBNR");
            }
            set
            {
                this.FieldPut("DEBNR", value);
            }
        }
        
        public string ARTNR
        {
            get
            {
                return this.FieldGetC("ARTNR");
            }
            set
            {
                this.FieldPut("ARTNR", value);
            }
        }
        
        public string CARTNR
        {
            get
            {
                return this.FieldGetC("CARTNR");
            }
            set
            {
                this.FieldPut("CARTNR", value);
            }
        }
        
        /// <summary>
        /// S1, S2 and S3 are separate int columns read with FieldGetI; nothing in this class ties
        /// them together.
        /// </summary>
        public int S1
        {
            get
            {
                return this.FieldGetI("S1");
            }
            set
            {
                this.FieldPut("S1", value);
            }
        }
        
        public int S2
        {
            get
            {
                return this.FieldGetI("S2");
            }
            set
            {
                this.FieldPut("S2", value);
            }
        }
        
        public int S3
        {
            get
            {
                return this.FieldGetI("S3");
            }
            set
            {
                this.FieldPut("S3", value);
            }
        }
        
        public string KLEUR
        {
            get
            {
                return this.FieldGetC("KLEUR");
            }
            set
            {
                this.FieldPut("KLEUR", value);
            }
        }
        
        public string KWEKER
        {
            get
            {
                return this.FieldGetC("KWEKER");
            }
            set
            {
                this.FieldPut("KWEKER", value);
            }
        }
        
        /// <summary>
        /// GELDIGVAN and GELDIGTOT are independent timestamps; this class does not check that one
        /// precedes the other. Both serve as keys in the DEBNR and GELDIGRANGE seeks.
        /// </summary>
        public DateTime GELDIGVAN
        {
            get
            {
                return this.FieldGetTS("GELDIGVAN");
            }
            set
            {
                this.FieldPut("GELDIGVAN", value);
            }
        }
        
        public DateTime GELDIGTOT
        {
            get
            {
                return this.FieldGetTS("GELDIGTOT");
            }
            set
            {
                this.FieldPut("GELDIGTOT", value);
            }
        }
        
        /// <summary>
        /// SCORE is a plain int; no order by score is offered here.
        /// </summary>
        public int SCORE
        {
            get
            {
                return this.FieldGetI("SCORE");
            }
            set
            {
                this.FieldPut("SCORE", value);
            }
        }
        
        public string TAGKLEUR
        {
            get
            {
                return this.FieldGetC("TAGKLEUR");
            }
            set
            {
                this.FieldPut("TAGKLEUR", value);
            }
        }
        
        public string TAGTEKST
        {
            get
            {
                return this.FieldGetC("TAGTEKST");
            }
            set
            {
                this.FieldPut("TAGTEKST", value);
            }
        }
        
        public string KWEKEREAN
        {
            get
            {
                return this.FieldGetC("KWEKEREAN");
            }
            set
            {
                this.FieldPut("KWEKEREAN", value);
            }
        }
        
        public string CAMPAGNE
        {
            get
            {
                return this.FieldGetC("CAMPAGNE");
            }
            set
            {
                this.FieldPut("CAMPAGNE", value);
            }
        }
        
        /// <summary>
        /// BATCHID is an int column with no order or seek in this class.
        /// </summary>
        public int BATCHID
        {
            get
            {
                return this.FieldGetI("BATCHID");
            }
            set
            {
                this.FieldPut("BATCHID", value);
            }
        }
        
        public DateTime CREATIE
        {
            get
            {
                return this.FieldGetTS("CREATIE");
            }
            set
            {
                this.FieldPut("CREATIE", value);
            }
        }
        
        public string USERID
        {
            get
            {
                return this.FieldGetC("USERID");
            }
            set
            {
                this.FieldPut("USERID", value);
            }
        }
        
        /// <summary>
        /// ID is an int with its own order and single-key Seek_ID.
        /// </summary>
        public int ID
        {
            get
            {
                return this.FieldGetI("ID");
            }
            set
            {
                this.FieldPut("ID", value);
            }
        }
        
        public string MARKERING
        {
            get
            {
                return this.FieldGetC("MARKERING");
            }
            set
            {
                this.FieldPut("MARKERING", value);
            }
        }
        
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        /// <summary>
        /// GELDIGRANGE leads with the dates, and debnr comes last as an optional key.
        /// </summary>
        public bool SetOrderFast_GELDIGRANGE()
        {
            return this.SetOrderFast("GELDIGRANGE");
        }
        
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }
        
        /// <summary>
        /// Seek_DEBNR(d) passes both dates as null, and Seek_DEBNR(d, from) passes only geldigtot
        /// as null. Giving geldigtot without geldigvan needs a named argument, which leaves a null
        /// between two given values.
        /// </summary>
        public bool Seek_DEBNR(
                    SeekString debnr, 
                    DateTime? geldigvan = null, 
                    DateTime? geldigtot = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues(
                        "debnr", 
                        debnr, 
                        "geldigvan", 
                        geldigvan, 
                        "geldigtot", 
                        geldigtot);
        }
        
        /// <summary>
        /// geldigvan is required and debnr is an optional SeekString? at the end. For example,
        /// Seek_GELDIGRANGE(from, debnr: d) passes geldigtot as null between the two given values.
        /// </summary>
        public bool Seek_GELDIGRANGE(
                    DateTime geldigvan, 
                    DateTime? geldigtot = null, 
                    SeekString? debnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("GELDIGRANGE");
            return this.SeekIgnoreNullValues(
                        "geldigvan", 
                        geldigvan, 
                        "geldigtot", 
                        geldigtot, 
                        "debnr", 
                        debnr);
        }
        
        /// <summary>
        /// A single int key under the ID order.
        /// </summary>
        public bool Seek_ID(int id)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ID");
            return this.SeekIgnoreNullValues("id", id);
        }
    }
}
