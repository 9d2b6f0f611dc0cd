/*
 * Response message for a document VAT update; it declares no members of its own.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{

    [DataContract]
    public class UpdateDocumentResponse : WELROFEN.Globals.Web.ServiceResponse
    {

    }

}
