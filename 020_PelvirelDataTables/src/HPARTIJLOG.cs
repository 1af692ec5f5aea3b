using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed view of the lot change log. Property names double as column names through nameof, so
	/// they must match the table's column names exactly.
	/// </summary>
	public class HPARTIJLOG : DecoratedDbTable, IStronglyTypedDbTable
	{
		#region constructors
		/// <summary>
		/// for <see cref="TableFactoryStronglyTyped.RegisterDbTableType{T}(TableAliasType)"/> to be able to create instances of this class. Do not use directly.
		/// </summary>
		public HPARTIJLOG() : base(null) {}

		/// <summary>
		/// normal public constructor
		/// </summary>
		/// <param name="decorated"></param>
		public HPARTIJLOG(DbTable decorated) : base(decorated) { }

		/// <inheritdoc />
		public void SetDecorated(DbTable decorated) { base.Set(decorated); }
		#endregion

		#region columns

		public long VPartijNummer
		{
			get { return FieldGetLI(nameof(VPartijNummer)); }
			set { FieldPut(nameof(VPartijNummer), (double)value); }
		}

		public string UserId
		{
			get { return FieldGetC(nameof(UserId)); }
			set { FieldPut(nameof(UserId), value); }
		}

		public System.DateTime Creatie
		{
			get { return FieldGetTS(nameof(Creatie)); }
			set { FieldPut(nameof(Creatie), value); }
		}

		/// <summary>
		/// Read as a fixed character field rather than a memo, so trace text longer than the column
		/// width cannot be stored whole.
		/// </summary>
		public string Trace
		{
			get { return FieldGetC(nameof(Trace)); }
			set { FieldPut(nameof(Trace), value); }
		}

		#endregion columns

        #region tags

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool SetOrderFast_VPartijNummer() { return SetOrderFast(nameof(VPartijNummer)); }

        /// <inheritdoc cref="IStronglyTypedDbTable" />
        public bool Seek_VPartijNummer(long vpartijnummer) { SetOrderFast(nameof(VPartijNummer)); return SeekIgnoreNullValues(nameof(vpartijnummer), vpartijnummer); }

        #endregion tags
    }

}
