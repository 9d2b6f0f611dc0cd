using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models
{
    /// <summary>
    /// A message returned to the app, with the code of its text when it has one.
    /// </summary>
    [DataContract]
    public class Message
    {
        public Message()
        {
        }

        public Message(int? code, string text, MessageLevel level)
        {
            Code = code;
            Text = text;
            Level = level;
        }

        [DataMember]
        public int? Code { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public MessageLevel Level { get; set; }
    }
}
