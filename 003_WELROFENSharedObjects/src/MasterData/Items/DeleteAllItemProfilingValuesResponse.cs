/*
 * Empty response contract; only ServiceResponse members reach the caller.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class DeleteAllItemProfilingValuesResponse : ServiceResponse
    {
    }
}
