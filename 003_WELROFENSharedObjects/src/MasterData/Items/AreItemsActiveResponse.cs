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
	/// Response for checking if items states.     
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class AreItemsActiveResponse:ServiceResponse
	{		
		/// <summary>
		/// Response order of the ItemStatuses property.		
		/// </summary>
		public enum State:int
		{
			/// <summary>
			/// Item state: Active.
			/// </summary>
			Active = 0,

			/// <summary>
			/// Item state: Not Active.
			/// </summary>
			Inactive = 1,

			/// <summary>
			/// Item state: Not Available.
			/// </summary>
			NotAvailable = 2
		}
        /// <summary>
        /// <para>
        /// Gets or sets ItemStatuses.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Dictionary<System.String, AreItemsActiveResponse.State> ItemStatuses 
        {
            // Keyed by item number, with each value one of the three State members; the ints 0, 1
            // and 2 are what go over the wire, so renumbering State breaks existing callers.
            get;
            set;
        }
	}
}
