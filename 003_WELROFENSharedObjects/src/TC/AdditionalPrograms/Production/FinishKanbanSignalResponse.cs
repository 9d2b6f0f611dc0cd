/*
 * Response contract for finishing kanban signals, with no members of its own.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class FinishKanbanSignalResponse : ServiceResponse
    {
    }
}
