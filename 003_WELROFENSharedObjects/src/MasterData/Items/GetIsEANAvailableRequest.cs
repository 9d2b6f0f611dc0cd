using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Request for verifying the availability of a given EAN. 
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetIsEANAvailableRequest:ServiceRequest
	{		      
        /// <summary>
        /// <para>
        /// Gets or sets EAN.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string EAN 
        {
            // Held as text, so leading zeros survive; the type checks neither length nor check
            // digit.
            get;
            set;
        }
								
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
