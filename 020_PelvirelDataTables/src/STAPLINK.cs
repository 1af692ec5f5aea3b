/*
 * Wraps a decorated database table so that the STAPLINK columns can be read and written as typed
 * properties, each going through a base-class getter or FieldPut by column name. The SetOrderFast_
 * methods pick a named order, and the Seek_ methods set their order first and then pass key names
 * and values to SeekIgnoreNullValues. The getters and setters take only a column name, so which
 * record they touch depends on the table's state, such as a prior Seek_ call. The parameterless
 * constructor hands the base a null table, so a caller using it attaches one later with
 * SetDecorated.
 */
namespace Pelvirel.Data.Tables
{
    using Pelvirel.Data.Common;
    
    
    public class STAPLINK : DecoratedDbTable, IStronglyTypedDbTable
    {
        public STAPLINK() :
                base(null)
        {
        }
        
        public STAPLINK(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        /// <summary>
        /// Attaches or replaces the table this wrapper forwards to; it is the way to supply a table
        /// after the parameterless constructor, which passes null.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// The getter suffix has to match the property type: LI returns long here, while VOLGNR
        /// below is int and uses FieldGetI.
        /// </summary>
        public long STAPCODE
        {
            get
            {
                return this.FieldGetLI("STAPCODE");
            }
            set
            {
                this.FieldPut("STAPCODE", value);
            }
        }
        
        public long VPARTIJNR
        {
            get
            {
                return this.FieldGetLI("VPARTIJNR");
            }
            set
            {
                this.FieldPut("VPARTIJNR", value);
            }
        }
        
        public long SETNR
        {
            get
            {
                return this.FieldGetLI("SETNR");
            }
            set
            {
                this.FieldPut("SETNR", value);
            }
        }
        
        public int VOLGNR
        {
            get
            {
                return this.FieldGetI("VOLGNR");
            }
            set
            {
                this.FieldPut("VOLGNR", value);
            }
        }
        
        /// <summary>
        /// BEDROVERR is read with FieldGetF and surfaced as double, like
        /// InkoopBedragOpslagOverride.
        /// </summary>
        public double BEDROVERR
        {
            get
            {
                return this.FieldGetF("BEDROVERR");
            }
            set
            {
                this.FieldPut("BEDROVERR", value);
            }
        }
        
        public int STAFOVERR
        {
            get
            {
                return this.FieldGetI("STAFOVERR");
            }
            set
            {
                this.FieldPut("STAFOVERR", value);
            }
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
        
        /// <summary>
        /// The one mixed-case column in this class. The string passed to FieldGetF and FieldPut
        /// names the column, so the property can be renamed without touching the table, but the
        /// string must stay as the table spells it.
        /// </summary>
        public double InkoopBedragOpslagOverride
        {
            get
            {
                return this.FieldGetF("InkoopBedragOpslagOverride");
            }
            set
            {
                this.FieldPut("InkoopBedragOpslagOverride", value);
            }
        }
        
        public bool SetOrderFast_VPARTIJNR()
        {
            return this.SetOrderFast("VPARTIJNR");
        }
        
        public bool SetOrderFast_SETNR()
        {
            return this.SetOrderFast("SETNR");
        }
        
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        /// <summary>
        /// volgnr defaults to null and is handed to SeekIgnoreNullValues as null. For example,
        /// Seek_VPARTIJNR(42) passes "vpartijnr" 42 and "volgnr" null. The bool from the order
        /// switch is discarded, so only the seek's result is returned.
        /// </summary>
        public bool Seek_VPARTIJNR(
                    long vpartijnr, 
                    int? volgnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VPARTIJNR");
            return this.SeekIgnoreNullValues(
                        "vpartijnr", 
                        vpartijnr, 
                        "volgnr", 
                        volgnr);
        }
        
        public bool Seek_SETNR(
                    long setnr, 
                    int? volgnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("SETNR");
            return this.SeekIgnoreNullValues(
                        "setnr", 
                        setnr, 
                        "volgnr", 
                        volgnr);
        }
        
        /// <summary>
        /// The leading DEBNR key is a SeekString rather than a plain string, unlike the long keys
        /// of the other two seeks.
        /// </summary>
        public bool Seek_DEBNR(
                    SeekString debnr, 
                    int? volgnr = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues(
                        "debnr", 
                        debnr, 
                        "volgnr", 
                        volgnr);
        }
    }
}
