#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    /// <summary>ACCORDEERSTATUS Data Table</summary>
    public class ACCORDEERSTATUS: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public ACCORDEERSTATUS() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public ACCORDEERSTATUS(Pelvirel.DbTable decorated): base(decorated)
        {
        }

        /// <summary>Use this method to decorate a DbTable after the fact</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Attaches the table this wrapper reads and writes. Every field accessor below goes
            // through it, so call this before touching any property when the parameterless
            // constructor was used.
            Set(decorated);
        }

        /// <summary>The ID field.</summary>
        public long ID
        {
            // The column name string must match the table's column exactly. Renaming the property
            // is harmless, but changing this literal points the accessor at another column.
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        } // ID

        /// <summary>The TEXT field.</summary>
        public string TEXT
        {
            get { return FieldGetC("TEXT"); }
            set { FieldPut("TEXT", value);}
        } // TEXT
		
        /// <summary>The TEXT_D field.</summary>
        public string TEXT_D
        {
            get { return FieldGetC("TEXT_D"); }
            set { FieldPut("TEXT_D", value);}
        } // TEXT_D
		
        /// <summary>The TEXT_E field.</summary>
        public string TEXT_E
        {
            get { return FieldGetC("TEXT_E"); }
            set { FieldPut("TEXT_E", value);}
        } // TEXT_E
		
        /// <summary>The TEXT_F field.</summary>
        public string TEXT_F
        {
            get { return FieldGetC("TEXT_F"); }
            set { FieldPut("TEXT_F", value);}
        } // TEXT_F
		
        /// <summary>The TEXT_G field.</summary>
        public string TEXT_G
        {
            get { return FieldGetC("TEXT_G"); }
            set { FieldPut("TEXT_G", value);}
        } // TEXT_G
		
        /// <summary>The TEXT_H field.</summary>
        public string TEXT_H
        {
            get { return FieldGetC("TEXT_H"); }
            set { FieldPut("TEXT_H", value);}
        } // TEXT_H
		
        /// <summary>The TEXT_I field.</summary>
        public string TEXT_I
        {
            get { return FieldGetC("TEXT_I"); }
            set { FieldPut("TEXT_I", value);}
        } // TEXT_I
		
        /// <summary>The TEXT_J field.</summary>
        public string TEXT_J
        {
            get { return FieldGetC("TEXT_J"); }
            set { FieldPut("TEXT_J", value);}
        } // TEXT_J
		
        /// <summary>The TEXT_K field.</summary>
        public string TEXT_K
        {
            get { return FieldGetC("TEXT_K"); }
            set { FieldPut("TEXT_K", value);}
        } // TEXT_K
		
        /// <summary>The TEXT_L field.</summary>
        public string TEXT_L
        {
            get { return FieldGetC("TEXT_L"); }
            set { FieldPut("TEXT_L", value);}
        } // TEXT_L
		
        /// <summary>The KLEUR field.</summary>
        public int KLEUR
        {
            // KLEUR is read as a 32-bit int. A wider column value would not fit this property
            // type.
            get { return FieldGetI("KLEUR"); }
            set { FieldPut("KLEUR", value);}
        } // KLEUR
		
        /// <summary>The ACTIE field.</summary>
        public short ACTIE
        {
            // ACTIE is read as a short. Values set here must fit in 16 bits.
            get { return FieldGetSI("ACTIE"); }
            set { FieldPut("ACTIE", value);}
        } // ACTIE
		
        /// <summary>The VerstopInStandaardLijst field.</summary>
        public bool VerstopInStandaardLijst
        {
            get { return FieldGetL("VerstopInStandaardLijst"); }
            set { FieldPut("VerstopInStandaardLijst", value);}
        } // VerstopInStandaardLijst
		
        /// <summary>The StatusGroup field.</summary>
        public int StatusGroup
        {
            get { return FieldGetI("StatusGroup"); }
            set { FieldPut("StatusGroup", value);}
        } // StatusGroup
		

        /// <summary>Set the SetOrderFast on the index that is based on the "ID" field</summary>
        public bool SetOrderFast_ID()
        {
            // Returns the result of switching the active index, so callers can tell whether an
            // index named "ID" exists.
            return SetOrderFast("ID");
        }
        
        /// <summary>Seek a record, based on the "ID" field</summary>
        /// <param name="id">The id.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_ID(long id)
        {
            // Switches the table's active order as a side effect. It stays on "ID" after the seek,
            // so any later navigation follows this index. The result of the switch is ignored
            // here; only the seek result is returned.
            SetOrderFast("ID");
            // The key is passed under a lowercase name while the index is "ID". Keep this pair
            // consistent with how SeekIgnoreNullValues matches names if either one changes.
            return SeekIgnoreNullValues("id", id);
        }
	
	} /* class ACCORDEERSTATUS */
	
} /* namespace Pelvirel.Data.Tables */
