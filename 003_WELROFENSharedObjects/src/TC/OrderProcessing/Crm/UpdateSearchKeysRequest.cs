/*
 * Request to update search keys for the numbers in DllNumbers, either for the user in UserName or,
 * through UpdateAllUsers, for all users.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateSearchKeysRequest : ServiceRequest
    {
        /// <summary>
        /// On a request built with new, DllNumbers starts null, UserName empty and UpdateAllUsers
        /// false, so the list stays null until it is set.
        /// </summary>
        private List<int> _DllNumbers = null;
        private string _UserName = string.Empty;
        private bool _UpdateAllUsers = false;

        [DataMember]
        public List<int> DllNumbers
        {
            get { return _DllNumbers; }
            set { _DllNumbers = value; }
        }
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        [DataMember]
        public bool UpdateAllUsers
        {
            get { return _UpdateAllUsers; }
            set { _UpdateAllUsers = value; }
        }
    }
}
