/*
 * Serializable plain holder for one default value of a profiling criterion; the two index fields
 * are nullable, while IsWeb is false unless set.
 */
using System;

namespace WELROFEN.SharedObjects.TC.Common
{
  [Serializable]
  public class ProfilingCriterionDefaultValue
  {
    #region Properties
    public string SearchCategoryKey { get; set; }

    public string CriterionName { get; set; }

    public long? CriterionInx { get; set; }

    public long? LanguageInx { get; set; }

    public string Value { get; set; }

    public string DisplayValue { get; set; }

    public bool IsWeb { get; set; }
    #endregion
  }
}
