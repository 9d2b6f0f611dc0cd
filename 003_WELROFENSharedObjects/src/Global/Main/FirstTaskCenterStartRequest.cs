/*
 * Carries two independent switches for the first task center start, OnlyUpdatePrices and
 * RunFromTaskCenterStart, both false by default.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class FirstTaskCenterStartRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public bool OnlyUpdatePrices { get; set; }

        [DataMember]
        public bool RunFromTaskCenterStart { get; set; }

        #endregion dataMember
    }
}
