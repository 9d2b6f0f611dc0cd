using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{
	/// <summary>
	/// <para>
	/// Request for updating a given item's FEFCO Dimensions.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class UpdateFefcoDimensionRequest:ServiceRequest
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
            // Held as text, so leading zeros are kept as given.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets FefcoLength.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public System.Decimal? FefcoLength 
        {
            // Nullable decimal, so a missing length is kept apart from zero.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets FefcoWidth.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public System.Decimal? FefcoWidth 
        {
            // Nullable decimal; no positive range is enforced here.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets FefcoHeight.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public System.Decimal? FefcoHeight 
        {
            // Nullable decimal; no positive range is enforced here.
            get;
            set;
        }
    	}
}
