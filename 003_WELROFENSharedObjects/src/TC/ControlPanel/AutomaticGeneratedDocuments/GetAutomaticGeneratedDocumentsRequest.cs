/*
 * Asks for automatically generated documents and carries no fields of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.AutomaticGeneratedDocuments
{
    [DataContract]
    public class GetAutomaticGeneratedDocumentsRequest : ServiceRequest
    {
    }
}
