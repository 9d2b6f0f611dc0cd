/*
 * Plain classes for a bulk profiling edit. Each update item holds search categories, each category
 * holds profiling items keyed by criterion index, and each profiling item holds pairs of a value
 * and a display value. A separate report lists the items that failed, each with its index, item
 * number and error messages.
 */
using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    /// <summary>
    /// FailedItems starts as null, since nothing here creates the list.
    /// </summary>
    public class ItemProfilingMultiEditUpdateReport
    {
        public List<ItemProfilingMultiEditUpdateReportItem> FailedItems { get; set; }
    }

    #region Update Items

    /// <summary>
    /// This object contains Item elements the user defines to update
    /// </summary>
    [Serializable]
    public class ItemProfilingMultiEditUpdateItem
    {
        public long ItemInx { get; set; }
        public List<ItemProfilingMultiEditAdditionalUpdateValue> AdditionalUpdateValues { get; set; }
        public List<ItemProfilingMultiEditUpdateItemSearchCategory> SearchCategories { get; set; }
    }

    /// <summary>
    /// Marked Serializable like the other update classes; the report classes carry no serialization
    /// attribute.
    /// </summary>
    [Serializable]
    public class ItemProfilingMultiEditUpdateItemProfilingItem
    {
        public long CriterionInx { get; set; }
        /// <summary>
        /// One criterion can carry several values.
        /// </summary>
        public List<ItemProfilingMultiEditUpdateItemProfilingItemValue> Values { get; set; }
    }

    [Serializable]
    public class ItemProfilingMultiEditUpdateItemProfilingItemValue
    {
        public String Value { get; set; }
        public String DisplayValue { get; set; }
    }

    [Serializable]
    public class ItemProfilingMultiEditUpdateItemSearchCategory
    {
        public String SearchCategoryKey { get; set; }
        public List<ItemProfilingMultiEditUpdateItemProfilingItem> ProfilingItems { get; set; }
    }

    #endregion

    #region Report Items

    public class ItemProfilingMultiEditUpdateReportItem
    {
        public long ItemInx { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// One failed item can collect several messages.
        /// </summary>
        public List<String> ErrorMessages { get; set; }
    }

    #endregion
}
