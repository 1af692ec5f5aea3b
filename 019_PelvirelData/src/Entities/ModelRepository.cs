/*
 * Caches a single Model built from the first Database passed to GetModel. Later calls with that
 * same instance get the cached Model, while any other instance gets a new Model that is not
 * cached.
 */
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities
{
	internal static class ModelRepository
	{
		private static Database? _dictionary;
		private static Model? _model;

		private static object _sync = new object();
		internal static Model GetModel( Database dictionary )
		{
			lock ( _sync )
			{
				if ( _dictionary == null )
				{
					_dictionary = dictionary;
					_model = new Model( _dictionary );
					return _model;
				}
				else if ( ReferenceEquals( _dictionary, dictionary ) )
				{
					return _model!;
				}
				else
				{
					// Built fresh on every call and never stored, so repeated calls with this
					// dictionary each create a new Model.
					return new Model( dictionary );
				}
			}
		}

		internal static void Reset()
		{
			_model!.Reset();
		}
	}
}
