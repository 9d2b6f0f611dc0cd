using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// A setting of the mobile app; only the value property that matches ValueType is used.
    /// </summary>
    [DataContract]
    public class Setting
    {
        [DataMember]
        public string Section { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public SettingsValueType ValueType { get; set; }

        [DataMember]
        public StringSetting StringValue { get; set; }

        [DataMember]
        public SmallintSetting SmallintValue { get; set; }

        [DataMember]
        public DecimalSetting DecimalValue { get; set; }

        [DataMember]
        public DatetimeSetting DatetimeValue { get; set; }
    }
}
