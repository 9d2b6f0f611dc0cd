using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.ItemCriteria
{		
	/// <summary>
	/// <para>
	/// No Information for ChangeAssortmentRequest!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class ChangeAssortmentRequest:ServiceRequest
	{		
        /// <summary>
        /// <para>
        /// Gets or sets SourceNumber.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Int64? SourceNumber 
        {
            // Nullable, so the assortment can be given by number, by name, or both.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets SourceName.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string SourceName 
        {
            // May be null when SourceNumber alone identifies the assortment.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets SourceMainGroupNumber.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Int64? SourceMainGroupNumber 
        {
            // Sent alongside the assortment number because an assortment sits under a main group;
            // nullable, so it may be omitted.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets TargetNumber.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Int64? TargetNumber 
        {
            // Nullable; the target keeps no parent number of its own in this request.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets TargetName.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string TargetName 
        {
            // May be null; the type does not compare it with SourceName.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets ForReplace.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public bool ForReplace 
        {
            // Defaults to false, so replacement happens only when a caller sets it.
            get;
            set;
        }
	}
}
