/*
 * Adds no members; default option lookups return only inherited BaseOptionsResponse fields.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    [DataContract]
    public class GetDefaultOptionsResponse : BaseOptionsResponse
    {
    }
}
