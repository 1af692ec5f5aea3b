#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    using System;

    /// <summary>AfhaalVerklaring Data Table</summary>
    public class AfhaalVerklaring: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public AfhaalVerklaring() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public AfhaalVerklaring(Pelvirel.DbTable decorated): base(decorated)
        {
        }

        /// <summary>Use this method to decorate a DbTable after the fact</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Must run before any field access when the parameterless constructor was used.
            Set(decorated);
        }

        /// <summary>The ID field.</summary>
        public long ID
        {
            get { return FieldGetLI("ID"); }
            set { FieldPut("ID", value); }
        } // ID

        /// <summary>The DebNr field.</summary>
        public string DebNr
        {
            get { return FieldGetC("DebNr"); }
            set { FieldPut("DebNr", value);}
        } // DebNr
		
        /// <summary>The FactNr field.</summary>
        public string FactNr
        {
            get { return FieldGetC("FactNr"); }
            set { FieldPut("FactNr", value);}
        } // FactNr
		
        /// <summary>The MoetWordenBevestigd field.</summary>
        public bool MoetWordenBevestigd
        {
            // MoetWordenBevestigd marks whether confirmation is required. Bevestigd holds when it
            // happened, as a timestamp.
            get { return FieldGetL("MoetWordenBevestigd"); }
            set { FieldPut("MoetWordenBevestigd", value);}
        } // MoetWordenBevestigd
		
        /// <summary>The Bevestigd field.</summary>
        public DateTime Bevestigd
        {
            // Bevestigd is read as a DateTime, not a nullable one. An unconfirmed row therefore
            // comes back as whatever value the getter returns for an empty timestamp.
            get { return FieldGetTS("Bevestigd"); }
            set { FieldPut("Bevestigd", value);}
        } // Bevestigd
		
        /// <summary>The Creatie field.</summary>
        public DateTime Creatie
        {
            get { return FieldGetTS("Creatie"); }
            set { FieldPut("Creatie", value);}
        } // Creatie
		
        /// <summary>The IPAdres field.</summary>
        public string IPAdres
        {
            get { return FieldGetC("IPAdres"); }
            set { FieldPut("IPAdres", value);}
        } // IPAdres
		

        /// <summary>Set the SetOrderFast on the index that is based on the "primarykey" field</summary>
        public bool SetOrderFast_primarykey()
        {
            // Returns whether switching to the "primarykey" index succeeded.
            return SetOrderFast("primarykey");
        }
        
        /// <summary>Set the SetOrderFast on the index that is based on the "ID" field</summary>
        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }
        


        /// <summary>Seek a record based on the "primarykey" field</summary>
        /// <param name="id">The id.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_primarykey(object id)
        {
            // Both seeks below pass the same "id" key but on different indexes. Each one leaves
            // its own index active afterwards.
            SetOrderFast("primarykey");
            // The id is typed as object, so the compiler does not check it against the long ID
            // column. The caller must pass a value of the matching type.
            return SeekIgnoreNullValues("id", id);
        }
        
           /// <summary>Seek a record based on the "ID" field</summary>
        /// <param name="id">The id.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_ID(object id)
        {
            // Leaves the table ordered by "ID" after the call.
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }
	
	} /* class AfhaalVerklaring */
	
} /* namespace Pelvirel.Data.Tables */
