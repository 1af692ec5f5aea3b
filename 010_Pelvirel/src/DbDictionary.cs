/*
 * Builds data dictionaries. New appends the dictionary file name to a data path and asks the
 * registered factory for an IDbDictionary. GetDictionary converts database metadata into an
 * Ads.Dictionary, table by table. Each field type is converted to an ADS type, and its length is
 * taken from a fixed width per type or from the declared length. For servers older than version 8,
 * RowVersion and ModTime fields are dropped, along with any index that uses them.
 */
using Pelvirel.Ads;
using Pelvirel.Data.Meta;
using Pelvirel.Framework.Server.Data;
using Pelvirel.Postgres;
using System.Collections.Generic;
using System.Linq;
using static Pelvirel.Ads.DictionaryIndex;

namespace Pelvirel
{
	public class DbDictionary
	{
		public static IDbDictionary New(string connDataPath)
		{
			// The name is appended without a separator, so connDataPath must end with one. For
			// example, "data\" becomes "data\pelvirel.add".
			return DbConnectionFactory._instance.NewDictionary(connDataPath + "pelvirel.add");
		}

		public static Ads.Dictionary GetDictionary(Database db, uint adsServerVersion)
		{
			Dictionary<Data.Common.DbFieldType, bool> invalidTypes = new Dictionary<Data.Common.DbFieldType, bool>()
			{
				{ Data.Common.DbFieldType.RowVersion, true },
				{ Data.Common.DbFieldType.ModTime, true }
			};

			Ads.Dictionary dictionary = new Ads.Dictionary();
			dictionary.Tables = new DictionaryTables();

			foreach (Table table in db.Public.Tables.GetAll())
			{
				DictionaryTable tableDef = new DictionaryTable()
				{
					Name = table.Name,
					IndexPageSize = table.IndexPageSize
				};

				foreach (Field field in table.GetAllFields())
				{
					AdsFieldType adsType = Pelvirel.Postgres.Converter.Convert(field.Type);
					// Long fields are stored as Double, so they receive Double's fixed length of
					// 8.
					if (adsType == AdsFieldType.Long)
						adsType = AdsFieldType.Double;

					// The exclusion is tested on the source field type, not on the converted ADS
					// type.
					if (adsServerVersion < 8 && invalidTypes.ContainsKey(field.Type))
						continue;

					tableDef.Fields.Add( new DictionaryField()
					{
						Name = field.Name,
						Decimal = field.Decimals,
						DefaultValue = field.GetDefaultExpressionAds() ?? "",
						Length = GetFieldLength(field, adsType),
						Type = adsType
					});
				}

				foreach (IndexBTree index in table.GetAllIndexes())
				{
					if (adsServerVersion < 8)
					{
						// An index is skipped entirely if any one of its fields has an excluded
						// type.
						if (index.Fields.Any(f => invalidTypes.ContainsKey(f.Type)))
							continue;
					}

					tableDef.Indexs.Add( new DictionaryIndex()
					{
						Name = index.Name,
						Expression = index.GetExpressionAds(),
						Condition = index.GetConditionExpressionAds() ?? "",
						IndexOptions = (index.Direction == Data.Meta.Direction.Desc ? DictionaryIndex.Options.Descending : 0) 
							| (index.Unique ? DictionaryIndex.Options.Unique : 0) | DictionaryIndex.Options.Candidate
					});
				}

				dictionary.Tables.Add(tableDef);
			}

			return dictionary;
		}

		private static int GetFieldLength(Data.Meta.Field field, AdsFieldType adsType)
		{
			switch(adsType)
			{
				case AdsFieldType.Integer: return 4;
				case AdsFieldType.AutoInc: return 4;
				case AdsFieldType.Double: return 8;
				case AdsFieldType.ShortInt: return 2;
				case AdsFieldType.Logical: return 1;
				case AdsFieldType.Long: return 8;
				case AdsFieldType.RowVersion: return 8;
				case AdsFieldType.Date: return 4;
				case AdsFieldType.TimeStamp: return 8;
				case AdsFieldType.Memo: return 9;
				case AdsFieldType.Binary: return 9;
				case AdsFieldType.Time: return 4;
				// Types without a fixed width keep the declared field length, so a field declared
				// with length 30 gets 30.
				default: return field.Length;
			}
		}
	}
}
