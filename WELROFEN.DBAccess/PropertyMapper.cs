/*
 * Maps the rows of an ADO.NET data reader onto new instances of a class by matching column names
 * to writable public properties, ignoring case. ToList reads each row and hands it to
 * SetPropertiesOn, which asks the per-type Mapper cache for the compiled setters of the row's
 * query shape and passes each setter the column value at its index. The setters are expression
 * trees compiled once per shape: each converts the boxed column value to the property type and
 * skips the assignment when the value is null. A SqlDataReader is read through its SqlTypes values
 * rather than plain CLR values, so its null tests and conversions use those types.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Xml.Serialization;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace WELROFEN.DBAccess
{
    public static class PropertyMapper
    {

        /// <summary>
        /// Creates one new Target per row, so an empty reader gives an empty list; the reader is
        /// not closed here and is left after its last row.
        /// </summary>
        public static List<Target> ToList<Target>(this IDataReader Reader) where Target : class, new()
        {
            List<Target> _List = new List<Target>();
            Target Instance = default(Target);

            while (Reader.Read())
            {
                Instance = new Target();
                Reader.SetPropertiesOn<Target>(Instance);
                _List.Add(Instance);
            }
            return _List;
        }

        /// <summary>
        /// Works on the current row only, so the caller must already have positioned the record, as
        /// ToList does with Read; properties without a matching column keep their values.
        /// </summary>
        public static void SetPropertiesOn<Target>(this IDataRecord Record, Target TargetInstance) where Target : class
        {
            foreach (KeyValuePair<int, Action<Target, object>> kvp in Mapper<Target>.GetSetters(Record))
            {
                var Setter = kvp.Value;
                // Only a SqlDataReader is read through GetSqlValue, so its nulls arrive as
                // SqlTypes null values rather than DBNull, matching the provider-specific types
                // the setters were built for.
                if (Record.GetType() == typeof(SqlDataReader))
                {
                    Setter(TargetInstance, ((SqlDataReader)Record).GetSqlValue(kvp.Key));
                }
                else
                {
                    Setter(TargetInstance, Record.GetValue(kvp.Key));
                }
            }
        }

        /// <summary>
        /// Setters are cached per Target type and query shape (the column names and field types in
        /// their order), so a reader with another column order or other field types gets its own.
        /// </summary>
        private static class Mapper<Target> where Target : class
        {
            /// <summary>
            /// One setter dictionary per shape key for this Target type; entries are added and
            /// never removed.
            /// </summary>
            private static readonly ConcurrentDictionary<string, Dictionary<int, Action<Target, object>>> _Setters = new ConcurrentDictionary<string, Dictionary<int, Action<Target, object>>>();

            public static Dictionary<int, Action<Target, object>> GetSetters(IDataRecord Record)
            {
                // The setters of a query shape are built once, on the first record of that shape.
                string shape = string.Join(";", Enumerable.Range(0, Record.FieldCount).Select(idx => Record.GetName(idx) + ":" + Record.GetFieldType(idx)));
                // Concurrent first calls for one shape may each build setters, but only one
                // dictionary is kept. For example, columns Id and Name give the key
                // Id:System.Int32;Name:System.String.
                return _Setters.GetOrAdd(shape, key => CreateSetters(Record));
            }

            private static Dictionary<int, Action<Target, object>> CreateSetters(IDataRecord Record)
            {
                var Setters = new Dictionary<int, Action<Target, object>>();
                var targetType = typeof(Target);

                var targetInstance = Expression.Parameter(targetType, "Targetinstance");
                var value = Expression.Parameter(typeof(object), "value");
                // Each column index gets at most one setter; a column with no matching writable
                // property, or with no valid conversion, gets none and is never read by
                // SetPropertiesOn.
                for (int idx = 0; idx <= Record.FieldCount - 1; idx++)
                {
                    foreach (PropertyInfo propertyInfo in targetType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (propertyInfo.Name.ToLower() == Record.GetName(idx).ToLower() && propertyInfo.CanWrite)
                        {
                            Type fieldType = null;
                            if (Record is SqlDataReader)
                                fieldType = ((SqlDataReader)Record).GetProviderSpecificFieldType(idx);
                            else
                                fieldType = Record.GetFieldType(idx);

                            Type valueType = propertyInfo.PropertyType;

                            BinaryExpression assignExpression = null;
                            bool setMapping = false;
                            // Casts the boxed object parameter to the column type; every
                            // assignment and the IsNull and HasValue tests build on this cast.
                            var valueToCast = fieldType.IsValueType ? Expression.Unbox(value, fieldType) : Expression.Convert(value, fieldType);
                            try
                            {
                                // Three cases: the same type assigns directly; a string property
                                // takes the column type's ToString(); anything else uses
                                // Expression.Convert, e.g. SqlInt32 to int through its explicit
                                // operator, or int to long.
                                if (valueType == fieldType)
                                {
                                    assignExpression = Expression.Assign(Expression.Property(targetInstance, propertyInfo), valueToCast);
                                }
                                else if (valueType == typeof(string))
                                {
                                    assignExpression = Expression.Assign(Expression.Property(targetInstance, propertyInfo), Expression.Call(valueToCast, fieldType.GetMethod("ToString", Type.EmptyTypes)));

                                }
                                else
                                {
                                    assignExpression = Expression.Assign(Expression.Property(targetInstance, propertyInfo), Expression.Convert(valueToCast, valueType));

                                }
                                setMapping = true;
                            }
                            catch (Exception)
                            {
                                // Building a conversion throws when the two types have none; the
                                // column is then left without a setter instead of failing the
                                // whole mapping.
                                setMapping = false;
                            }
                            if (setMapping & assignExpression != null)
                            {
                                UnaryExpression isNotNull = null;
                                TypeBinaryExpression isNullDbTypeInfo = Expression.TypeIs(value, typeof(DBNull));
                                // SqlTypes values expose IsNull, so a SqlInt32.Null skips the
                                // assignment; a type with HasValue is tested by it; any other
                                // column type is tested for DBNull before any cast runs.
                                if (fieldType.GetProperty("IsNull") != null)
                                {
                                    isNotNull = Expression.IsFalse(Expression.Property(valueToCast, fieldType, "IsNull"));
                                }
                                else if (fieldType.GetProperty("HasValue") != null)
                                {
                                    isNotNull = Expression.IsTrue(Expression.Property(valueToCast, fieldType, "HasValue"));
                                }
                                else
                                {
                                    isNotNull = Expression.IsFalse(isNullDbTypeInfo);
                                }

                                // Compiles to (target, value) => { if (notNull) target.Property =
                                // converted value; }, so a null column leaves the property at its
                                // existing value.
                                LambdaExpression MappingNullableValue = Expression.Lambda(typeof(Action<Target, object>), Expression.IfThen(isNotNull, assignExpression), new ParameterExpression[] { targetInstance, value });
                                // Keyed by column index, which SetPropertiesOn uses to fetch that
                                // column's value for this setter.
                                Setters.Add(idx, (Action<Target, object>)MappingNullableValue.Compile());

                            }

                        }
                    }
                }
                return Setters;
            }
        }

    }
}
