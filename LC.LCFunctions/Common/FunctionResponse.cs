using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LC.LCFunctions.Common
{
    /// <summary>
    /// Base of the responses of the library functions. The service copies the fields onto its web
    /// response by name and turns each entry of InformationList into a message (an entry with an
    /// exception into an error, any other into an info).
    /// </summary>
    [DataContract]
    public class FunctionResponse
    {
        /// <summary>What the function has to tell besides its result; null when nothing.</summary>
        [IgnoreDataMember]
        public List<FunctionInformation> InformationList { get; set; }

        /// <summary>
        /// Adds an information text.
        /// </summary>
        public void AddInformation(string text)
        {
            if (InformationList == null)
            {
                InformationList = new List<FunctionInformation>();
            }
            InformationList.Add(new FunctionInformation { Text = text });
        }
    }

    /// <summary>
    /// One entry a function reports: a text, or an exception that did not stop the whole call.
    /// </summary>
    public class FunctionInformation
    {
        public string Text { get; set; }

        public Exception Exception { get; set; }
    }
}
