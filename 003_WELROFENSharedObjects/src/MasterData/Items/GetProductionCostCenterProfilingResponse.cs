using System;
using System.Runtime.Serialization;
using System.Collections.Generic;   

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Response for getting production cost center profiling search definitions.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetProductionCostCenterProfilingResponse:ServiceResponse
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets ProductionCostCenterNumber.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public Int64 ProductionCostCenterNumber 
        {
            // Not nullable, so an unset value reads as zero.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets ProductionCostCenterDescription.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ProductionCostCenterDescription 
        {
            // May be null when the service does not fill it.
            get;
            set;
        }
    		
		/// <summary>
		/// Gets or sets the SearchCategories property.
		/// </summary>
		[DataMember]
        public List<ItemSearchCategory> SearchCategories
		{
			// May be null when the service does not fill it.
			get;
			set;
		}
	}
}
