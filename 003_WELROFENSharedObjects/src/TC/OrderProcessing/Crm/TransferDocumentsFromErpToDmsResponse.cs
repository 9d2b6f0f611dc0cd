/*
 * Reply to the ERP-to-DMS document transfer, with no members of its own.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class TransferDocumentsFromErpToDmsResponse : ServiceResponse
    {
    }
}
