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
	/// Response for getting a given item's FEFCO Dimensions.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetFefcoDimensionResponse:ServiceResponse
	{	        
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
            // Nullable, so a missing value stays apart from zero.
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
            // Nullable, so a missing value stays apart from zero.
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
            // Nullable, so a missing value stays apart from zero.
            get;
            set;
        }
	}
}
