/*
 * Typed view over a DbTable with an int code, a text description and two logical flags; Seek_CODE
 * selects the CODE order and seeks one int.
 */
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LOCATIE : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LOCATIE() : 
                base()
        {
        }
        
        public LOCATIE(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Integer column that Seek_CODE matches.
        /// </summary>
        public int CODE
        {
            get
            {
                return this.FieldGetI("CODE");
            }
            set
            {
                this.FieldPut("CODE", value);
            }
        }
        
        public string OMSCHRIJVING
        {
            get
            {
                return this.FieldGetC("OMSCHRIJVING");
            }
            set
            {
                this.FieldPut("OMSCHRIJVING", value);
            }
        }
        
        /// <summary>
        /// Logical columns are read through FieldGetL and surface as bool; the setter passes the
        /// bool straight to FieldPut.
        /// </summary>
        public bool BEZET
        {
            get
            {
                return this.FieldGetL("BEZET");
            }
            set
            {
                this.FieldPut("BEZET", value);
            }
        }
        
        public bool NegeerBijLeegmaken
        {
            get
            {
                return this.FieldGetL("NegeerBijLeegmaken");
            }
            set
            {
                this.FieldPut("NegeerBijLeegmaken", value);
            }
        }
        
        public bool SetOrderFast_CODE()
        {
            return this.SetOrderFast("CODE");
        }
        
        /// <summary>
        /// Selects the CODE order, then seeks the int under the name code and returns the seek's
        /// bool.
        /// </summary>
        public bool Seek_CODE(int code)
        {
            this.SetOrderFast("CODE");
            return this.SeekIgnoreNullValues("code", code);
        }
    }
}
