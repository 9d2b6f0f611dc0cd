/*
 * Returns all mobile settings as a list of Setting objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TCMobile.ControlPanel
{
    [DataContract]
    [KnownType(typeof(string)), KnownType(typeof(decimal?)), KnownType(typeof(int?)), KnownType(typeof(DateTime?))]
    public class GetAllTCMobileSettingsResponse : ServiceResponse
    {
        [DataMember]
        public List<Setting> SettingList
        {
            get;
            set;
        }
    }
}
