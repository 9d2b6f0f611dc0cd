/*
 * Declares the data contracts for an accounting service. Each operation pairs a request derived
 * from ServiceRequest with a response derived from ServiceResponse, and the types hold only state,
 * with no logic. The outbound exports cover delivery notes, DMS receipts, internal withdrawals,
 * production and point-of-sale data. They take a company, a main-company flag, an organisation
 * unit and optional date or number bounds, and they return messages, a booking number and two
 * flags. The inbound import and the settings and configuration calls carry their table data as an
 * opaque CompressedDataSet byte array instead of typed members. GetCompanies returns the company,
 * organisation and accounting-company lists in one reply.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.DTO.Accounting;
#endregion

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
	#region Outbound

	/// <summary>
	/// Filter for a delivery-note export. Each bound of the date and number ranges is a separate
	/// nullable member, so either side of a range can be left unset. Nothing in this type relates
	/// From to To.
	/// </summary>
	public class ExportDeliveryNotesRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public long? CompanyNumber
		{
			get
			{
				return _CompanyNumber;
			}

			set
			{
				_CompanyNumber = value;
			}
		}
		[DataMember]
		public bool IsMainCompany
		{
			get
			{
				return _IsMainCompany;
			}

			set
			{
				_IsMainCompany = value;
			}
		}
		/// <summary>
		/// OrganisationUnit is long? here, as in the internal-withdrawal, production and
		/// point-of-sale requests; ExportDmsRequest declares the same name as decimal?.
		/// </summary>
		[DataMember]
		public long? OrganisationUnit
		{
			get
			{
				return _OrganisationUnit;
			}

			set
			{
				_OrganisationUnit = value;
			}
		}
		/// <summary>
		/// Only this export request carries an accounting company number. It is the nullable
		/// counterpart of AccountingCompany.AccountingCompanyNumber.
		/// </summary>
		[DataMember]
		public long? AccountingCompanyNumber
		{
			get
			{
				return _AccountingCompanyNumber;
			}

			set
			{
				_AccountingCompanyNumber = value;
			}
		}
		[DataMember]
		public DateTime? FromDeliveryNoteDate
		{
			get
			{
				return _FromDeliveryNoteDate;
			}

			set
			{
				_FromDeliveryNoteDate = value;
			}
		}
		[DataMember]
		public DateTime? ToDeliveryNoteDate
		{
			get
			{
				return _ToDeliveryNoteDate;
			}

			set
			{
				_ToDeliveryNoteDate = value;
			}
		}
		[DataMember]
		public long? FromDeliveryNoteNumber
		{
			get
			{
				return _FromDeliveryNoteNumber;
			}

			set
			{
				_FromDeliveryNoteNumber = value;
			}
		}
		[DataMember]
		public long? ToDeliveryNoteNumber
		{
			get
			{
				return _ToDeliveryNoteNumber;
			}

			set
			{
				_ToDeliveryNoteNumber = value;
			}
		}
		/// <summary>
		/// The backing field below is initialised, so a caller that never assigns InterfaceType
		/// still sends that initializer value rather than whatever the enum's zero member is.
		/// </summary>
		[DataMember]
		public InterfaceTypeEnum InterfaceType
		{
			get
			{
				return _InterfaceType;
			}

			set
			{
				_InterfaceType = value;
			}
		}

		private long? _CompanyNumber;
		private bool _IsMainCompany;
		private long? _OrganisationUnit;
		private long? _AccountingCompanyNumber;
		private DateTime? _FromDeliveryNoteDate;
		private DateTime? _ToDeliveryNoteDate;
		private long? _FromDeliveryNoteNumber;
		private long? _ToDeliveryNoteNumber;
		private InterfaceTypeEnum _InterfaceType = InterfaceTypeEnum.HansaWorld;
	}

	/// <summary>
	/// Result of a delivery-note export. BookingNumber is nullable and stays null unless the
	/// service sets it; Error and ExistsAccountings default to false when not set. The other export
	/// responses in this file have the same shape.
	/// </summary>
	public class ExportDeliveryNotesResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		/// <summary>
		/// The backing list has no initializer, so Messages is null rather than empty until
		/// assigned, and readers must check before iterating.
		/// </summary>
		public List<MessageText> Messages
		{
			get
			{
				return _Messages;
			}

			set
			{
				_Messages = value;
			}
		}
		[DataMember]
		public long? BookingNumber
		{
			get
			{
				return _BookingNumber;
			}

			set
			{
				_BookingNumber = value;
			}
		}

		[DataMember]
		public bool Error { get; set; }

		[DataMember]
		public bool ExistsAccountings { get; set; }

		private List<MessageText> _Messages;
		private long? _BookingNumber;
	}

	/// <summary>
	/// Plain entity returned in GetCompaniesResponse. It has no serialization attributes of its
	/// own.
	/// </summary>
	public class Company
	{
		public long Number { get; set; }
		public string Name { get; set; }
		public string AccountingInterface { get; set; }
		public string FilePath { get; set; }
		public bool IsMainCompany { get; set; }
	}

	/// <summary>
	/// Holds its own AccountingCompanyNumber next to a CompanyNumber. Nothing here stops several
	/// entries in GetCompaniesResponse from sharing one CompanyNumber.
	/// </summary>
	public class AccountingCompany
	{
		public long AccountingCompanyNumber { get; set; }
		public long CompanyNumber { get; set; }
		public string Name { get; set; }
	}

	public class Organisation
	{
		public long Number { get; set; }
		public string Name { get; set; }
	}

	/// <summary>
	/// Has no members: GetCompanies needs no input beyond what ServiceRequest itself holds.
	/// </summary>
	public class GetCompaniesRequest : WELROFEN.Globals.Web.ServiceRequest
	{
	}

	/// <summary>
	/// Returns three independent lists in one reply. None of them has an initializer, so any list
	/// the service leaves unset arrives as null.
	/// </summary>
	public class GetCompaniesResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		public List<Company> Companies { get; set; }
		public List<Organisation> Organisations { get; set; }
		public List<AccountingCompany> AccountingCompanies { get; set; }
	}

	/// <summary>
	/// Asks whether accounting records exist for a company under the chosen interface. The answer
	/// comes back as the single RecordsExist flag, and InterfaceType falls back to its field
	/// initializer like the export requests do.
	/// </summary>
	public class CheckForExistingAccountingRecordsRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public long? CompanyNumber { get; set; }
		[DataMember]
		public InterfaceTypeEnum InterfaceType
		{
			get
			{
				return _InterfaceType;
			}

			set
			{
				_InterfaceType = value;
			}
		}

		private InterfaceTypeEnum _InterfaceType = InterfaceTypeEnum.HansaWorld;
	}

	public class CheckForExistingAccountingRecordsResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public bool RecordsExist { get; set; }
	}

	/// <summary>
	/// DMS export filter with only a receipt-date range. It has no InterfaceType and no number
	/// range, and OrganisationUnit is decimal? rather than long?, so a value taken from
	/// Organisation.Number has to be converted.
	/// </summary>
	public class ExportDmsRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public long? CompanyNumber { get; set; }

		[DataMember]
		public bool IsMainCompany { get; set; }

		[DataMember]
		public decimal? OrganisationUnit { get; set; }

		[DataMember]
		public DateTime? FromReceiptDate { get; set; }

		[DataMember]
		public DateTime? ToReceiptDate { get; set; }
	}


	public class ExportDmsResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		public List<MessageText> Messages
		{
			get
			{
				return _Messages;
			}

			set
			{
				_Messages = value;
			}
		}
		[DataMember]
		public long? BookingNumber
		{
			get
			{
				return _BookingNumber;
			}

			set
			{
				_BookingNumber = value;
			}
		}

		[DataMember]
		public bool Error { get; set; }

		[DataMember]
		public bool ExistsAccountings { get; set; }

		private List<MessageText> _Messages;
		private long? _BookingNumber;
	}

	/// <summary>
	/// Uses the same filter fields as the delivery-note export, minus AccountingCompanyNumber, with
	/// the same InterfaceType initializer.
	/// </summary>
	public class ExportInternalWithdrawalRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public long? CompanyNumber
		{
			get
			{
				return _CompanyNumber;
			}

			set
			{
				_CompanyNumber = value;
			}
		}
		[DataMember]
		public bool IsMainCompany
		{
			get
			{
				return _IsMainCompany;
			}

			set
			{
				_IsMainCompany = value;
			}
		}
		[DataMember]
		public long? OrganisationUnit
		{
			get
			{
				return _OrganisationUnit;
			}

			set
			{
				_OrganisationUnit = value;
			}
		}
		[DataMember]
		public DateTime? FromDeliveryNoteDate
		{
			get
			{
				return _FromDeliveryNoteDate;
			}

			set
			{
				_FromDeliveryNoteDate = value;
			}
		}
		[DataMember]
		public DateTime? ToDeliveryNoteDate
		{
			get
			{
				return _ToDeliveryNoteDate;
			}

			set
			{
				_ToDeliveryNoteDate = value;
			}
		}
		[DataMember]
		public long? FromDeliveryNoteNumber
		{
			get
			{
				return _FromDeliveryNoteNumber;
			}

			set
			{
				_FromDeliveryNoteNumber = value;
			}
		}
		[DataMember]
		public long? ToDeliveryNoteNumber
		{
			get
			{
				return _ToDeliveryNoteNumber;
			}

			set
			{
				_ToDeliveryNoteNumber = value;
			}
		}
		[DataMember]
		public InterfaceTypeEnum InterfaceType
		{
			get
			{
				return _InterfaceType;
			}

			set
			{
				_InterfaceType = value;
			}
		}

		private long? _CompanyNumber;
		private bool _IsMainCompany;
		private long? _OrganisationUnit;
		private DateTime? _FromDeliveryNoteDate;
		private DateTime? _ToDeliveryNoteDate;
		private long? _FromDeliveryNoteNumber;
		private long? _ToDeliveryNoteNumber;
		private InterfaceTypeEnum _InterfaceType = InterfaceTypeEnum.HansaWorld;
	}
	
	public class ExportInternalWithdrawalResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		public List<MessageText> Messages
		{
			get
			{
				return _Messages;
			}

			set
			{
				_Messages = value;
			}
		}
		[DataMember]
		public long? BookingNumber
		{
			get
			{
				return _BookingNumber;
			}

			set
			{
				_BookingNumber = value;
			}
		}

		[DataMember]
		public bool Error { get; set; }

		[DataMember]
		public bool ExistsAccountings { get; set; }

		private List<MessageText> _Messages;
		private long? _BookingNumber;
	}

	/// <summary>
	/// Production export filter: a production-date range plus a ProductionType instead of the
	/// delivery-note number bounds.
	/// </summary>
	public class ExportProductionRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public long? CompanyNumber
		{
			get
			{
				return _CompanyNumber;
			}

			set
			{
				_CompanyNumber = value;
			}
		}
		[DataMember]
		public bool IsMainCompany
		{
			get
			{
				return _IsMainCompany;
			}

			set
			{
				_IsMainCompany = value;
			}
		}
		[DataMember]
		public long? OrganisationUnit
		{
			get
			{
				return _OrganisationUnit;
			}

			set
			{
				_OrganisationUnit = value;
			}
		}
		[DataMember]
		public DateTime? FromProductionDate
		{
			get
			{
				return _FromProductionDate;
			}

			set
			{
				_FromProductionDate = value;
			}
		}
		[DataMember]
		public DateTime? ToProductionDate
		{
			get
			{
				return _ToProductionDate;
			}

			set
			{
				_ToProductionDate = value;
			}
		}
		[DataMember]
		public ProductionTypeEnum ProductionType
		{
			get
			{
				return _ProductionType;
			}

			set
			{
				_ProductionType = value;
			}
		}
		[DataMember]
		public InterfaceTypeEnum InterfaceType
		{
			get
			{
				return _InterfaceType;
			}

			set
			{
				_InterfaceType = value;
			}
		}

		private long? _CompanyNumber;
		private bool _IsMainCompany;
		private long? _OrganisationUnit;
		private DateTime? _FromProductionDate;
		private DateTime? _ToProductionDate;
		/// <summary>
		/// _ProductionType has no initializer, so an unset ProductionType is sent as the enum's
		/// default value. InterfaceType, by contrast, falls back to the value set on the next line.
		/// </summary>
		private ProductionTypeEnum _ProductionType;
		private InterfaceTypeEnum _InterfaceType = InterfaceTypeEnum.HansaWorld;
	}


	public class ExportProductionResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		public List<MessageText> Messages
		{
			get
			{
				return _Messages;
			}

			set
			{
				_Messages = value;
			}
		}
		[DataMember]
		public long? BookingNumber
		{
			get
			{
				return _BookingNumber;
			}

			set
			{
				_BookingNumber = value;
			}
		}

		[DataMember]
		public bool Error { get; set; }

		[DataMember]
		public bool ExistsAccountings { get; set; }

		private List<MessageText> _Messages;
		private long? _BookingNumber;
	}
	#endregion

	#region Inbound
	/// <summary>
	/// Inbound direction: the open-accounting data arrives as one byte array, together with a
	/// nullable ToInvoiceDate and the interface type. This contract does no compression or
	/// validation of the payload itself.
	/// </summary>
	public class ImportOpenAccountingRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public byte[] CompressedDataSet
		{
			get
			{
				return _CompressedDataSet;
			}

			set
			{
				_CompressedDataSet = value;
			}
		}

		[DataMember]
		public DateTime? ToInvoiceDate
		{
			get
			{
				return _ToInvoiceDate;
			}

			set
			{
				_ToInvoiceDate = value;
			}
		}
		[DataMember]
		public InterfaceTypeEnum InterfaceType
		{
			get
			{
				return _InterfaceType;
			}

			set
			{
				_InterfaceType = value;
			}
		}

		private byte[] _CompressedDataSet;
		private DateTime? _ToInvoiceDate;
		private InterfaceTypeEnum _InterfaceType = InterfaceTypeEnum.HansaWorld;
	}

	public class ImportOpenAccountingResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public List<MessageText> Messages
		{
			get
			{
				return _Messages;
			}

			set
			{
				_Messages = value;
			}
		}

		private List<MessageText> _Messages;
	}
	#endregion

	#region GetFreeFieldsSalesInvoices
	/// <summary>
	/// Has no parameters. The response returns the free-field names for sales and purchase invoices
	/// as two separate string lists, either of which may be null.
	/// </summary>
	public class GetFreeFieldsRequest : WELROFEN.Globals.Web.ServiceRequest
	{

	}

	public class GetFreeFieldsResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public List<String> FreeFieldsSalesInvoices { get; set; }
		[DataMember]
		public List<String> FreeFieldsPurchaseInvoices { get; set; }
	}
	#endregion

	#region UpdateSeparateAccountSettings
	/// <summary>
	/// Sends the separate-account settings as one byte payload. The response declares no members of
	/// its own, so the reply holds only what ServiceResponse provides.
	/// </summary>
	public class UpdateSeparateAccountSettingsRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}

	public class UpdateSeparateAccountSettingsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

	}
	#endregion

	#region GetSeparateAccountSettings
	/// <summary>
	/// InterfaceName is a plain string here, while the other requests in this file select an
	/// interface through InterfaceTypeEnum.
	/// </summary>
	public class GetSeparateAccountSettingsRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public string InterfaceName { get; set; }
	}

	public class GetSeparateAccountSettingsResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	#endregion

	#region Configuration
	public class ResetConfigurationRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public Globals.Constants.AccountingConfigurationSectionTypes SectionType { get; set; }
		[DataMember]
		public InterfaceTypeEnum InterfaceType
		{
			get
			{
				return _InterfaceType;
			}

			set
			{
				_InterfaceType = value;
			}
		}

		/// <summary>
		/// Unlike the export requests, this field has no initializer, so an unset InterfaceType
		/// travels as the enum's default value rather than a fixed interface.
		/// </summary>
		private InterfaceTypeEnum _InterfaceType;
	}
	public class ResetConfigurationResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}

	/// <summary>
	/// Indexe lists the 64-bit keys of the configuration entries to delete, so several can go in
	/// one call.
	/// </summary>
	public class DeleteConfigurationRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public List<Int64> Indexe { get; set; }
	}
	public class DeleteConfigurationResponse : WELROFEN.Globals.Web.ServiceResponse
	{

	}
	#endregion

	#region PointOfSales
	/// <summary>
	/// Point-of-sale export filter: a receipt-date range, journal-number bounds and a single
	/// nullable cash point. It declares no InterfaceType member.
	/// </summary>
	public class ExportPointOfSalesRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public long? CompanyNumber { get; set; }

		[DataMember]
		public bool IsMainCompany { get; set; }

		[DataMember]
		public long? OrganisationUnit { get; set; }

		[DataMember]
		public DateTime? FromReceiptDate { get; set; }

		[DataMember]
		public DateTime? ToReceiptDate { get; set; }

		[DataMember]
		public long? FromJournalNumber { get; set; }

		[DataMember]
		public long? ToJournalNumber { get; set; }

		[DataMember]
		public long? CashPointNumber { get; set; }
	}


	public class ExportPointOfSalesResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		public List<MessageText> Messages
		{
			get
			{
				return _Messages;
			}

			set
			{
				_Messages = value;
			}
		}
		[DataMember]
		public long? BookingNumber
		{
			get
			{
				return _BookingNumber;
			}

			set
			{
				_BookingNumber = value;
			}
		}

		[DataMember]
		public bool Error { get; set; }

		[DataMember]
		public bool ExistsAccountings { get; set; }

		private List<MessageText> _Messages;
		private long? _BookingNumber;
	}
	#endregion

	#region AddOrUpdateConfiguration
	/// <summary>
	/// Adds or updates configuration rows sent as one byte payload. The empty response returns no
	/// keys for the rows written.
	/// </summary>
	public class AddOrUpdateConfigurationRequest : WELROFEN.Globals.Web.ServiceRequest
	{
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	public class AddOrUpdateConfigurationResponse : WELROFEN.Globals.Web.ServiceResponse
	{

	}
	#endregion

}
