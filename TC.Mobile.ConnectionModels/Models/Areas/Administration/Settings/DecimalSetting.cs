using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Decimal value of a setting.
    /// </summary>
    [DataContract]
    public class DecimalSetting
    {
        [DataMember]
        public decimal? Value { get; set; }
    }
}
