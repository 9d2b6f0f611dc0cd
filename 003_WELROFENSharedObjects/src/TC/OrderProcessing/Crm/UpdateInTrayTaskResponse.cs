/*
 * Reply to updating an in-tray task, with no members of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateInTrayTaskResponse : AutomatedTaskServiceResponse
    {
    }
}
