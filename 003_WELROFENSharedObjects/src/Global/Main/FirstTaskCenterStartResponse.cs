/*
 * Returns the server date, a raw report and an error flag. ServerDate is non-nullable, so an unset
 * value arrives as DateTime.MinValue, and Report may be null.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Diagnostics.Reporting;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class FirstTaskCenterStartResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public DateTime ServerDate { get; set; }

        [DataMember]
        public RawReport Report { get; set; }

        [DataMember]
        public bool HasErrors { get; set; }

        #endregion dataMember
    }
}
