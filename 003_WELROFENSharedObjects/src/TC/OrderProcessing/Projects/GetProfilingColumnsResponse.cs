namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  /// <summary>
  /// Lists each profiling criterion with its description, data type and identity flag.
  /// ProfilingColumn carries only four of the columns described below.
  /// </summary>
  [DataContract]
  public class GetProfilingColumnsResponse : ServiceResponse
  {
    // * Criterion criterion property [4]
    //   * Column 1 Name of the criterion e.g. "NOTESI_1"
    // * Description
    //   Column 2 Describes the criterion in plane text (eg "note"))
    // * Data type / having a check pattern (mask)
    //   [<A>n | <N>umeric | ddmmyy | dd.mm.yyyy | mmddyy] // User Case Sensitiv input!!
    //   in the column Column 3 "Data Type"
    // * Method of check
    //   [Logical | Sample from list]
    //   Column 4 "Method for checking".
    //
    // Additional:
    // * Format
    //   [A | N | ddmmyy | dd.mm.yyyy | mmddyy] should be in Column 5
    // * Length
    //   use Column 6
    // * Decimals
    //   use Column 7 "Commas / Decimals"
    //
    // Available criteria
    //   {NOTESI | TEXTSI | SUCHSI | DATUMSI | LOGISI | ZAHLSI}
    [DataMember]
    public List<ProfilingColumn> ColumnInfo { get; set; }
  }
}
