using System;
using System.Data;
using System.Reflection;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// A data file whose Read... methods load one row into the properties. A lookup first
    /// empties the properties, so a key that is not in the file leaves empty values behind
    /// instead of those of the previous lookup.
    /// </summary>
    public abstract class LookupTable : Base
    {
        /// <summary>
        /// Empties the row properties, then copies the first row of the table that matches the
        /// pairs of column name and value (empty values are skipped). False when nothing matched.
        /// </summary>
        protected bool Lookup(string fullPath, string tableName, params string[] columnsAndValues)
        {
            foreach (PropertyInfo property in RowProperties())
            {
                property.SetValue(this, property.PropertyType == typeof(string) ? string.Empty : Activator.CreateInstance(property.PropertyType));
            }
            return ReadDetails(fullPath, tableName, columnsAndValues);
        }

        /// <summary>The rows of the table that match the pairs of column name and value, in file order.</summary>
        protected DataRow[] FindRows(string fullPath, string tableName, params string[] columnsAndValues)
        {
            return SelectRows(ReadTable(fullPath, tableName), columnsAndValues);
        }
    }
}
