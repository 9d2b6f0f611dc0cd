namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class DisableSecurityUnitOnlineResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        /// <summary>
        /// Unset, this reads as GeneralFailure, the first member, so a response that never assigned
        /// Status looks like a server failure.
        /// </summary>
        [DataMember]
        public StatusEnum Status
        {
            get;
            set;
        }

        #endregion

        #region Enums

        /// <summary>
        /// Members are sent by name. Renaming one breaks clients that hold the old name.
        /// </summary>
        public enum StatusEnum
        {
            /// <summary>
            /// Die Signatureinheitenverräumung ist am Server fehlgeschlagen.
            /// </summary>
            GeneralFailure,

            /// <summary>
            /// Die Antwort vom Server konnte nicht ausgewertet werden.
            /// </summary>
            ConnectionFailure,

            /// <summary>
            /// Die Signatureinheitenverräumung ist am Server bereits online deaktiviert. 
            /// </summary>
            AlreadyDisabled,

            /// <summary>
            /// Die Signatureinheitenverräumung war erfolgreich.
            /// </summary>
            Success,

            /// <summary>
            /// Der Webservice ist nicht auf dem Server aktiviert.
            /// </summary>
            NotAvailable
        }

        #endregion
    }

    #endregion
}
