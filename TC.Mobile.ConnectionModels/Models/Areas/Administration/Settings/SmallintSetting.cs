using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Small whole number value of a setting.
    /// </summary>
    [DataContract]
    public class SmallintSetting
    {
        [DataMember]
        public short? Value { get; set; }
    }
}
