namespace Pelvirel.Data.Tables
{
    using global::System;
    using global::System.Linq;
    using global::System.Data.Common;
    using global::Pelvirel.Data.Common;

    /// <summary>Table code generated from Dictionary: BestelVerplichteVelden</summary>
    public partial class BestelVerplichteVelden : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region " Constructor: " + " Boilerplate ... "
        /// <summary>Constructor: Empty: Boilerplate</summary>
        public BestelVerplichteVelden()
            : base(null) 
        {
        }

        /// <summary>Constructor: Decorated: Boilerplate</summary>
        public BestelVerplichteVelden(Pelvirel.DbTable decorated)
            : base(decorated) 
        {
        }

        /// <summary>"Set" sets the underlying non-strong typed table (decorated)</summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Swaps the wrapped table; the parameterless constructor leaves it null until this is
            // called.
            this.Set(decorated);
        }
        #endregion boilerplate

        #region " Strong Typed functions "


        #region " Strong Typed fields "



        /// <summary> Veld = 0</summary>
        public int Veld
        {
            get
            {
                // Veld holds the number of the mandatory order field, read as a plain int.
                return FieldGetI("Veld");
            }
            set
            {
                FieldPut("Veld", value);
            }
        } 


        /// <summary> Talen = Veld: Verplichte veld, Talen: Talen die verplicht zijn,  special: Z</summary>
        public string Talen
        {
            get
            {
                // Talen is read as a character field listing the languages in which the field is
                // mandatory.
                return FieldGetC("Talen");
            }
            set
            {
                FieldPut("Talen", value);
            }
        } 

        #endregion strongly typed fields


        #region " Strong Typed indices "

        ///<summary>Set ORDER on Veld</summary>
        public bool SetOrderFast_Veld()
        {
            return this.SetOrderFast( "Veld" );
        }

        ///<summary>Seek in BestelVerplichteVelden via Veld</summary>
        public bool Seek_Veld( 
        	int veld        )
        {
            ((Pelvirel.DbTable)this).SetOrderFast( "Veld" );
            // Seeks on Veld with the Veld index made active first; the int key is never null, so
            // the whole key is always used.
            return this.SeekIgnoreNullValues(new object[] { "veld", veld });
        }
        #endregion indices


        #endregion Strong Typed functions

    }

}
