using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Print.Print
{
    /// <summary>
    /// Result of printing the labels.
    /// </summary>
    [DataContract]
    public class PrintItemLabelsResponse : ServiceResponse
    {
    }
}
