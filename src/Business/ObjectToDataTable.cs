using System;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace Relatorios.Business
{
    /// <summary>
    /// Builds an empty table shaped after a class so that the report fields match its property
    /// names and types.
    /// </summary>
    public class ObjectToDataTable
    {
        /// <summary>
        /// One column per public property, named and typed like the property. Column order follows
        /// GetProperties, which the row-closing logic relies on. String columns start as "".
        /// </summary>
        public static DataTable CreateDataTable(Type tipoDataTable)
        {
            DataTable ret = new DataTable();

            foreach (PropertyInfo field in tipoDataTable.GetProperties())
            {
                ret.Columns.Add(new DataColumn(field.Name, field.PropertyType));
                if (field.PropertyType == typeof(string)) ret.Columns[field.Name].DefaultValue = "";
            }

            return ret;
        }
    }
}
