using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// No Information for CopyFieldConfiguratorRequest!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class CopyFieldConfiguratorRequest:AutomatedTaskServiceRequest
	{		
		/// <summary>
				/// <para>
        /// Gets or sets SourceSearchCategory.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string SourceSearchCategory 
        {
            // Free text with no check against known categories.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets SourceLanguage.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string SourceLanguage 
        {
            // Free text; no format is enforced here.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets SourceFieldType.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public int SourceFieldType 
        {
            // A plain int sent as zero when unset; nothing here limits it to known field types.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets DestinationSearchCategory.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string DestinationSearchCategory 
        {
            // Nothing here checks that it differs from the source.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets DestinationLanguage.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string DestinationLanguage 
        {
            // Free text; no format is enforced here.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets DestinationFieldType.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public int DestinationFieldType 
        {
            // A plain int sent as zero when unset.
            get;
            set;
        }
	}
}
