using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Extension methods for enums and their attributes.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Gets the custom attributes.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="property">The property.</param>
        /// <returns></returns>
        public static List<T> GetCustomAttributes<T>(this PropertyInfo property)
            where T : System.Attribute
        {
            // Passing false leaves out attributes declared on overridden base properties.
            return property.GetCustomAttributes(typeof (T), false).Cast<T>().ToList();
        }

        /// <summary>
        /// Gets Attribute of the Enum
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumValue">The enum value.</param>
        /// <returns></returns>
        public static T GetAttribute<T>(this Enum enumValue) where T : System.Attribute
        {
            // enumValue must be a single named member. A value with no name of its own, such as an
            // undefined number, matches no field, and the next call then throws
            // NullReferenceException.
            return enumValue.GetType().GetMember(enumValue.ToString())
                   .Where(member => member.MemberType == MemberTypes.Field).FirstOrDefault()
                   .GetCustomAttributes(typeof(T), false).Cast<T>().FirstOrDefault();
        }
        /// <summary>
        /// Gets the attribute value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumValue">The enum value.</param>
        /// <param name="expression">The expression.</param>
        /// <returns></returns>
        public static TExpected GetAttributeValue<T, TExpected>(this Enum enumValue, Func<T, TExpected> expression) where T : System.Attribute
        {
            var attrib = enumValue.GetAttribute<T>();

            if (attrib == null)
            {
                // A missing attribute gives null for reference types and 0 for int, so
                // GetDllNumberValue cannot tell 0 apart from no attribute.
                return default(TExpected);
            }

            return expression(attrib);
        }

        /// <summary>
        /// Gets the enum values.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static List<T> GetEnumValues<T>() where T : struct
        {
            var result = new List<T>();
            // Enum.GetValues returns the values in value order, not declaration order.
            foreach (T i in Enum.GetValues(typeof(T)))
            {
                result.Add(i);
            }

            return result;
        }

        /// <summary>
        /// Gets the enum ints.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static List<int> GetEnumInts<T>() where T : struct
        {
            var result = new List<int>();
            foreach (T i in Enum.GetValues(typeof(T)))
            {
                // Unboxing to int succeeds only when the enum's underlying type is int. Any other
                // underlying type throws InvalidCastException. AsInt has the same rule.
                result.Add((int)(object)i);
            }

            return result;
        }

        /// <summary>
        /// Gets the enum int value.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns></returns>
        public static int AsInt(this Enum enumValue)
        {
            return (int)(object)enumValue;
        }

        /// <summary>
        /// Converts a value to the given enum type by parsing its string form.
        /// Nullable enum types are parsed into their underlying enum type.
        /// </summary>
        /// <remarks>
        /// A null value results in the default value of T.
        /// Numeric strings are cast to the enum, even if the value is not part of the enum list.
        /// </remarks>
        /// <typeparam name="T">Any Enum type</typeparam>
        /// <param name="value">Value to convert - typically a string</param>
        public static T ConvertEnum<T>(this object value)
        {
            if (value == null)
                return default(T);

            // This returns null when T is not Nullable<>.
            Type type = Nullable.GetUnderlyingType(typeof(T));

            // If T is a nullable enum, parse into its underlying type
            if (type != null)
                return (T)Enum.Parse(type, value.ToString());


            // Else just straight parse it without worrying about whether it's a nullable
            return (T)Enum.Parse(typeof(T), value.ToString());
        }

        /// <summary>
        /// Gets a string value for a particular enum value.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            return value.GetAttributeValue<StringValueAttribute, string>(x => x.StringValue);
        }

        /// <summary>
        /// Gets the DbField attribute for a particular enum value.
        /// </summary>
        public static DbFieldAttribute GetDbFieldValue(this Enum value)
        {
            return value.GetAttribute<DbFieldAttribute>();
        }

        /// <summary>
        /// Gets a DLL number value for a particular enum value.
        /// </summary>
        public static int GetDllNumberValue(this Enum value)
        {
            return value.GetAttributeValue<DllNumberAttribute, int>(x => x.DllNumber);
        }

        /// <summary>
        /// Gets a Printoptions value for a particular enum value.
        /// </summary>
        public static PrintOptionAttribute GetPrintOptionsAttribute(this Enum value)
        {
            return value.GetAttribute<PrintOptionAttribute>();
        }
    }

    public static class Geoloaction
    {
        /// <summary>
        /// Determaine whether the two location are in the required radiuim distane or not.
        /// </summary>
        /// <param name="centerLatitude">Entity Latitude</param>
        /// <param name="centerLongitude">Entity Longitude</param>
        /// <param name="centerRadius">required radium distance</param>
        /// <param name="latitude">User Latitude</param>
        /// <param name="longitude">User Longitude</param>
        /// <param name="unit">'M' is statute miles, 'N' is nautical miles, any other value is kilometers</param>
        /// <param name="distance">Calculated distance between two location</param>
        /// <returns>True, if the user location is within the required location. Otherwise False</returns>
        public static bool IsInDistance(decimal centerLatitude, decimal centerLongitude, decimal centerRadius, decimal latitude, decimal longitude, char unit, out decimal distance)
        {
            double theta = Decimal.ToDouble(centerLongitude) - Decimal.ToDouble(longitude);
            // This is the spherical law of cosines: the cosine of the central angle between the
            // two points, on a sphere.
            double dist = Math.Sin(Deg2Rad(Decimal.ToDouble(centerLatitude))) * Math.Sin(Deg2Rad(Decimal.ToDouble(latitude))) + Math.Cos(Deg2Rad(Decimal.ToDouble(centerLatitude))) * Math.Cos(Deg2Rad(Decimal.ToDouble(latitude))) * Math.Cos(Deg2Rad(theta));
            // Rounding can push the cosine slightly past ±1, for example when both points are the
            // same, and Acos would then return NaN. Convert.ToDecimal would then throw on that
            // NaN, so the value is clamped.
            dist = Math.Max(-1.0, Math.Min(1.0, dist));
            dist = Math.Acos(dist);
            dist = Rad2Deg(dist);
            // One degree of arc is 60 arc minutes, taken as 60 nautical miles. The factor 1.1515
            // turns that into statute miles, so 1° gives 60 * 1.1515 = 69.09 miles.
            dist = dist * 60 * 1.1515;
            if (unit == 'M')
            {
                // Statute Miles
            }
            else if (unit == 'N')
            {
                // This converts statute miles to nautical miles: 69.09 * 0.8684 ≈ 60.0 for 1°.
                dist = dist * 0.8684;
            }
            else
            {
                // Any unit other than 'M' or 'N' ends up here, so a lowercase 'm' or 'n' also
                // gives kilometres: 69.09 * 1.609344 ≈ 111.19 per degree.
                dist = dist * 1.609344;
            }

            distance = Convert.ToDecimal(dist);
            // The boundary is inclusive. centerRadius must be in the same unit as the one chosen
            // by unit.
            return distance <= centerRadius;
        }

        /// <summary>
        /// Convert decimal degreesto radians.
        /// </summary>
        /// <param name="deg">Decimal Degree value</param>
        /// <returns>Radius</returns>
        private static double Deg2Rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }
        
        /// <summary>
        /// Convert radians to decimal degrees.
        /// </summary>
        /// <param name="rad">Radian Value</param>
        /// <returns>Decimal Degree</returns>
        private static double Rad2Deg(double rad)
        {
            return rad / Math.PI * 180.0;
        }
    }
}
