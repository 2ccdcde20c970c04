/*
 * Turns a typed list into a DataTable by reflection, so grid code can bind any item type without
 * writing its own column mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace id.go.torlator.mhdoc.Helper
{
    public static class ConverterHelper
    {
        /// <summary>
        /// One column per public property, named after it, and one row per item.
        /// </summary>
        public static DataTable ListToDataTable<T>(List<T> list)
        {
            var dt = new DataTable(typeof(T).Name);
            var props = typeof(T).GetProperties();
            foreach (var prop in props)
            {
                // DataColumn cannot take a Nullable<T> type, so an int? property becomes an int
                // column; null values still fit because they are stored as DBNull.
                dt.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            foreach (var item in list)
            {
                var row = dt.NewRow();
                foreach (var prop in props)
                {
                    // DataRow expects DBNull.Value for a missing value, not null; an empty list
                    // yields a table with all the columns and no rows.
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
