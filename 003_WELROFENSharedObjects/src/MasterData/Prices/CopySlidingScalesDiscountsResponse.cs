using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Prices
{		
	/// <summary>
	/// <para>
	/// No Information for CopySlidingScalesDiscountsResponse!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class CopySlidingScalesDiscountsResponse:ServiceResponse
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
            // Defaults to false, so a response that never sets it reads as a failure.
            get;
            set;
        }
	}
}
