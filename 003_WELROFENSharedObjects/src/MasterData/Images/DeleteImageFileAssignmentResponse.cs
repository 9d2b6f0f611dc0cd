using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Images
{
    /// <summary>
    /// Response zum löschen von Bildzuordnungen zu Belegen
    /// </summary>
    [DataContract]
    public class DeleteImageFileAssignmentResponse : ServiceResponse
    {

    }
}
