namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    /// <summary>
    /// Lists the key devices available for a signature unit type.
    /// </summary>
    [DataContract]
    public class GetSignatureUnitKeyDevicesRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        /// <summary>
        /// A non-nullable enum, so an unset type arrives as its first member.
        /// </summary>
        [DataMember]
        public SignatureUnitType SignatureUnitType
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
            // Null or empty when no connector host is given.
            get;
            set;
        }

        #endregion
    }

    #endregion
}
