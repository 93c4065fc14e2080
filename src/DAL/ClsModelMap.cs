/*
 * Fills an object's public fields by reflection from the row columns of the same names. Each
 * field's type picks the converter. Fields with no matching column keep their current value.
 */
using System;
using System.Data;
using System.Reflection;
using Pub_Class;

namespace DAL
{
    /// <summary>
    /// Copies a row's columns into the model's fields of the same names, with ClsPub's converters.
    /// </summary>
    public static class ClsModelMap
    {
        public static void Fill(object model, DataRow oRow)
        {
            foreach (FieldInfo f in model.GetType().GetFields())
            {
                if (!oRow.Table.Columns.Contains(f.Name))
                {
                    continue;
                }
                object v = oRow[f.Name];
                Type t = f.FieldType;
                // DateTime values bound for string fields become "yyyy-MM-dd HH:mm:ss". Any field
                // type not listed here, for example DateTime, goes through ClsPub.isDate.
                f.SetValue(model,
                    t == typeof(string) ? (v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : ClsPub.isStrNull(v)) :
                    t == typeof(long) ? ClsPub.isLong(v) :
                    t == typeof(int) ? (int)ClsPub.isLong(v) :
                    t == typeof(double) ? ClsPub.isDoule(v) :
                    t == typeof(bool) ? ClsPub.isBool(v) :
                    (object)ClsPub.isDate(v));
            }
        }
    }
}
