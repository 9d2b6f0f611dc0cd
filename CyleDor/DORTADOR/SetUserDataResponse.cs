/*
 * Response data contract carrying one IsSuccessful flag, false unless set.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class SetUserDataResponse : ServiceResponse
    {
        #region Public Properties

        [DataMember]
        public bool IsSuccessful { get; set; }

        #endregion Public Properties
    }
}
