/*
 * Pairs an optional SQL text fragment with an optional SqlParameter for one column assignment.
 * Every constructor passes through the two-argument one, so either part may be null.
 */
namespace WELROFEN.DBAccess
{
    public class SqlColumnAssign
    {
        public string Text { get; set; }
        public SqlParameter Parameter { get; set; }

        public SqlColumnAssign(string text)
            : this(text, null) { }
        public SqlColumnAssign(string text, string parameterName, GarletixDBType dataType, object value)
            : this(text, new SqlParameter(parameterName, dataType, value)) { }
        public SqlColumnAssign(string parameterName, GarletixDBType dataType, object value)
            : this(null, new SqlParameter(parameterName, dataType, value)) { }
        public SqlColumnAssign(SqlParameter sqlParameter)
            : this(null, sqlParameter) { }
        /// <summary>
        /// Both values are stored as given, with no null check, so readers of Text or Parameter
        /// must handle null.
        /// </summary>
        public SqlColumnAssign(string text, SqlParameter sqlParameter)
        {
            Text = text;
            Parameter = sqlParameter;
        }
    }
}
