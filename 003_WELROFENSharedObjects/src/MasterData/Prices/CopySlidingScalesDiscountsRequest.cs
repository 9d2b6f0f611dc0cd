using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using WELROFEN.Globals.Web;

//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Prices
{		
	/// <summary>
	/// <para>
	/// No Information for CopySlidingScalesDiscountsRequest!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class CopySlidingScalesDiscountsRequest:ServiceRequest
	{		
        /// <summary>
        /// <para>
        /// Gets or sets Code.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public int Code 
        {
            // A plain int, so an unset Code is sent as zero rather than as missing.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets CustomerNumberCopyFrom.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Int64 CustomerNumberCopyFrom 
        {
            // Not nullable, unlike the special-price request, so the source customer always goes
            // over the wire and defaults to zero when unset.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets CustomerNumberCopyTo.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Int64 CustomerNumberCopyTo 
        {
            // Also defaults to zero when unset; nothing here stops the target from equalling the
            // source.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets InsertNewEntries.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public bool InsertNewEntries 
        {
            // Both flags default to false, so a request that sets neither asks for no inserts and
            // no updates.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets UpdateExistingEntries.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public bool UpdateExistingEntries 
        {
            // Independent of InsertNewEntries; the two flags together choose which entries the
            // copy touches.
            get;
            set;
        }
	}
}
