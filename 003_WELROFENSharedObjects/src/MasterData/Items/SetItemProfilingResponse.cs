/*
 * Empty response contract; only ServiceResponse members are returned.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class SetItemProfilingResponse : ServiceResponse
    {
    }
}
