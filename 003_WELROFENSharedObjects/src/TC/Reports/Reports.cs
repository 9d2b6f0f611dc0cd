/*
 * Declares the waste-balance service contracts, which move balance data as compressed byte arrays.
 * The get response returns such an array for a date range and a set of category switches. The
 * check and XML-creation requests send an array in, paired with category switches or a date range.
 * The check returns text messages, and the XML creation returns text together with a file name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Reports
{
	#region ServiceRequests/ServiceResponses

	[DataContract]
	public class CreateWasteBalanceXmlRequest : ServiceRequest
	{
		[DataMember]
		public Byte[] CompressedDataSet { get; set; }
		[DataMember]
		public DateTime? StartDate { get; set; }
		[DataMember]
		public DateTime? EndDate { get; set; }
	}

	[DataContract]
	public class CreateWasteBalanceXmlResponse : ServiceResponse
	{
        [DataMember]
        public String XmlText { get; set; }
        [DataMember]
        public String FileName { get; set; }
	}

	/// <summary>
	/// Shares the five With switches of GetWasteBalanceRequest; CheckEmptyTables is an extra switch
	/// found only here.
	/// </summary>
	[DataContract]
	public class CheckWasteBalanceRequest : ServiceRequest
	{
		[DataMember]
		public Byte[] CompressedDataSet { get; set; }
		[DataMember]
		public bool CheckEmptyTables { get; set; }
		[DataMember]
		public bool WithIncomingDeliveries { get; set; }
		[DataMember]
		public bool WithOutgoingDeliveries { get; set; }
		[DataMember]
		public bool WithInternals { get; set; }
		[DataMember]
		public bool WithThirdParties { get; set; }
		[DataMember]
		public bool WithStockQuantities { get; set; }

	}

	[DataContract]
	public class CheckWasteBalanceResponse : ServiceResponse
	{
		[DataMember]
		public List<String> Messages { get; set; }
	}

	/// <summary>
	/// Both dates are nullable, and all five category switches default to false when not set.
	/// </summary>
	[DataContract]
	public class GetWasteBalanceRequest : ServiceRequest
	{
		[DataMember]
		public DateTime? FromDate { get; set; }
		[DataMember]
		public DateTime? ToDate { get; set; }
		[DataMember]
		public bool WithIncomingDeliveries { get; set; }
		[DataMember]
		public bool WithOutgoingDeliveries { get; set; }
		[DataMember]
		public bool WithInternals { get; set; }
		[DataMember]
		public bool WithThirdParties { get; set; }
		[DataMember]
		public bool WithStockQuantities { get; set; }
	
	}

	/// <summary>
	/// The returned data stays compressed, and the caller must uncompress it.
	/// </summary>
	[DataContract]
	public class GetWasteBalanceResponse : ServiceResponse
	{
        [DataMember]
        public Byte[] CompressedDataSet { get; set; }
	}

    #endregion
}
