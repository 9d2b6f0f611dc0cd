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
	/// Request for getting the value of a profiling from itm criteria.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetProfilingValuesFromItemCriteriaRequest:ServiceRequest
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets ItemMainGroup.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ItemMainGroup 
        {
            // Every key is text, even the group-type ones, so number-like values are sent as
            // given; any of them may be null.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets ItemGroup.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ItemGroup 
        {
            // Text, not a number; may be null.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets ItemAssortment.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ItemAssortment 
        {
            // Text, not a number; may be null.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets ItemSeries.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ItemSeries 
        {
            // Text, not a number; may be null.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets User1.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string User1 
        {
            // The User1 to User3 fields are sent as plain text with no format enforced here.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets User2.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string User2 
        {
            // Plain text; may be null.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets User3.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string User3 
        {
            // Plain text; may be null.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets Manufacturer.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string Manufacturer 
        {
            // Plain text; may be null.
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
            // Held as text, so leading zeros are kept as given.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets ItemDiscountGroupNumber.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public System.Nullable<Int64> ItemDiscountGroupNumber 
        {
            // The only numeric key, and nullable, so it can be left out.
            get;
            set;
        }
    	}
}
