/*
 * Response contract that returns the name of the created carton file as a string.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    public class CreateCartonFileResponse : ServiceResponse
    {
        [DataMember]
        public string FileName { get; set; }
    }
}
