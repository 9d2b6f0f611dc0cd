using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Text value of a setting.
    /// </summary>
    [DataContract]
    public class StringSetting
    {
        [DataMember]
        public string Value { get; set; }
    }
}
