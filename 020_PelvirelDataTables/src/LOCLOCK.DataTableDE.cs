/*
 * Typed view over a DbTable with a short code, two text columns VAN and TM, a LOCKED flag and a
 * user id. Lookups go by USERID or CODE, each selecting its order and then seeking one value.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LOCLOCK : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LOCLOCK() : 
                base()
        {
        }
        
        public LOCLOCK(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Read as a short through FieldGetSI but written as an int.
        /// </summary>
        public short CODE
        {
            get
            {
                return this.FieldGetSI("CODE");
            }
            set
            {
                // The short is widened to Int32 before FieldPut, so every value from -32768 to
                // 32767 passes unchanged; FieldGetSI reads it back as a short.
                this.FieldPut("CODE", ((Int32)(value)));
            }
        }
        
        public string VAN
        {
            get
            {
                return this.FieldGetC("VAN");
            }
            set
            {
                this.FieldPut("VAN", value);
            }
        }
        
        public string TM
        {
            get
            {
                return this.FieldGetC("TM");
            }
            set
            {
                this.FieldPut("TM", value);
            }
        }
        
        public bool LOCKED
        {
            get
            {
                return this.FieldGetL("LOCKED");
            }
            set
            {
                this.FieldPut("LOCKED", value);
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
        
        public bool SetOrderFast_USERID()
        {
            return this.SetOrderFast("USERID");
        }
        
        public bool SetOrderFast_CODE()
        {
            return this.SetOrderFast("CODE");
        }
        
        /// <summary>
        /// Selects the USERID order, then seeks the SeekString under the name userid.
        /// </summary>
        public bool Seek_USERID(SeekString userid)
        {
            this.SetOrderFast("USERID");
            return this.SeekIgnoreNullValues("userid", userid);
        }
        
        /// <summary>
        /// Takes the code as a short, matching the property type, and seeks it under the name code
        /// after selecting the CODE order.
        /// </summary>
        public bool Seek_CODE(short code)
        {
            this.SetOrderFast("CODE");
            return this.SeekIgnoreNullValues("code", code);
        }
    }
}
