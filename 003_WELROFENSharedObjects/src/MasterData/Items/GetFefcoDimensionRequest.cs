using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Request for getting a given item's FEFCO Dimensions.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetFefcoDimensionRequest:ServiceRequest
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
            // Held as text; may be null.
            get;
            set;
        }
    	}
}
