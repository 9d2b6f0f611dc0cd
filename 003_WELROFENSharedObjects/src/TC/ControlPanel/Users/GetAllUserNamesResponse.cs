/*
 * Returns the user names as a plain list of strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class GetAllUserNamesResponse	: ServiceResponse
    {
        [DataMember]
        public List<string> UserNames { get; set; }
    }
}
