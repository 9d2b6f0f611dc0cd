namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class DisableCashPointOnlineResponse : WELROFEN.Globals.Web.ServiceResponse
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
        /// Members are sent by name. Keep existing names stable and add new ones at the end so the
        /// default stays GeneralFailure.
        /// </summary>
        public enum StatusEnum
        {
            /// <summary>
            /// Die Kassenverräumung ist am Server fehlgeschlagen.
            /// </summary>
            GeneralFailure,

            /// <summary>
            /// Die Antwort vom Server konnte nicht ausgewertet werden.
            /// </summary>
            ConnectionFailure,

            /// <summary>
            /// Die Kassenverräumung ist am Server bereits online deaktiviert. 
            /// </summary>
            AlreadyDisabled,

            /// <summary>
            /// Die Kassenverräumung war erfolgreich.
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
