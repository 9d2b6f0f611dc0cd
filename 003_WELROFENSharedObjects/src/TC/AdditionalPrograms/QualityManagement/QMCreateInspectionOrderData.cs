/*
 * Plain data class, with no serialization attributes, holding four strings and an optional date;
 * it is the element type of the lists in both create-inspection-order messages.
 */
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  public class QMCreateInspectionOrderData
  {
    #region Properties

    public string SerialNumber { get; set; }

    public string ItemNumber { get; set; }

    public string TestSchema { get; set; }

    public string Keyword { get; set; }

    public DateTime? CompletionDate { get; set; }

    #endregion
  }
}
