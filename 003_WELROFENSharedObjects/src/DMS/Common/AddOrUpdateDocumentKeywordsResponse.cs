/*
 * Empty reply for the document keyword add-or-update call; only inherited ServiceResponse members
 * travel.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class AddOrUpdateDocumentKeywordsResponse : ServiceResponse
    {
    }
}
