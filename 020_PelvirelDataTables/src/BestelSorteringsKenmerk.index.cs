/*
 * Gives typed access to the BestelSorteringsKenmerk table by forwarding each property to the
 * wrapped Pelvirel.DbTable under a fixed column name. Int64 columns are read through FieldGetLI,
 * strings through FieldGetC and DateTime through FieldGetTS, while every write goes through
 * FieldPut. Unlike the BESTELREL seeks, each seek here takes a single non-nullable value. Each
 * seek selects the index named after it before searching.
 */
namespace Pelvirel.Data.Tables
{
    using global::System;
    using global::System.Linq;
    using global::System.Data.Common;
    using global::Pelvirel.Data.Common;

    /// <summary>Table code generated from Dictionary: BestelSorteringsKenmerk</summary>
    public partial class BestelSorteringsKenmerk : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region " Constructor: " + " Boilerplate ... "
        /// <summary>Constructor: Empty: Boilerplate</summary>
        public BestelSorteringsKenmerk()
            : base(null) 
        {
        }

        /// <summary>Constructor: Decorated: Boilerplate</summary>
        public BestelSorteringsKenmerk(Pelvirel.DbTable decorated)
            : base(decorated) 
        {
        }

        /// <summary>"Set" sets the underlying non-strong typed table (decorated)</summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Attaches or replaces the wrapped table after construction; an instance made with the
            // parameterless constructor passed null to the base until this is called.
            this.Set(decorated);
        }
        #endregion boilerplate

        #region " Strong Typed functions "


        #region " Strong Typed fields "



        /// <summary> Id = Hashcode.Pelvirel.Data.Tables.BestelSorteringskenmerk</summary>
        public Int64 Id
        {
            get
            {
                // Id is read as Int64 through FieldGetLI and is also the key of the Id index that
                // Seek_Id uses.
                return FieldGetLI("Id");
            }
            set
            {
                FieldPut("Id", value);
            }
        } 


        /// <summary> OrderParcelNumber = Ordernummer DataObjectItem</summary>
        public Int64 OrderParcelNumber
        {
            get
            {
                // OrderParcelNumber has its own index, so Seek_OrderParcelNumber can find rows by
                // it.
                return FieldGetLI("OrderParcelNumber");
            }
            set
            {
                FieldPut("OrderParcelNumber", value);
            }
        } 


        /// <summary> SortCode = Sorteercode</summary>
        public string SortCode
        {
            get
            {
                // SortCode and SortValue have no index in this class, so it offers no seek on
                // them.
                return FieldGetC("SortCode");
            }
            set
            {
                FieldPut("SortCode", value);
            }
        } 


        /// <summary> SortValue = Sorteerwaarde</summary>
        public string SortValue
        {
            get
            {
                return FieldGetC("SortValue");
            }
            set
            {
                FieldPut("SortValue", value);
            }
        } 


        /// <summary> UserId = Gebruiker-Id die de sorteringskenmerk toevoegde</summary>
        public string UserId
        {
            get
            {
                return FieldGetC("UserId");
            }
            set
            {
                FieldPut("UserId", value);
            }
        } 


        /// <summary> Created = Datum en tijd toegevoegd</summary>
        public DateTime Created
        {
            get
            {
                // Created is both a DateTime field and an index key; Seek_Created needs the exact
                // DateTime, as its parameter is not nullable.
                return FieldGetTS("Created");
            }
            set
            {
                FieldPut("Created", value);
            }
        } 

        #endregion strongly typed fields


        #region " Strong Typed indices "

        ///<summary>Set ORDER on Id</summary>
        public bool SetOrderFast_Id()
        {
            return this.SetOrderFast( "Id" );
        }

        ///<summary>Set ORDER on OrderParcelNumber</summary>
        public bool SetOrderFast_OrderParcelNumber()
        {
            return this.SetOrderFast( "OrderParcelNumber" );
        }

        ///<summary>Set ORDER on Created</summary>
        public bool SetOrderFast_Created()
        {
            return this.SetOrderFast( "Created" );
        }

        ///<summary>Seek in BestelSorteringsKenmerk via Id</summary>
        public bool Seek_Id( 
        	Int64 id        )
        {
            ((Pelvirel.DbTable)this).SetOrderFast( "Id" );
            // Lowercase key name paired with the Int64 value, which is boxed into the object
            // array; because the value cannot be null, no slot is left empty.
            return this.SeekIgnoreNullValues(new object[] { "id", id });
        }

        ///<summary>Seek in BestelSorteringsKenmerk via OrderParcelNumber</summary>
        public bool Seek_OrderParcelNumber( 
        	Int64 orderparcelnumber        )
        {
            ((Pelvirel.DbTable)this).SetOrderFast( "OrderParcelNumber" );
            return this.SeekIgnoreNullValues(new object[] { "orderparcelnumber", orderparcelnumber });
        }

        ///<summary>Seek in BestelSorteringsKenmerk via Created</summary>
        public bool Seek_Created( 
        	DateTime created        )
        {
            ((Pelvirel.DbTable)this).SetOrderFast( "Created" );
            // The DateTime is passed whole as the only key part; no shorter prefix can be given.
            return this.SeekIgnoreNullValues(new object[] { "created", created });
        }
        #endregion indices


        #endregion Strong Typed functions

    }

}
