/*
 * Returns the outcome of a save: a flag for reloading positions, the flags KeinGutschriftsgrund
 * and KreditlimitUeberschritten, a message ID and a DataSet in KreditLimitInfo.
 */
using System.Data;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract]
	public class SaveAllResultInfoResponse : ServiceResponse
	{
		[DataMember]
		public bool ReloadPositions { get; set; }

		[DataMember]
		public bool KeinGutschriftsgrund { get; set; }

		[DataMember]
		public bool KreditlimitUeberschritten { get; set; }

		/// <summary>
		/// Starts as an empty string, so an unset MessageID reads as empty rather than null.
		/// </summary>
		private string _MessageID = string.Empty;
		[DataMember]
		public string MessageID
		{
			get { return _MessageID; }
			set { _MessageID = value; }
		}

		private DataSet _KreditLimitInfo;
		[DataMember]
		public DataSet KreditLimitInfo
		{
			get { return _KreditLimitInfo; }
			set { _KreditLimitInfo = value; }
		}
	}
}
