/*
 * Builds an SQL WHERE fragment from the filter settings and registers the matching bind parameters
 * on the connection passed in.
 */
using WELROFEN.DBAccess;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace CyleDor.Shop
{
    [DataContract]
    public class DeviceFilter
    {
        [DataMember]
        public DateTime? LastChangeDate { get; set; }

        /// <summary>
        /// Returns an empty string when no filter is set. An alias gets a trailing dot, so "g"
        /// yields "g.md &gt;= :md".
        /// </summary>
        public string GetWhereCondition(ref DBConnect dbConn, string alias = null)
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(alias) && !alias.EndsWith("."))
            {
                alias += ".";
            }

            if (LastChangeDate != null)
            {
                _ = sb.Append(" AND ").Append(alias).Append("md >= :md");

                dbConn.AddParameter("md", GarletixDBType.Date, LastChangeDate.Value);
            }

            string whereCondition = sb.ToString().Trim();

            // Removes the leading "AND ": " AND g.md >= :md" is trimmed to "AND g.md >= :md" and
            // then cut to "g.md >= :md".
            if (whereCondition.StartsWith("AND "))
            {
                whereCondition = whereCondition.Substring(4, whereCondition.Length - 4);
            }

            return whereCondition;
        }
    }
}
