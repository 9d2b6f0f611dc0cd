/*
 * Response returning the certificate's serial number and its certification service provider, both
 * as strings that are null when unset.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class GetSignatureCertificateResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public string SerialNumber
        {
            get;
            set;
        }

        [DataMember]
        public string CertificationServiceProvider
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
