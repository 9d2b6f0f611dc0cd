using System;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Prices
{		
	/// <summary>
	/// <para>
	/// Data Transfer Object of an Internal Profile Criteria.
	/// </para>
	/// 	
	/// </summary>		
	public class InternalProfilingCriteria
	{		
        /// <summary>
        /// <para>
        /// Gets or sets Name.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        public string Name 
        {
            // Sent to the service as a plain string; no check in this type limits it to any set of
            // names, and null is not rejected here.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Value.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        public string Value 
        {
            // Held as text whatever the criterion's type, so any numeric or date comparison
            // depends on how the reader parses it.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Operator.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        public string Operator 
        {
            // Free text with no enum behind it, so an unknown operator is not caught when the
            // object is built.
            get;
            set;
        }
	}
}
