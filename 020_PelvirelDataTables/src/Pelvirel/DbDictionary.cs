/*
 * Bridges to data dictionaries. Static methods forward path-based lookups to AdsDictionary, create
 * an IDbDictionary through the current connection factory, and convert a metadata database into an
 * Ads.Dictionary. The conversion maps each field type through the Postgres converter, widens Long
 * to Double, and computes storage lengths with GetFieldLength. For servers below version 8 it
 * drops Date12 and Numbered fields, together with any index over them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using Pelvirel.Utils;
using Pelvirel.Linq;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace Pelvirel
{
    public class DbDictionary
    {
        public static Ads.DictionaryChanges GetDictionaryChanges(string sourceDictionaryPath, string destinationDictionaryPath)
        {
            return AdsDictionary.GetDictionaryChanges(sourceDictionaryPath, destinationDictionaryPath);
        }

        public static Ads.Dictionary GetDictionary(string dictionaryPathZonderPuntAdd)
        {
            return AdsDictionary.GetDictionary(dictionaryPathZonderPuntAdd);
        }

        public static IDbDictionary New(string connDataPath)
        {
            // The file name is appended without a separator, so connDataPath must end with one; a
            // path ending in a backslash gives that folder plus pelvirel.add.
            return DbConnectionFactory._instance.NewDictionary(connDataPath + "pelvirel.add");
        }

        public static Ads.Dictionary GetDictionary(Data.Meta.Database db, uint adsServerVersion)
        {

            // These types are supported only from server version 8. The bool values are never
            // read; only the keys matter.
            var invalidTypes = new Dictionary<DbFieldType, bool>
            {
                { DbFieldType.Date12, true},                
                { DbFieldType.Numbered, true},                
            };

            var result = new Ads.Dictionary();
            result.Tables = new Ads.DictionaryTables();
            foreach (var metaTable in db.Public.Tables.GetAll())
            {
                var tbl = new Ads.DictionaryTable()
                {
                    Name = metaTable.Name,
                    IndexPageSize = metaTable.IndexPageSize
                };
                foreach (var metaField in metaTable.GetAllFields())
                {
                    var ft = Pelvirel.Postgres.Converter.Convert(metaField.Type);
                    // Long is stored as Double in the generated dictionary, so such a field's
                    // length comes out as 8.
                    if (ft == AdsFieldType.Long)
                        ft = AdsFieldType.Double;
                    // invalidTypes is checked against the metadata type, not the converted one.
                    if (adsServerVersion >= 8 || !invalidTypes.ContainsKey(metaField.Type))
                    {
                        tbl.Fields.Add(new Ads.DictionaryField()
                        {
                            Name = metaField.Name,
                            Decimal = metaField.Decimals,
                            DefaultValue = metaField.GetDefaultExpressionAds() ?? "",
                            Length = GetFieldLength(metaField, ft),
                            Type = ft,
                        });
                    }
                }
                foreach (var metaIndex in metaTable.GetAllIndexes())
                {                    
                    // An index is dropped if any of its fields has an unsupported type, so no kept
                    // index refers to a field removed above.
                    if (adsServerVersion >= 8 || !metaIndex.Fields.Any(f => invalidTypes.ContainsKey(f.Type)))
                    {
                        tbl.Indexs.Add(new Ads.DictionaryIndex()
                        {
                            Name = metaIndex.Name,                            
                            Expression = metaIndex.GetExpressionAds(),
                            Condition = metaIndex.GetConditionExpressionAds() ?? "",
                            IndexOptions = (metaIndex.Direction == Direction.Descending ? Ads.DictionaryIndex.Options.UnaryMinus : 0) 
                                           | (metaIndex.Unique ? Ads.DictionaryIndex.Options.Unique : 0) 
                                           | Ads.DictionaryIndex.Options.Optimized
                        });
                    }
                }
                result.Tables.Add(tbl);
            }
            return result;
        }

        /// <summary>
        /// Fixed-width types get fixed byte lengths, with Memo and Binary both 9. Any other type
        /// keeps the length from the metadata field.
        /// </summary>
        private static int GetFieldLength(Field field, AdsFieldType adsType)
        {
            switch (adsType)
            {
                case AdsFieldType.Integer:
                    return 4;
                case AdsFieldType.AutoInc:
                    return 4;
                case AdsFieldType.Double:
                    return 8;
                case AdsFieldType.ShortInt:
                    return 2;
                case AdsFieldType.Logical:
                    return 1;
                case AdsFieldType.Long:
                    return 8;
                case AdsFieldType.RowVersion:
                    return 8;
                case AdsFieldType.Date:
                    return 4;
                case AdsFieldType.TimeStamp:
                    return 8;
                case AdsFieldType.Memo:
                    return 9;
                case AdsFieldType.Binary:
                    return 9;
                case AdsFieldType.Time:
                    return 4;
                default:
                    return field.Length;

            }        
        }            

    }
}
