using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.ItemCriteria
{		
	/// <summary>
	/// <para>
	/// No Information for GetAllCriteriasRequest!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetAllCriteriasRequest:ServiceRequest
	{		
	}
}
