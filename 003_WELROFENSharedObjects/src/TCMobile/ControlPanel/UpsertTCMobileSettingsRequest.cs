/*
 * Request carrying the mobile settings to insert or update.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TCMobile.ControlPanel
{
    [DataContract]
    [KnownType(typeof(string)), KnownType(typeof(decimal?)), KnownType(typeof(int?)), KnownType(typeof(DateTime?))]
    public class UpsertTCMobileSettingsRequest : ServiceRequest
    {
        /// <summary>
        /// The member is named SettingsList here but SettingList in the get-all response.
        /// </summary>
        [DataMember]
        public List<Setting> SettingsList
        {
            get;
            set;
        }
    }
}
