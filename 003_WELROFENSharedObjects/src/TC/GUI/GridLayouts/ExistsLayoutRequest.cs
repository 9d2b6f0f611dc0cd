/*
 * Asks whether grid layouts match a list of ComparisonQuery conditions keyed by ExistsLayoutKeys;
 * the reply gives a count, not the layouts themselves.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.GUI.GridLayouts
{
	[DataContract]
	public class ExistsLayoutRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public List<ComparisonQuery<ExistsLayoutKeys>> ComparisonQueries { get; set; }

		#endregion Public Properties
	}	
}
