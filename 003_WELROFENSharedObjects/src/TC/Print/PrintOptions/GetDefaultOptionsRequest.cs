using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    /// <summary>
    /// Asks for the default options stored for one window.
    /// </summary>
    [DataContract]
    public class GetDefaultOptionsRequest : BaseOptionsRequest
    {
        /// <summary>
        /// Gets or sets the name of the window.
        /// </summary>
        [DataMember]
        public string WindowName { get; set; }
    }
}
