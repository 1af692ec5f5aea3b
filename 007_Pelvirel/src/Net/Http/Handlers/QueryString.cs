/*
 * Turns a URL query string into typed arguments for a method called by reflection. Parse splits
 * the raw query into a case-insensitive dictionary wrapped as IQueryString. A QueryString built
 * over that dictionary matches each parameter by name in GetValues and converts the text by the
 * parameter's type code, using JSON for object types. Parameters absent from the query keep their
 * declared default.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;

namespace Pelvirel.Net.Http.Handlers
{
    class QueryString
    {

        IQueryString values;
        JsonSerializer jsonSerializer;

        public QueryString(IQueryString queryString)
        {
            values = queryString;
        }

        class _QueryStringDictionary : IQueryString
        {
            IDictionary<string, string> values;

            internal _QueryStringDictionary(IDictionary<string, string> values)
            {
                this.values = values;
            }

            public bool TryGetValue(string key, out string value)
            {
                return values.TryGetValue(key, out value);
            }

            public bool HasValues()
            {
                return values.Count > 0;
            }
        }

        public static IQueryString Parse(string queryString)
        {
            var queryPairs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Example: '?a=1&B=x%20y' gives a → '1' and B → 'x y', and the lookup ignores case.
            // Empty segments from '&&' are dropped, and a repeated key keeps its last value.
            foreach (var pairStr in queryString.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = pairStr.Split('=');
                queryPairs[pair[0]] = WebUtility.UrlDecode(pair[1]);
            }

            return new _QueryStringDictionary(queryPairs);
        }

        public object[] GetValues(ParameterInfo[] parameters)
        {
            var result = new object[parameters.Length];
            for (var i = 0; i < parameters.Length; i++)
            {
                var parameter = parameters[i];
                // Starting from DefaultValue keeps the declared default for an absent parameter.
                // For a parameter without a default, reflection reports DBNull.Value rather than
                // null.
                result[i] = parameter.DefaultValue;

                string value;
                if (values.TryGetValue(parameter.Name, out value))
                {
                    result[i] = GetValue(parameter.ParameterType, value);
                }
            }

            return result;
        }

        public bool HasValues()
        {
            return values.HasValues();
        }

        JsonSerializer GetJsonSerializer()
        {
            // Created on the first object-typed parameter and then reused by this instance.
            return jsonSerializer ?? (jsonSerializer = JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Include,
                DefaultValueHandling = DefaultValueHandling.Include,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            }));
        }

        /// <summary>
        /// Example: '42' for an int gives 42. 'TRUE' for a bool gives true, and any other text
        /// gives false. A class type reads '{"x":1}' as JSON. Types such as double or DateTime
        /// reach the default branch and throw.
        /// </summary>
        object GetValue(Type type, string value)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Int32:
                    return int.Parse(value);
                case TypeCode.Int64:
                    return long.Parse(value);
                case TypeCode.Boolean:
                    return string.Compare(value, "true", true) == 0;
                case TypeCode.String:
                    return value;
                case TypeCode.Object:
                    return GetJsonSerializer().Deserialize(new StringReader(value), type);
                default:
                    throw new Exception("Type '" + type.ToString() + "' wordt (nog) niet ondersteund.");
            }
        }

    }
}
