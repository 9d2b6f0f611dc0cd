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
	/// Request for checking if items states.     
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class AreItemsActiveRequest:ServiceRequest
	{		
        /// <summary>
        /// <para>
        /// Gets or sets ItemNumbers.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public List<System.String> ItemNumbers 
        {
            // Item numbers to check; duplicates may be sent, but the response dictionary holds
            // each key only once.
            get;
            set;
        }
	}
}
