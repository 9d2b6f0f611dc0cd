namespace WELROFEN.DBAccess
{
    /// <summary>
    /// Class for marking parameters wished to use with Statement
    /// </summary>
    public class SqlParameter
    {
        #region Helper

        /// <summary>
        /// Leaves Name and Value null and DataType at its default, Undefined.
        /// </summary>
        public SqlParameter()
        {
        }

        /// <summary>
        /// name is given without the $$ markers, e.g. "testvalue" for $$testvalue$$.
        /// </summary>
        public SqlParameter(string name, GarletixDBType dataType, object value)
        {
            Name = name;
            DataType = dataType;
            Value = value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The name in the statement like
        ///  ####SELECT * FROM Table1 WHERE Table1ID = $$testvalue$$ ####
        ///  Name is "testvalue"
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The type of the datacolumn
        /// </summary>
        public GarletixDBType DataType { get; set; }

        /// <summary>
        /// The actual value
        /// </summary>
        public object Value { get; set; }

        #endregion
    }
}
