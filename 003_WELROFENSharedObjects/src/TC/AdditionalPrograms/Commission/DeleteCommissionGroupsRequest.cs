/*
 * Request message listing commission groups as longs; the list is null unless the caller assigns
 * one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class DeleteCommissionGroupsRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public List<long> CommissionGroups { get; set; }

        #endregion
    }
}
