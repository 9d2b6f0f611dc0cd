/*
 * Request message sending a whole System.Data.DataSet named dsPOS, with an optional organisation
 * unit number, to get a final discount back.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    #region Request

    [DataContract]
    public class GetFinalDiscountRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public System.Data.DataSet dsPOS { get; set; }

        [DataMember]
        public int? OrganisationUnit { get; set; }

        #endregion
    }

    #endregion
}
