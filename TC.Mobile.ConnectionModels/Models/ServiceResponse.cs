using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models
{
    /// <summary>
    /// Base of every response of the mobile app: its status and the messages of the call.
    /// </summary>
    [DataContract]
    public class ServiceResponse
    {
        /// <summary>
        /// Outcome of the call; None until a method or the error handling sets it.
        /// </summary>
        [DataMember]
        public ResponseStatus Status { get; set; }

        /// <summary>
        /// Messages of the call in the order they were added; null when there are none.
        /// </summary>
        [DataMember]
        public List<Message> Messages { get; set; }

        /// <summary>
        /// Adds an error message without a code.
        /// </summary>
        public void AddMessage(string text)
        {
            AddMessage(null, text, MessageLevel.Error);
        }

        /// <summary>
        /// Adds a message without a code.
        /// </summary>
        public void AddMessage(string text, MessageLevel level)
        {
            AddMessage(null, text, level);
        }

        /// <summary>
        /// Adds a message with its code.
        /// </summary>
        public void AddMessage(int? code, string text, MessageLevel level)
        {
            if (Messages == null)
            {
                Messages = new List<Message>();
            }
            Messages.Add(new Message(code, text, level));
        }
    }
}
