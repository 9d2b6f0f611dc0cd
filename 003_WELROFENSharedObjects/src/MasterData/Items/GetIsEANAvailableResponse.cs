using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Response for verifying the availability of a given EAN. 
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetIsEANAvailableResponse:ServiceResponse
	{		       
        /// <summary>
        /// <para>
        /// Gets or sets Result.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public bool Result 
        {
            // Defaults to false, so an unset result reads as not available.
            get;
            set;
        }
    	}
}
