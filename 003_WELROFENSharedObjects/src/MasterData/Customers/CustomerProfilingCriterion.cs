namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;

  /// <summary>
  /// One profiling criterion of a customer.
  /// </summary>
  [DataContract]
  public class CustomerProfilingCriterion
  {
    /// <summary>
    /// ProfilingCriteriaString
    /// </summary>
    [DataMember]
    public string CriterionKey { get; set; }

    /// <summary>
    /// ProfilingCriteriaValue
    /// </summary>
    [DataMember]
    public string Value { get; set; }

    /// <summary>
    /// CustomerCriteria ID
    /// </summary>
    [DataMember]
    public long? Index { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value is sent as 0.
    /// </summary>
    [DataMember]
    public long CustomerNumber { get; set; }

    /// <summary>
    /// Conformity of Criteria
    /// </summary>
    [DataMember]
    public bool? Conformity { get; set; }

    /// <summary>
    /// The type of criterion. An unset enum is sent as its default value.
    /// </summary>
    [DataMember]
    public CustomerProfilingCriterionType Type { get; set; }
  }
}
