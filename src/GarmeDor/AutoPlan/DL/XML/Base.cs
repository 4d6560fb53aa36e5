using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// One XML data file (a DataSet written by WriteXml with its schema) and the table read from it.
    /// Table classes derive from it; their columns are their row properties: the public instance
    /// properties with a public getter and setter of type string, int, long, double, decimal, float,
    /// bool or DateTime that are declared below Base (property name = column name).
    /// </summary>
    public class Base
    {
        private static readonly Type[] RowPropertyTypes =
        {
            typeof(string), typeof(int), typeof(long), typeof(double), typeof(decimal), typeof(float), typeof(bool), typeof(DateTime)
        };

        /// <summary>Starts every string row property as an empty string, so a value never read compares equal to "".</summary>
        public Base()
        {
            foreach (PropertyInfo property in RowProperties())
            {
                if (property.PropertyType == typeof(string))
                {
                    property.SetValue(this, string.Empty);
                }
            }
        }

        /// <summary>The file name inside its folder; callers prefix the folder.</summary>
        public virtual string FileName
        {
            get { return GetType().Name + ".apx"; }
        }

        /// <summary>The table read by Get or made by Create; AddRow appends to it.</summary>
        public DataTable Data { get; protected set; }

        /// <summary>This class's file in the project folder (Global.DrawingFilePath), for the methods that take no path.</summary>
        protected string ProjectFilePath
        {
            get { return GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath + FileName; }
        }

        /// <summary>The name of the table Create and AddRow make.</summary>
        protected virtual string DefaultTableName
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Reads the file and holds the named table (the first one when tableName is empty) in Data.
        /// Returns that same table, or null when the file is missing or unreadable or has no such table.
        /// </summary>
        public DataTable Get(string fullPath, string tableName = "")
        {
            Data = ReadTable(fullPath, tableName);
            return Data;
        }

        /// <summary>Makes Data an empty table with the row columns and writes it to the file.</summary>
        public void Create(string fullPath, string tableName = "")
        {
            Data = new DataTable(string.IsNullOrEmpty(tableName) ? DefaultTableName : tableName);
            AddMissingColumns(Data);
            Save(Data, fullPath);
        }

        /// <summary>
        /// Appends the current row property values to Data, adding the columns the table lacks
        /// (older files). Nothing is written until Save.
        /// </summary>
        public void AddRow()
        {
            if (Data == null)
            {
                Data = new DataTable(DefaultTableName);
            }
            AddRowTo(Data);
        }

        /// <summary>Writes the table with its schema; false when there is no table.</summary>
        public bool Save(DataTable dt, string fullPath)
        {
            if (dt == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(dt.TableName))
            {
                dt.TableName = DefaultTableName;
            }
            dt.WriteXml(fullPath, XmlWriteMode.WriteSchema);
            return true;
        }

        /// <summary>Reads every table of the file; null when the file is missing or unreadable.</summary>
        public DataSet GetDataSet(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath) || !File.Exists(fullPath))
            {
                return null;
            }
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(fullPath);
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Writes every table of the data set with its schema; false when there is none.</summary>
        public bool SaveDataSet(DataSet ds, string fullPath)
        {
            if (ds == null)
            {
                return false;
            }
            ds.WriteXml(fullPath, XmlWriteMode.WriteSchema);
            return true;
        }

        /// <summary>Reads a plain XML file (schema inline or inferred) into a data set; null when missing.</summary>
        public DataSet GetDataFromXML(string xmlPath)
        {
            return GetDataSet(xmlPath);
        }

        public bool Columnexisting(DataTable dt, string columnName)
        {
            return dt != null && dt.Columns.Contains(columnName);
        }

        /// <summary>The named table of the file (the first when tableName is empty), or null.</summary>
        protected DataTable ReadTable(string fullPath, string tableName)
        {
            DataSet ds = GetDataSet(fullPath);
            if (ds == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(tableName))
            {
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            return ds.Tables[tableName];
        }

        /// <summary>
        /// The lookup pattern of the Read... methods: finds the first row of the table whose columns
        /// equal the given values (pairs of column name and value; empty or null values are skipped,
        /// but pairs whose values are all empty find nothing; no pairs take the first row)
        /// and copies it into the row properties. Returns false when the file, the table or a matching
        /// row is missing; the properties of the table's columns are then reset (see ClearDetails), so
        /// an object reused for several lookups keeps no value of an earlier one.
        /// </summary>
        protected bool ReadDetails(string fullPath, string tableName, params string[] columnsAndValues)
        {
            return ReadDetails(ReadTable(fullPath, tableName), columnsAndValues);
        }

        /// <summary>The lookup pattern on a table already read (null gives false).</summary>
        protected bool ReadDetails(DataTable dt, params string[] columnsAndValues)
        {
            bool emptyKey = columnsAndValues.Length > 0 && columnsAndValues.Where((v, i) => i % 2 == 1).All(string.IsNullOrEmpty);
            DataRow[] rows = emptyKey ? new DataRow[0] : SelectRows(dt, columnsAndValues);
            if (rows.Length == 0)
            {
                ClearDetails(dt);
                return false;
            }
            CopyRowToProperties(rows[0]);
            return true;
        }

        /// <summary>
        /// What a lookup that finds nothing gives: each row property that has a column in dt back to
        /// its start value ("" for strings, the type's default otherwise). Nothing for a null table.
        /// </summary>
        protected void ClearDetails(DataTable dt)
        {
            if (dt == null)
            {
                return;
            }
            foreach (PropertyInfo property in RowProperties())
            {
                if (dt.Columns.Contains(property.Name))
                {
                    property.SetValue(this, property.PropertyType == typeof(string) ? string.Empty : Activator.CreateInstance(property.PropertyType));
                }
            }
        }

        /// <summary>The rows of dt matching the pairs of column name and value (see Filter); none for a null table.</summary>
        protected static DataRow[] SelectRows(DataTable dt, params string[] columnsAndValues)
        {
            if (dt == null)
            {
                return new DataRow[0];
            }
            return dt.Select(Filter(dt, columnsAndValues));
        }

        /// <summary>
        /// A Select/RowFilter expression "Col1='v1' AND Col2='v2'" from pairs of column name and value,
        /// skipping empty values. A column the table lacks gives a filter that matches nothing.
        /// </summary>
        protected static string Filter(DataTable dt, params string[] columnsAndValues)
        {
            StringBuilder filter = new StringBuilder();
            for (int i = 0; i + 1 < columnsAndValues.Length; i += 2)
            {
                string value = columnsAndValues[i + 1];
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }
                if (!dt.Columns.Contains(columnsAndValues[i]))
                {
                    return "1 = 0";
                }
                if (filter.Length > 0)
                {
                    filter.Append(" AND ");
                }
                filter.Append("[").Append(columnsAndValues[i]).Append("] = '").Append(value.Replace("'", "''")).Append("'");
            }
            return filter.ToString();
        }

        /// <summary>One new object of type T per row, each with the row copied into its properties.</summary>
        protected static List<T> ToList<T>(IEnumerable<DataRow> rows) where T : Base, new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in rows)
            {
                T item = new T();
                item.CopyRowToProperties(row);
                list.Add(item);
            }
            return list;
        }

        /// <summary>Sets each row property that has a column in the row to that column's value.</summary>
        protected void CopyRowToProperties(DataRow row)
        {
            foreach (PropertyInfo property in RowProperties())
            {
                if (row.Table.Columns.Contains(property.Name))
                {
                    property.SetValue(this, ToPropertyValue(row[property.Name], property.PropertyType));
                }
            }
        }

        /// <summary>An empty table with the named row properties as columns (all of them when none are named).</summary>
        protected DataTable NewTable(string tableName, params string[] columns)
        {
            DataTable dt = new DataTable(tableName);
            AddMissingColumns(dt, columns);
            return dt;
        }

        /// <summary>
        /// Appends the values of the named row properties (all of them when none are named) to dt,
        /// adding the columns it lacks.
        /// </summary>
        protected void AddRowTo(DataTable dt, params string[] columns)
        {
            AddMissingColumns(dt, columns);
            DataRow row = dt.NewRow();
            foreach (PropertyInfo property in RowProperties(columns))
            {
                row[property.Name] = property.GetValue(this) ?? string.Empty;
            }
            dt.Rows.Add(row);
        }

        /// <summary>Adds a column, typed like its property, for each named row property dt lacks.</summary>
        protected void AddMissingColumns(DataTable dt, params string[] columns)
        {
            foreach (PropertyInfo property in RowProperties(columns))
            {
                if (!dt.Columns.Contains(property.Name))
                {
                    dt.Columns.Add(property.Name, property.PropertyType);
                }
            }
        }

        /// <summary>
        /// The AddTableInDataSet pattern: puts each non-null table into ds, replacing a table of the
        /// same name; a table that belongs to another data set goes in as a copy.
        /// </summary>
        protected static DataSet AddTables(DataSet ds, params DataTable[] tables)
        {
            foreach (DataTable dt in tables)
            {
                if (dt == null || dt.DataSet == ds)
                {
                    continue;
                }
                if (ds.Tables.Contains(dt.TableName))
                {
                    ds.Tables.Remove(dt.TableName);
                }
                ds.Tables.Add(dt.DataSet == null ? dt : dt.Copy());
            }
            return ds;
        }

        /// <summary>
        /// The row properties of this object's class in declaration order: all of them when no names
        /// are given, otherwise the named ones in the given order.
        /// </summary>
        protected PropertyInfo[] RowProperties(params string[] names)
        {
            PropertyInfo[] all = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.DeclaringType != typeof(Base)
                    && p.CanRead && p.CanWrite
                    && p.GetSetMethod() != null
                    && p.GetIndexParameters().Length == 0
                    && RowPropertyTypes.Contains(p.PropertyType))
                .OrderBy(p => p.MetadataToken)
                .ToArray();
            if (names == null || names.Length == 0)
            {
                return all;
            }
            return names.Select(n => all.First(p => p.Name == n)).ToArray();
        }

        /// <summary>Converts a stored value to a property type; empty or unreadable values give the type's default.</summary>
        protected static object ToPropertyValue(object value, Type type)
        {
            if (type == typeof(string))
            {
                return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            try
            {
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return Activator.CreateInstance(type);
            }
        }
    }
}
