using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities
{
	/// <Summary>
	/// Represents a tuple.
	/// </Summary>
	public struct QTuple<T1> : QTuple
	{
		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >=( QTuple<T1> a, QTuple<T1> b )
		{
			// Always throws when evaluated, so a comparison between tuples can only be written,
			// never computed at runtime.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <=( QTuple<T1> a, QTuple<T1> b )
		{
			// C# requires <= to be declared whenever >= is, so this operator has to exist;
			// Obsolete makes any use of it warn at compile time.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >( QTuple<T1> a, QTuple<T1> b )
		{
			// Always throws when evaluated; unlike < and <=, this one carries no Obsolete warning.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <( QTuple<T1> a, QTuple<T1> b )
		{
			// Declared because C# requires < whenever > is declared; it throws like the others.
			throw new NotSupportedException();
		}
	}

	/// <Summary>
	/// Represents a tuple.
	/// </Summary>
	public struct QTuple<T1, T2> : QTuple
	{
		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >=( QTuple<T1, T2> a, QTuple<T1, T2> b )
		{
			// Always throws; > and >= are the two comparisons that compile without a warning.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <=( QTuple<T1, T2> a, QTuple<T1, T2> b )
		{
			// Required as the pair of >=; the Obsolete attribute flags its use at compile time.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >( QTuple<T1, T2> a, QTuple<T1, T2> b )
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <( QTuple<T1, T2> a, QTuple<T1, T2> b )
		{
			throw new NotSupportedException();
		}
	}

	/// <Summary>
	/// Represents a tuple.
	/// </Summary>
	public struct QTuple<T1, T2, T3> : QTuple
	{
		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >=( QTuple<T1, T2, T3> a, QTuple<T1, T2, T3> b )
		{
			// Always throws when evaluated, like every comparison on these tuple structs.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <=( QTuple<T1, T2, T3> a, QTuple<T1, T2, T3> b )
		{
			// Exists only because C# demands <= alongside >=; Obsolete warns on use.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >( QTuple<T1, T2, T3> a, QTuple<T1, T2, T3> b )
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <( QTuple<T1, T2, T3> a, QTuple<T1, T2, T3> b )
		{
			throw new NotSupportedException();
		}
	}

	/// <Summary>
	/// Represents a tuple.
	/// </Summary>
	public struct QTuple<T1, T2, T3, T4> : QTuple
	{
		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >=( QTuple<T1, T2, T3, T4> a, QTuple<T1, T2, T3, T4> b )
		{
			// Always throws when evaluated; the behaviour is the same for every tuple arity.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <=( QTuple<T1, T2, T3, T4> a, QTuple<T1, T2, T3, T4> b )
		{
			// Required as the pair of >=, and marked Obsolete so that using it warns.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >( QTuple<T1, T2, T3, T4> a, QTuple<T1, T2, T3, T4> b )
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <( QTuple<T1, T2, T3, T4> a, QTuple<T1, T2, T3, T4> b )
		{
			throw new NotSupportedException();
		}
	}

	/// <Summary>
	/// Represents a tuple.
	/// </Summary>
	public struct QTuple<T1, T2, T3, T4, T5> : QTuple
	{
		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >=( QTuple<T1, T2, T3, T4, T5> a, QTuple<T1, T2, T3, T4, T5> b )
		{
			// Always throws when evaluated, whatever the values of the two tuples.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <=( QTuple<T1, T2, T3, T4, T5> a, QTuple<T1, T2, T3, T4, T5> b )
		{
			// Required as the pair of >=; the Obsolete attribute flags any use of it.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >( QTuple<T1, T2, T3, T4, T5> a, QTuple<T1, T2, T3, T4, T5> b )
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <( QTuple<T1, T2, T3, T4, T5> a, QTuple<T1, T2, T3, T4, T5> b )
		{
			throw new NotSupportedException();
		}
	}

	/// <Summary>
	/// Represents a tuple.
	/// </Summary>
	public struct QTuple<T1, T2, T3, T4, T5, T6> : QTuple
	{
		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >=( QTuple<T1, T2, T3, T4, T5, T6> a, QTuple<T1, T2, T3, T4, T5, T6> b )
		{
			// Always throws when evaluated, for every type argument.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <=( QTuple<T1, T2, T3, T4, T5, T6> a, QTuple<T1, T2, T3, T4, T5, T6> b )
		{
			// Required as the pair of >=, with Obsolete warning on use.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		public static bool operator >( QTuple<T1, T2, T3, T4, T5, T6> a, QTuple<T1, T2, T3, T4, T5, T6> b )
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Does not work with query providers or query ORMs, so do not use this in expressions.
		/// </summary>
		[Obsolete( "Deze operator is niet geïmplementeerd." )]
		public static bool operator <( QTuple<T1, T2, T3, T4, T5, T6> a, QTuple<T1, T2, T3, T4, T5, T6> b )
		{
			throw new NotSupportedException();
		}
	}
}
