using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.ItemCriteria
{		
	/// <summary>
	/// <para>
	/// No Information for GetAllCriteriasResponse!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetAllCriteriasResponse:ServiceResponse
	{		
        /// <summary>
        /// <para>
        /// Gets or sets MainGroups.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public SortedDictionary<System.Int64, System.String> MainGroups 
        {
            // Keyed by number and sorted by key, so clients receive the entries in ascending
            // number order; null when the service sets nothing.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Assortments.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public SortedDictionary<System.Int64, System.String> Assortments 
        {
            // Same shape as MainGroups: number to name, sorted by number.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Groups.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public SortedDictionary<System.Int64, System.String> Groups 
        {
            // Same number-to-name shape; duplicate numbers cannot occur because they are
            // dictionary keys.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Series.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public SortedDictionary<System.Int64, System.String> Series 
        {
            // Same sorted number-to-name shape as the other three collections.
            get;
            set;
        }
	}
}
