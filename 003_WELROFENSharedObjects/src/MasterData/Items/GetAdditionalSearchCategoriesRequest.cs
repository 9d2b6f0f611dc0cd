using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Request for getting additional search category assignmentsw.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetAdditionalSearchCategoriesRequest:ServiceRequest
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets ItemNumber.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ItemNumber 
        {
            // Held as text, so leading zeros and letters are kept as given.
            get;
            set;
        }
    	}
}
