using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables 
{
    /// <summary>
    /// Strongly typed <see cref="Pelvirel.DbTable"/> for the table 'FTPFOTO'
    /// </summary>
    public class FTPFOTO : DecoratedDbTable, IStronglyTypedDbTable 
    {
        #region Constructor

        /// <summary>
        /// Default no-arg constructor.
        /// </summary>
        public FTPFOTO() : base(null) { }

        /// <summary>
        /// Constructor with a <see cref="Pelvirel.DbTable"/> instance to decorate
        /// </summary>
        /// <param name="decorated"><see cref="Pelvirel.DbTable"/> instance to decorate</param>
        public FTPFOTO(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        #endregion

        #region Wrapper methods for table fields

        /// <summary>
        /// Wrapper for the 'LOKAALFOTO' field. 
        /// </summary>
        public string  LOKAALFOTO {
            get { return this.FieldGetC("LOKAALFOTO"); }
            set { this.FieldPut("LOKAALFOTO", value); }
        }

        /// <summary>
        /// Wrapper for the 'CREATED' field. 
        /// </summary>
        public System.DateTime  CREATED {
            get { return this.FieldGetTS("CREATED"); }
            set { this.FieldPut("CREATED", value); }
        }

        /// <summary>
        /// Wrapper for the 'UPLOADED' field. 
        /// </summary>
        public System.DateTime  UPLOADED {
            get { return this.FieldGetTS("UPLOADED"); }
            set { this.FieldPut("UPLOADED", value); }
        }

        /// <summary>
        /// Wrapper for the 'MESSAGE' field. 
        /// </summary>
        public string  MESSAGE {
            get { return this.FieldGetMemo("MESSAGE"); }
            set { this.FieldPut("MESSAGE", value); }
        }

        /// <summary>
        /// Wrapper for the 'TRIES' field. 
        /// </summary>
        public int  TRIES {
            get { return this.FieldGetI("TRIES"); }
            set { this.FieldPut("TRIES", value); }
        }

        /// <summary>
        /// Wrapper for the 'USERID' field. 
        /// </summary>
        public string  USERID {
            get { return this.FieldGetC("USERID"); }
            set { this.FieldPut("USERID", value); }
        }
        #endregion

        #region Useful Methods

        /// <summary>
        /// Switches the active index to 'UPLOADED' without seeking, so a caller can walk records by
        /// upload time.
        /// </summary>
        public bool SetOrderFast_UPLOADED() => SetOrderFast("UPLOADED");

        /// <summary>
        /// Perform a seek for a match given all UPLOADED values with OrderFast set to 'UPLOADED'
        /// Meaning:
        /// * UPLOADED  A
        /// 
        /// Usage: table.SetOrderFast_UPLOADED();
        ///        bool = table.Seek_UPLOADED(uploaded);
        /// </summary>
        public bool Seek_UPLOADED(System.DateTime uploaded)
        {
            // Sets the index before seeking, so the date is matched against UPLOADED and not
            // against whatever order was active.
            this.SetOrderFast("UPLOADED");
            // Uploaded is a non-nullable DateTime, so a value is always passed, unlike the string
            // seeks.
            return SeekIgnoreNullValues("uploaded", uploaded);
        }

        /// <summary>
        /// Switches the active index to 'LOKAALFOTO' without seeking, so a caller can walk records
        /// by local photo path.
        /// </summary>
        public bool SetOrderFast_LOKAALFOTO() => SetOrderFast("LOKAALFOTO");

        /// <summary>
        /// Perform a seek for a match given all LOKAALFOTO values with OrderFast set to 'LOKAALFOTO'
        /// Meaning:
        /// * LOKAALFOTO  A
        /// 
        /// Usage: table.SetOrderFast_LOKAALFOTO();
        ///        bool = table.Seek_LOKAALFOTO(lokaalfoto);
        /// </summary>
        public bool Seek_LOKAALFOTO(SeekString lokaalfoto)
        {
            // Sets the index before seeking, so the key is matched against LOKAALFOTO and not
            // against whatever order was active.
            this.SetOrderFast("LOKAALFOTO");
            // Seeks on the local photo path alone; LOKAALFOTO is the only key part of this index.
            return SeekIgnoreNullValues("lokaalfoto", lokaalfoto);
        }
        #endregion
    }
}
