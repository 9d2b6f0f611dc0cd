/*
 * One key and value pair; BaseOptionsResponse carries user settings as a list of these.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    [DataContract]
    public class UserIniEntry
    {
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public string Value { get; set; }
    }
}
