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
	/// No Information for ChangeMainGroupRequest!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class ChangeMainGroupRequest:ServiceRequest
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
            // Nullable, so the source can be given by number, by name, or both; this type does not
            // choose between them.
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
            // May be null when the source is identified by SourceNumber alone.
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
            // Nullable like SourceNumber; the target can be left without a number.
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
            // May be null; nothing here checks that it differs from SourceName.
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
            // Defaults to false, so a caller who does not set it never asks for replacement.
            get;
            set;
        }
	}
}
