/*
 * Describes one changed value of an item: table, column, item and parent item number, an index, a
 * sub key, and the original and changed values as strings.
 */
using System;

namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
    public class ChangedItem
    {
        #region Field Declarations
        /// <summary>
        /// NaN marks an index that has not been set; test it with double.IsNaN.
        /// </summary>
        private Double _ItemIndex = double.NaN;

        #endregion

        #region Public Properties

        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string ItemNumber { get; set; }
        public string ParentItemNumber { get; set; }

        public double ItemIndex
        {
            get { return _ItemIndex; }
            set { _ItemIndex = value; }
        }

        public string OriginalValue { get; set; }
        public string ChangedValue { get; set; }
        public string SubItemKey1 { get; set; }        

        #endregion
    }
}
