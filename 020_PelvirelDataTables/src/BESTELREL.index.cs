/*
 * Wraps a generic Pelvirel.DbTable for the BESTELREL table so callers can use typed properties and
 * seek methods instead of column-name strings. Each property forwards to a base-class field reader
 * or to FieldPut with a fixed column name. Each seek method selects the index of the same name,
 * then passes alternating name/value pairs to SeekIgnoreNullValues. The parameterless constructor
 * passes null to the base, and SetDecorated can attach a table later.
 */
namespace Pelvirel.Data.Tables
{
    using global::System;
    using global::System.Linq;
    using global::System.Data.Common;
    using global::Pelvirel.Data.Common;

    /// <summary>Table code generated from Dictionary: BESTELREL</summary>
    public partial class BESTELREL : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region " Constructor: " + " Boilerplate ... "
        /// <summary>Constructor: Empty: Boilerplate</summary>
        public BESTELREL()
            : base(null) 
        {
        }

        /// <summary>Constructor: Decorated: Boilerplate</summary>
        public BESTELREL(Pelvirel.DbTable decorated)
            : base(decorated) 
        {
        }

        /// <summary>"Set" sets the underlying non-strong typed table (decorated)</summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Hands the table to the base class's Set, so an instance built with the parameterless
            // constructor can be attached to a table afterwards or pointed at another one.
            this.Set(decorated);
        }
        #endregion boilerplate

        #region " Strong Typed functions "


        #region " Strong Typed fields "



        /// <summary> LEVCOD = Levcode</summary>
        public string LEVCOD
        {
            get
            {
                // The compiler does not check the column-name string, so it must match the
                // dictionary column exactly; the other properties follow the same pattern with
                // their own names.
                return FieldGetC("LEVCOD");
            }
            set
            {
                FieldPut("LEVCOD", value);
            }
        } 


        /// <summary> EXBESTCOD = Eigen bestelcode ($INDIRECTION)</summary>
        public string EXBESTCOD
        {
            get
            {
                return FieldGetC("EXBESTCOD");
            }
            set
            {
                FieldPut("EXBESTCOD", value);
            }
        } 


        /// <summary> EXBESTSUB = Eigen bestelcode extra</summary>
        public string EXBESTSUB
        {
            get
            {
                return FieldGetC("EXBESTSUB");
            }
            set
            {
                FieldPut("EXBESTSUB", value);
            }
        } 


        /// <summary> BESTCOD = bestelcode, levcode</summary>
        public string BESTCOD
        {
            get
            {
                return FieldGetC("BESTCOD");
            }
            set
            {
                FieldPut("BESTCOD", value);
            }
        } 


        /// <summary> BESTSUB = BESTSUB, Zoeksleutel = BESTCOD + BESTSUB</summary>
        public string BESTSUB
        {
            get
            {
                // BESTCOD and BESTSUB together form the key of the BESTCOD index, in that order,
                // as the pair list in Seek_BESTCOD shows.
                return FieldGetC("BESTSUB");
            }
            set
            {
                FieldPut("BESTSUB", value);
            }
        } 


        /// <summary> UPDATETIME = Updated op datumtijd</summary>
        public DateTime UPDATETIME
        {
            get
            {
                // Date-time columns are read through FieldGetTS rather than FieldGetC, and its
                // DateTime result is returned unchanged.
                return FieldGetTS("UPDATETIME");
            }
            set
            {
                FieldPut("UPDATETIME", value);
            }
        } 


        /// <summary> SENDTIME = Datum verzonden</summary>
        public DateTime SENDTIME
        {
            get
            {
                return FieldGetTS("SENDTIME");
            }
            set
            {
                FieldPut("SENDTIME", value);
            }
        } 


        /// <summary> AUTOSEND = F=Nooit automatisch versturen to mail, T=Automatisch versturen</summary>
        public bool AUTOSEND
        {
            get
            {
                // Boolean columns are read through FieldGetL; the dictionary text gives F as never
                // send automatically by mail and T as send automatically.
                return FieldGetL("AUTOSEND");
            }
            set
            {
                FieldPut("AUTOSEND", value);
            }
        } 


        /// <summary> SENDTODAY = Deze bestelling vandaag versturen</summary>
        public bool SENDTODAY
        {
            get
            {
                return FieldGetL("SENDTODAY");
            }
            set
            {
                FieldPut("SENDTODAY", value);
            }
        } 

        #endregion strongly typed fields


        #region " Strong Typed indices "

        ///<summary>Set ORDER on LEVCOD</summary>
        public bool SetOrderFast_LEVCOD()
        {
            // Returns SetOrderFast's bool result for the LEVCOD index without seeking; the other
            // SetOrderFast_ wrappers below differ only in the index name.
            return this.SetOrderFast( "LEVCOD" );
        }

        ///<summary>Set ORDER on BESTCOD</summary>
        public bool SetOrderFast_BESTCOD()
        {
            return this.SetOrderFast( "BESTCOD" );
        }

        ///<summary>Set ORDER on LEVEX</summary>
        public bool SetOrderFast_LEVEX()
        {
            return this.SetOrderFast( "LEVEX" );
        }

        ///<summary>Set ORDER on LEVFULL</summary>
        public bool SetOrderFast_LEVFULL()
        {
            return this.SetOrderFast( "LEVFULL" );
        }

        ///<summary>Seek in BESTELREL via LEVCOD</summary>
        public bool Seek_LEVCOD( 
        	SeekString levcod, 
        	SeekString? bestcod = default, 
        	SeekString? bestsub = default        )
        {
            ((Pelvirel.DbTable)this).SetOrderFast( "LEVCOD" );
            // The array alternates key-part name and value. If bestcod and bestsub are omitted,
            // they default to null, so a call giving only levcod still passes those nulls in their
            // slots to SeekIgnoreNullValues.
            return this.SeekIgnoreNullValues(new object[] { "levcod", levcod, "bestcod", bestcod, "bestsub", bestsub });
        }

        ///<summary>Seek in BESTELREL via BESTCOD</summary>
        public bool Seek_BESTCOD( 
        	SeekString bestcod, 
        	SeekString? bestsub = default        )
        {
            ((Pelvirel.DbTable)this).SetOrderFast( "BESTCOD" );
            // Same pattern with two key parts: bestcod is required and bestsub is optional.
            return this.SeekIgnoreNullValues(new object[] { "bestcod", bestcod, "bestsub", bestsub });
        }

        ///<summary>Seek in BESTELREL via LEVEX</summary>
        public bool Seek_LEVEX( 
        	SeekString levcod, 
        	SeekString? exbestcod = default, 
        	SeekString? exbestsub = default        )
        {
            ((Pelvirel.DbTable)this).SetOrderFast( "LEVEX" );
            // LEVEX pairs levcod with EXBESTCOD and EXBESTSUB instead of BESTCOD and BESTSUB,
            // which the LEVCOD index uses.
            return this.SeekIgnoreNullValues(new object[] { "levcod", levcod, "exbestcod", exbestcod, "exbestsub", exbestsub });
        }

        ///<summary>Seek in BESTELREL via LEVFULL</summary>
        public bool Seek_LEVFULL( 
        	SeekString levcod, 
        	SeekString? bestcod = default, 
        	SeekString? bestsub = default, 
        	SeekString? exbestcod = default, 
        	SeekString? exbestsub = default        )
        {
            ((Pelvirel.DbTable)this).SetOrderFast( "LEVFULL" );
            // LEVFULL takes all five key parts in the order levcod, bestcod, bestsub, exbestcod,
            // exbestsub. To give only exbestcod, a caller still passes levcod and names the rest,
            // e.g. Seek_LEVFULL(levcod, exbestcod: x) leaves bestcod and bestsub null.
            return this.SeekIgnoreNullValues(new object[] { "levcod", levcod, "bestcod", bestcod, "bestsub", bestsub, "exbestcod", exbestcod, "exbestsub", exbestsub });
        }
        #endregion indices


        #endregion Strong Typed functions

    }

}
