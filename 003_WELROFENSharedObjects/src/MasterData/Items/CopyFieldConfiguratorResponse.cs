using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// No Information for CopyFieldConfiguratorResponse!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class CopyFieldConfiguratorResponse:AutomatedTaskServiceResponse
	{		
	}
}
