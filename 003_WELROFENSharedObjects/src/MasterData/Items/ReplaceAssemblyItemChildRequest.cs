/*
 * Request contract for replacing a child item in an assembly, carrying a parent item number,
 * source and target child item numbers, and a ReplaceAllAssemblyItems flag.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class ReplaceAssemblyItemChildRequest : ServiceRequest
    {
        [DataMember]
        public string ParentItemNumber { get; set; }

        [DataMember]
        public bool ReplaceAllAssemblyItems { get; set; }

        [DataMember]
        public string SourceChildItemNumber { get; set; }

        [DataMember]
        public string TargetChildItemNumber { get; set; }
    }
}
