/*
 * DataContract request that selects a ProfilingTypeEnums value; a non-nullable enum that is never
 * set holds its zero value.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class GetProfilingRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public ProfilingTypeEnums Type { get; set; }

        #endregion
    }
}
