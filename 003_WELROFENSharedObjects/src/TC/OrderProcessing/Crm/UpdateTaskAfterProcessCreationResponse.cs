/*
 * Empty reply to updating a task; unlike the other responses here, it has no DataContract
 * attribute.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    public class UpdateTaskAfterProcessCreationResponse : ServiceResponse
    {
    }
}
