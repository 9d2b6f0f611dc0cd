using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Prices
{		
	/// <summary>
	/// <para>
	/// No Information for CopySpecialPricesResponse!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class CopySpecialPricesResponse:ServiceResponse
	{		
        /// <summary>
        /// <para>
        /// Gets or sets Success.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public bool Success 
        {
            // Defaults to false; read it together with ErrorCount, since the type does not tie the
            // two together.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets ErrorCount.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public int ErrorCount 
        {
            // Zero by default, so an unset count cannot be told apart from a run with no errors.
            get;
            set;
        }
	}
}
