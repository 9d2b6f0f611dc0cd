/*
 * Three request and response pairs for consumption weighting. The first sets the item criteria
 * level, the second fetches the weighting positions as a compressed data set, and the third writes
 * them back in the same form. The get request has no fields beyond ServiceRequest, and both update
 * responses are empty.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract()]
	public class UpdateConsumptionWeightingLevelRequest : ServiceRequest
	{

		private int? _ItemCriteriaLevel;
		[DataMember()]
		public int? ItemCriteriaLevel { get { return _ItemCriteriaLevel; } set { _ItemCriteriaLevel = value; } }

	}

	[DataContract()]
	public class UpdateConsumptionWeightingLevelResponse : ServiceResponse
	{

	}

	[DataContract()]
	public class GetConsumptionWeightingPositionsRequest : ServiceRequest
	{

	}

	[DataContract()]
	public class GetConsumptionWeightingPositionsResponse : ServiceResponse
	{
		[DataMember()]
		public byte[] CompressedDataSet { get; set; }
	}

	[DataContract()]
	public class UpdateConsumptionWeightingPositionsRequest : ServiceRequest
	{
		[DataMember()]
		public byte[] CompressedDataSet { get; set; }
	}

	[DataContract()]
	public class UpdateConsumptionWeightingPositionsResponse : ServiceResponse
	{

	}
}
