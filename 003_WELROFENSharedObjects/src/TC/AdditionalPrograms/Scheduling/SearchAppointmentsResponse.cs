/*
 * Search reply grouping appointment indexes by DateTime; dictionary keys are unique, so every
 * index sharing one DateTime key sits in the same list.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class SearchAppointmentsResponse : ServiceResponse
  {
  #region Properties

    /// <summary>
    /// 
    /// <DateTime, List of indizes>
    /// </summary>
    [DataMember]
    public Dictionary<DateTime, List<long>> Dates { get; set; }

    #endregion
  }
}
