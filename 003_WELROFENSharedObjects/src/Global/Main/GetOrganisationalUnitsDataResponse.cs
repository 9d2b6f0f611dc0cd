/*
 * Returns the organisational units as number-and-name pairs of type OrganisatinalUnit; the list is
 * null until the service assigns one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class GetOrganisationalUnitsDataResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public List<OrganisatinalUnit> OrganisationalUnits { get; set; }

        #endregion dataMember
    }
}
