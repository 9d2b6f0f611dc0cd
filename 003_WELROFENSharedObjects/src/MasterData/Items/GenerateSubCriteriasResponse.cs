using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Response  for item subcriteria generation
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GenerateSubCriteriasResponse:ServiceResponse
	{	        
	}
}
