using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.SearchIntern
{
    /// <summary>
    /// Base of the requests of ISearchIntern that clear the search index and its caches.
    /// </summary>
    [DataContract]
    public class SearchInternRequest : ServiceRequest
    {
    }
}
