/*
 * Declares the data contracts for an Intrastat reporting service. It covers creating, reading,
 * compressing, exporting and deleting reports, editing report positions, and reading or saving
 * settings and data. Reports are addressed by a nullable Int64 Index: CreateReport returns it, and
 * GetReport, CompressionReport and DeleteReport accept it. Tabular content such as positions,
 * settings and data travels in both directions as a CompressedDataSet byte array, while
 * ExportReportResponse returns a file name with its bytes.
 */
#region Using Directives
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

#endregion

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Intrastat
{
	#region SaveExportReport
	/// <summary>
	/// Filetext is a byte array rather than a string, so its text encoding is fixed by whoever
	/// produces and reads it.
	/// </summary>
	[DataContract]
	public class ExportReportResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public String Filename { get; set; }

		[DataMember]
		public Byte[] Filetext { get; set; }
	}
	#endregion
	#region DeletePositions
	[DataContract]
	public class DeletePositionsRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		/// <summary>
		/// Indexe holds the 64-bit keys of the positions to remove, so several positions go in one
		/// call.
		/// </summary>
		[DataMember]
		public List<Int64> Indexe { get; set; }
	}

	[DataContract]
	public class DeletePositionsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

	}
	#endregion
	#region AddOrUpdateReportPositions
	/// <summary>
	/// Positions to add or change travel as one byte payload. The empty response returns no keys.
	/// </summary>
	[DataContract]
	public class AddOrUpdateReportPositionsRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public Byte[] CompressedDataSet { get; set; }
	}

	[DataContract]
	public class AddOrUpdateReportPositionsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

	}
	#endregion
	#region DeleteReport
	[DataContract]
	public class DeleteReportRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public Int64? Index { get; set; }
	}

	[DataContract]
	public class DeleteReportResponse : WELROFEN.Globals.Web.ServiceResponse
	{

	}
	#endregion
	#region CompressionReport
	[DataContract]
	public class CompressionReportRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public Int64? Index { get; set; }
	}

	[DataContract]
	public class CompressionReportResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public Byte[] CompressedDataSet { get; set; }
	}
	#endregion
	#region GetReport
	/// <summary>
	/// Every selector here except Direction is nullable, so each can be left unset. Direction
	/// always has a value, the enum's default if never assigned.
	/// </summary>
	[DataContract]
	public class GetReportRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public WELROFEN.Globals.Constants.IntrastatDirectionEnum Direction { get; set; }

		[DataMember]
		public Int64? CompanyNumber { get; set; }

		[DataMember]
		public Int32? Month { get; set; }

		[DataMember]
		public Int32? Year { get; set; }

		[DataMember]
		public long? Index { get; set; }
	}

	[DataContract]
	public class GetReportResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public Int64? Index { get; set; }

		[DataMember]
		public Byte[] CompressedDataSet { get; set; }

		[DataMember]
		public WELROFEN.Globals.Constants.IntrastatDirectionEnum Direction { get; set; }

		[DataMember]
		public WELROFEN.Globals.Constants.IntrastatReportTypeEnum ReportType { get; set; }

		/// <summary>
		/// Month and Year are plain Int32 in the response, unlike the nullable request members, so
		/// an unset value comes back as 0.
		/// </summary>
		[DataMember]
		public Int32 Month { get; set; }

		[DataMember]
		public Int32 Year { get; set; }

		[DataMember]
		public Int64? CompanyNumber { get; set; }
	}
	#endregion
	#region CreateReport
	[DataContract]
	public class CreateReportRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public WELROFEN.Globals.Constants.IntrastatDirectionEnum Direction { get; set; }

		[DataMember]
		public WELROFEN.Globals.Constants.IntrastatReportTypeEnum ReportType { get; set; }

		[DataMember]
		public Int64? CompanyNumber { get; set; }

		[DataMember]
		public Int32? Month { get; set; }

		[DataMember]
		public Int32? Year { get; set; }

	}

	/// <summary>
	/// Index is nullable and Exists is a separate flag, so a caller has to read both to know what
	/// the create call produced.
	/// </summary>
	[DataContract]
	public class CreateReportResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public Int64? Index { get; set; }

		[DataMember]
		public Boolean Exists { get; set; }
	}
	#endregion
	#region UpdateSettings
	[DataContract]
	public class UpdateSettingsRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		/// <summary>
		/// Saving settings takes a company number along with the payload, while GetSettingsRequest
		/// has no members at all.
		/// </summary>
		[DataMember]
		public Int64? CompanyNumber { get; set; }

		[DataMember]
		public Byte[] CompressedDataSet { get; set; }
	}

	[DataContract]
	public class UpdateSettingsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

	}
	#endregion
	#region GetSettings
	[DataContract]
	public class GetSettingsRequest : WELROFEN.Globals.Web.ServiceRequest
	{
	}

	[DataContract]
	public class GetSettingsResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public Byte[] CompressedDataSet { get; set; }
	}
	#endregion
	#region GetData
	/// <summary>
	/// Asks for the data of one company by a nullable CompanyNumber. The reply carries it as a
	/// single CompressedDataSet.
	/// </summary>
	[DataContract]
	public class GetDataRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public Int64? CompanyNumber { get; set; }
	}

	[DataContract]
	public class GetDataResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public Byte[] CompressedDataSet { get; set; }
	}
	#endregion
}
