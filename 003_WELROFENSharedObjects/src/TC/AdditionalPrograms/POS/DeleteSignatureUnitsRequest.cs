/*
 * Request message carrying a list of long index values naming the signature units to delete; when
 * unset, the list is null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    #region Request

    [DataContract]
    public class DeleteSignatureUnitsRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties
        
        [DataMember]
        public List<long> InxList { get; set; }

        #endregion
    
    }

    #endregion
}
