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
	/// No Information for CopySpecialPricesRequest!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class CopySpecialPricesRequest:ServiceRequest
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
            // A plain int that is sent as zero when left unset.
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
        public Int64? CustomerNumberCopyFrom 
        {
            // Nullable, so a caller can leave the customer pair empty and fill only the
            // discount-group pair.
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
        public Int64? CustomerNumberCopyTo 
        {
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets CustomerDiscountGroupCopyFrom.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Int64? CustomerDiscountGroupCopyFrom 
        {
            // Nullable like the customer numbers; this type does not enforce which pair, or
            // whether both, are given.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets CustomerDiscountGroupCopyTo.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Int64? CustomerDiscountGroupCopyTo 
        {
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
            // Defaults to false; with UpdateExistingEntries also false the request asks for no
            // changes.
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
            get;
            set;
        }
	}
}
