/*
 * Gives typed access to one table's columns. Each property reads its column by name through the
 * FieldGet variant of the DecoratedDbTable base that matches the property's type, and writes it
 * back through FieldPut. An instance can be built with no table and given one later through
 * SetDecorated, or it can wrap a DbTable from the constructor. Lookups by LIJN_GRP go through
 * Seek_LIJN_GRP, which selects that order and then seeks with one named key value.
 */
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Implements IStronglyTypedDbTable and declares no fields of its own, so all storage and
    /// navigation come from the DecoratedDbTable base.
    /// </summary>
    public class LIJNGRP : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        /// <summary>
        /// Calls the base's parameterless constructor; SetDecorated can supply the wrapped table
        /// afterwards.
        /// </summary>
        public LIJNGRP() : 
                base()
        {
        }
        
        /// <summary>
        /// Wraps the given DbTable from the start by handing it to the base constructor.
        /// </summary>
        public LIJNGRP(DbTable decorated) : 
                base(decorated)
        {
        }
        
        /// <summary>
        /// Passes the table to the base's Set, so an instance built empty, or one already in use,
        /// can wrap a different DbTable.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Text columns such as this one are read through FieldGetC. Renaming the property does not
        /// change the column, because only the string literal selects it.
        /// </summary>
        public string LIJN_GRP
        {
            get
            {
                return this.FieldGetC("LIJN_GRP");
            }
            set
            {
                this.FieldPut("LIJN_GRP", value);
            }
        }
        
        public string LIJN_TXT
        {
            get
            {
                return this.FieldGetC("LIJN_TXT");
            }
            set
            {
                this.FieldPut("LIJN_TXT", value);
            }
        }
        
        public string TEXT_D
        {
            get
            {
                return this.FieldGetC("TEXT_D");
            }
            set
            {
                this.FieldPut("TEXT_D", value);
            }
        }
        
        public string TEXT_E
        {
            get
            {
                return this.FieldGetC("TEXT_E");
            }
            set
            {
                this.FieldPut("TEXT_E", value);
            }
        }
        
        public string TEXT_F
        {
            get
            {
                return this.FieldGetC("TEXT_F");
            }
            set
            {
                this.FieldPut("TEXT_F", value);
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
        
        public string BTW_COD
        {
            get
            {
                return this.FieldGetC("BTW_COD");
            }
            set
            {
                this.FieldPut("BTW_COD", value);
            }
        }
        
        /// <summary>
        /// Floating-point column read through FieldGetF and surfaced as a double.
        /// </summary>
        public double STATGELD
        {
            get
            {
                return this.FieldGetF("STATGELD");
            }
            set
            {
                this.FieldPut("STATGELD", value);
            }
        }
        
        public string TEXT_I
        {
            get
            {
                return this.FieldGetC("TEXT_I");
            }
            set
            {
                this.FieldPut("TEXT_I", value);
            }
        }
        
        /// <summary>
        /// Integer column read through FieldGetI; the setter hands the int to FieldPut unchanged.
        /// </summary>
        public int SORTKEUZE
        {
            get
            {
                return this.FieldGetI("SORTKEUZE");
            }
            set
            {
                this.FieldPut("SORTKEUZE", value);
            }
        }
        
        public string FUSTCOD
        {
            get
            {
                return this.FieldGetC("FUSTCOD");
            }
            set
            {
                this.FieldPut("FUSTCOD", value);
            }
        }
        
        public string AFDELING
        {
            get
            {
                return this.FieldGetC("AFDELING");
            }
            set
            {
                this.FieldPut("AFDELING", value);
            }
        }
        
        public string TEXT_G
        {
            get
            {
                return this.FieldGetC("TEXT_G");
            }
            set
            {
                this.FieldPut("TEXT_G", value);
            }
        }
        
        public string TEXT_H
        {
            get
            {
                return this.FieldGetC("TEXT_H");
            }
            set
            {
                this.FieldPut("TEXT_H", value);
            }
        }
        
        public string TEXT_J
        {
            get
            {
                return this.FieldGetC("TEXT_J");
            }
            set
            {
                this.FieldPut("TEXT_J", value);
            }
        }
        
        public string TEXT_K
        {
            get
            {
                return this.FieldGetC("TEXT_K");
            }
            set
            {
                this.FieldPut("TEXT_K", value);
            }
        }
        
        public string TEXT_L
        {
            get
            {
                return this.FieldGetC("TEXT_L");
            }
            set
            {
                this.FieldPut("TEXT_L", value);
            }
        }
        
        /// <summary>
        /// Another double column, read with FieldGetF like STATGELD.
        /// </summary>
        public double DEFPRIJS
        {
            get
            {
                return this.FieldGetF("DEFPRIJS");
            }
            set
            {
                this.FieldPut("DEFPRIJS", value);
            }
        }
        
        /// <summary>
        /// Returns the bool from the base's SetOrderFast for the order named LIJN_GRP; it does not
        /// seek.
        /// </summary>
        public bool SetOrderFast_LIJN_GRP()
        {
            return this.SetOrderFast("LIJN_GRP");
        }
        
        /// <summary>
        /// Takes the key as a SeekString and passes it under the lowercase name lijn_grp.
        /// </summary>
        public bool Seek_LIJN_GRP(SeekString lijn_grp)
        {
            // Selects the LIJN_GRP order before seeking; its bool result is not returned, only the
            // seek's.
            this.SetOrderFast("LIJN_GRP");
            return this.SeekIgnoreNullValues("lijn_grp", lijn_grp);
        }
    }
}
