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
	/// No Information for ChangeSeriesRequest!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class ChangeSeriesRequest:ServiceRequest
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
            // Nullable, so the series can be given by number, by name, or both.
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
            // May be null when SourceNumber alone identifies the series.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets SourceGroupNumber.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public Int64? SourceGroupNumber 
        {
            // Sent with the series because a series sits under a group; nullable, so it may be
            // left out.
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
            // Nullable; the request carries no parent number for the target.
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
            // May be null; nothing here checks it against SourceName.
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
