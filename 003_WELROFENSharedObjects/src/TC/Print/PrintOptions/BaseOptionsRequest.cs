/*
 * Adds no members; option requests derive from it to share AutomatedTaskServiceRequest data.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    [DataContract]
    public class BaseOptionsRequest : AutomatedTaskServiceRequest
    {
    }
}
