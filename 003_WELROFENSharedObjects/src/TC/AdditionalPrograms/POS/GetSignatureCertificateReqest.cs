/*
 * Request message that asks for a signature unit's certificate. It sends the cash point number,
 * the unit's type and name, a PIN, and the host of an already set up connector.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class GetSignatureCertificateReqest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber
        {
            get;
            set;
        }

        [DataMember]
        public SignatureUnitType SignatureUnitType
        {
            get;
            set;
        }

        /// <summary>
        /// The name, PIN and host are strings and are null when unset; only the cash point number
        /// is a nullable value type.
        /// </summary>
        [DataMember]
        public string SignatureUnitName
        {
            get;
            set;
        }

        [DataMember]
        public string Pin
        {
            get;
            set;
        }

        /// <summary>
        /// Contains the hostname under which a already set up POS Cocos connector is reachable
        /// </summary>
        [DataMember]
        public string UrlHost
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
