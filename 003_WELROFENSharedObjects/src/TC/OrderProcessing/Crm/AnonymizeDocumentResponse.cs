/*
 * Empty reply to anonymizing a document; it carries only inherited ServiceResponse members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AnonymizeDocumentResponse : ServiceResponse
    {
    }
}
