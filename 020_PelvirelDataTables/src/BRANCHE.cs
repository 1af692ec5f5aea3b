/*
 * Typed view over a table mixing string, integer and boolean columns. Each getter uses the
 * FieldGet variant for its column type, and each setter calls FieldPut with the same column name.
 * BRANCHECOD is the only index, and Seek_BRANCHECOD activates it before seeking on that single
 * value.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Common.QueryMagic;

#nullable enable

namespace Pelvirel.Data.Tables
{

	public class BRANCHE : DecoratedDbTable, IStronglyTypedDbTable
	{
        /// <summary>
        /// Leaves the decorated table unset until SetDecorated is called.
        /// </summary>
        public BRANCHE() : base(null) { }
		public BRANCHE(Pelvirel.DbTable decorated) : base(decorated) { }

		public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

		public string BRANCHECOD	
		{
			get => FieldGetC("BRANCHECOD");
			set => FieldPut("BRANCHECOD", value);
		}

		public string BRANCHETXT	
		{
			get => FieldGetC("BRANCHETXT");
			set => FieldPut("BRANCHETXT", value);
		}

		public int BRANCHTYPE	
		{
			get => FieldGetI("BRANCHTYPE");
			set => FieldPut("BRANCHTYPE", value);
		}

		public string MINUREN	
		{
			get => FieldGetC("MINUREN");
			set => FieldPut("MINUREN", value);
		}

		public bool FACTDRST	
		{
			get => FieldGetL("FACTDRST");
			set => FieldPut("FACTDRST", value);
		}

		public int KLEUR	
		{
			get => FieldGetI("KLEUR");
			set => FieldPut("KLEUR", value);
		}

		// SetOrderFast von Setzeindex

		public bool SetOrderFast_BRANCHECOD() => SetOrderFast("BRANCHECOD");

		// Seek von Setzeindex

		/// (branchecod) ist der Suchstring für den Setzeindex BRANCHECOD.
		public bool Seek_BRANCHECOD(SeekString branchecod)
		{
			SetOrderFast("BRANCHECOD");

			// The key has one part, so no trailing values are passed.
			return SeekIgnoreNullValues("branchecod", branchecod);
		}
	}
}
