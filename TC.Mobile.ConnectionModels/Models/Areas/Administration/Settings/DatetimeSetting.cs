using System;
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Date and time value of a setting.
    /// </summary>
    [DataContract]
    public class DatetimeSetting
    {
        [DataMember]
        public DateTime? Value { get; set; }
    }
}
