/*
 * Keeps a schema's database objects by name, with names compared case-insensitively, so "Foo" and
 * "foo" are the same key.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Data.Meta
{
    public class DatabaseObjects
    {
        protected Schema schema;
        private Dictionary<string, DatabaseObject> objects;

        public DatabaseObjects(Schema schema)
        {
            this.schema = schema;
            this.objects = new(StringComparer.InvariantCultureIgnoreCase);
        }

        public DatabaseObject? Get(string name)
        {
            // Dictionary lookup throws on a null key, so a null name is answered with null here.
            if (name == null)
                return null;

            return objects.TryGetValue(name, out var obj) ? obj : null;
        }

        public void Add(DatabaseObject obj)
        {
            // Throws if an object with the same name, ignoring case, is already present.
            objects.Add(obj.Name, obj);
        }

        public IEnumerable<DatabaseObject> GetAll()
        {
            return objects.Values;
        }
    }
}
