/*
 * Defines the full-text search service contracts: building an index, searching customers or a
 * chosen search type, reading index and lock-server status, editing search fields, and reading or
 * updating per-type settings. Most requests name a SearchType. The Settings contract is reused
 * inside the index-data, get, get-all and update settings messages. A static Functions class maps
 * each SearchType to a fixed number through a switch, with one default for any type not listed.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals;
using WELROFEN.Globals.Enumerations;
using WELROFEN.Globals.Enumerations.Search.FullTextSearch;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes;
using WELROFEN.SmartMethods;

#endregion

namespace WELROFEN.SharedObjects.TC.Search.FullTextSearch
{
    #region Request/Response

    /// <summary>
    /// Holds, for one SearchType, the creation and last-edit audit data, the enable and visibility
    /// flags, the display format strings, a multiline flag and a pattern with its type, title and
    /// information text. The two DateTime members are not nullable, so when unset they arrive as
    /// DateTime.MinValue.
    /// </summary>
    [DataContract]
    public class Settings
    {
        [DataMember]
        public long Index { get; set; }
        [DataMember]
        public DateTime CreateDate { get; set; }
        [DataMember]
        public String CreateUserName { get; set; }
        [DataMember]
        public DateTime LastEditDate { get; set; }
        [DataMember]
        public string LastEditUserName { get; set; }

		/// <summary>
		/// SearchType
		/// </summary>
		[DataMember]
		public SearchType SearchType { get; set; }
		/// <summary>
		/// IsEnabled
		/// </summary>
		[DataMember]
		public bool IsEnabled { get; set; }
		/// <summary>
		/// IsVisible
		/// </summary>
		[DataMember]
		public bool IsVisible { get; set; }
		/// <summary>
		/// FormatHighlight
		/// </summary>
		[DataMember]
		public string FormatHighlight { get; set; }
		/// <summary>
		/// FormatText
		/// </summary>
		[DataMember]
		public string FormatText { get; set; }
		/// <summary>
		/// FormatIdentifier
		/// </summary>
		[DataMember]
		public string FormatIdentifier { get; set; }
		/// <summary>
		/// FormatIcon
		/// </summary>
		[DataMember]
		public string FormatIcon { set; get; }
		/// <summary>
		/// FormatInformation
		/// </summary>
		[DataMember]
		public string FormatInformation { get; set; }
		/// <summary>
		/// IsMultiline
		/// </summary>
		[DataMember]
		public bool IsMultiline { get; set; }

		/// <summary>
		/// Pattern
		/// </summary>
		[DataMember]
		public string Pattern { get; set; }
		/// <summary>
		/// PatternType
		/// </summary>
		[DataMember]
		public PatternType PatternType { get; set; }
		/// <summary>
		/// PatternTitle
		/// </summary>
		[DataMember]
		public string PatternTitle { set; get; }
		/// <summary>
		/// PatternInformation
		/// </summary>
		[DataMember]
		public string PatternInformation { get; set; }

		#region Constructors, Destructors

		/// <summary>
		/// Constructor
		/// </summary>
		public Settings()
		{
		}

		#endregion

	}

    /// <summary>
    /// Names only the SearchType whose index is built. The matching response carries nothing beyond
    /// ServiceResponse.
    /// </summary>
    [DataContract]
    public class CreateSearchIndexRequest : ServiceRequest
    {
        [DataMember]
        public SearchType SearchType { get; set; }

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public CreateSearchIndexRequest ( )
		{
		}

		#endregion

	}
	[DataContract]
    public class CreateSearchIndexResponse : ServiceResponse
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public CreateSearchIndexResponse ( )
		{
		}

		#endregion

	}

    /// <summary>
    /// Customers and contact persons come back as two separate sequences in SearchCustomerResponse.
    /// </summary>
    [DataContract]
    public class SearchCustomerRequest : ServiceRequest
    {
        [DataMember]
        public string Term { get; set; }

        [DataMember]
        public bool WithContactPersons { get; set; }
    }

    [DataContract]
    public class SearchCustomerResponse : ServiceResponse
    {
        [DataMember]
        public IEnumerable<Customer> Customers { get; set; }
        [DataMember]
        public IEnumerable<ContactPerson> ContactPersons { get; set; }
    }

    /// <summary>
    /// Type chooses the search type to query. IsEnabled, CompanyNumber and OrgUnit are nullable, so
    /// a caller can leave them unset.
    /// </summary>
    [DataContract]
    public class SearchRequest : ServiceRequest
    {
        [DataMember]
        public string Term { get; set; }
        [DataMember]
        public SearchType Type { get; set; }
        [DataMember]
        public bool? IsEnabled { get; set; }
        [DataMember]
        public long? CompanyNumber { get; set; }
        [DataMember]
        public long? OrgUnit { get; set; }
    }

    /// <summary>
    /// Results is typed as an interface sequence, so the serializer needs known concrete types for
    /// whatever sequence the service assigns.
    /// </summary>
    [DataContract]
    public class SearchResponse : ServiceResponse
    {
        [DataMember]
        public IEnumerable<SearchTypeResult> Results { get; set; }
    }

    [DataContract]
    public class GetSearchIndexDataRequest : ServiceRequest
    {
        [DataMember]
        public SearchType SearchType { get; set; }
    }

    /// <summary>
    /// Reports where the index for one search type lives and how large it is, as a directory size
    /// and a document count, together with that type's Settings.
    /// </summary>
    [DataContract]
    public class GetSearchIndexDataResponse : ServiceResponse
    {
        [DataMember]
        public string RootPath { get; set; }
        [DataMember]
        public string MachineName { get; set; }
        [DataMember]
        public long DirectorySize { get; set; }
        [DataMember]
        public SearchType SearchType { get; set; }
        [DataMember]
        public int DocumentCount { get; set; }
        [DataMember]
        public Settings Settings { set; get; }
	}

    [DataContract]
    public class GetLockVerifyServerDataRequest : ServiceRequest
    {
        [DataMember]
        public SearchType SearchType { get; set; }
    }

    /// <summary>
    /// Name and Port identify the lock-verify server for the requested search type, and IsRunning
    /// gives its state.
    /// </summary>
    [DataContract]
    public class GetLockVerifyServerDataResponse : ServiceResponse
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Port { get; set; }
        [DataMember]
        public bool IsRunning { get; set; }
    }

    /// <summary>
    /// SearchType is nullable here, unlike in the other requests, so this request can be sent
    /// without choosing a type.
    /// </summary>
    [DataContract]
    public class GetSearchFieldsRequest : ServiceRequest
    {
        [DataMember]
        public SearchType? SearchType { get; set; }
    }

    [DataContract]
    public class GetSearchFieldsResponse : ServiceResponse
    {
        [DataMember]
        public IEnumerable<SearchField> SearchFields { get; set; }
    }

    [DataContract]
    public class GetFieldKeysRequest : ServiceRequest
    {
        [DataMember]
        public SearchType SearchType { get; set; }
    }

    [DataContract]
    public class GetFieldKeysResponse : ServiceResponse
    {
        /// <summary>
        /// Dictionary that returns the field description for a given field key that holds the DataTable column name
        /// </summary>
        [DataMember]
        public Dictionary<string, string> FieldKeys { get; set; }
    }

    /// <summary>
    /// Sends only importance values keyed by field index, not whole SearchField objects as
    /// UpdateSearchFieldsRequest does.
    /// </summary>
    [DataContract]
    public class SetSearchFieldsRequest : ServiceRequest
    {
        /// <summary>
        /// Die Dictionary-Indizes müssen dem Feld "Index" entsprechen.
        /// </summary>
        [DataMember]
        public Dictionary<long, decimal> Importances { get; set; }
    }

    [DataContract]
    public class SetSearchFieldsResponse : ServiceResponse
    {
    }

    /// <summary>
    /// Carries the changed fields and the indices of fields to remove in one request. The response
    /// reports the outcome only through IsSuccessful.
    /// </summary>
    [DataContract]
    public class UpdateSearchFieldsRequest : ServiceRequest
    {
        [DataMember]
        public IEnumerable<SearchField> SearchFields { get; set; }
        [DataMember]
        public IEnumerable<long> DeletetedIndizes { get; set; }
    }

    [DataContract]
    public class UpdateSearchFieldsResponse : ServiceResponse
    {
        [DataMember]
        public bool IsSuccessful { get; set; }
    }

    [DataContract]
    public class GetSettingsRequest : ServiceRequest
    {
        [DataMember]
        public SearchType SearchType { get; set; }
    }

    [DataContract]
    public class GetSettingsResponse : ServiceResponse
    {
        [DataMember]
        public Settings Settings { set; get; }
    }

    /// <summary>
    /// Names no SearchType, unlike GetSettingsRequest, and its response returns a sequence of
    /// Settings instead of a single one.
    /// </summary>
    [DataContract]
    public class GetAllSettingsRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetAllSettingsResponse : ServiceResponse
    {
        [DataMember]
        public IEnumerable<Settings> Settings { set; get; }
    }

    /// <summary>
    /// Sends a whole Settings object; the response reports the outcome through IsUpdated.
    /// </summary>
    [DataContract]
    public class UpdateSettingsRequest : ServiceRequest
    {
        [DataMember]
        public Settings Settings { set; get; }
    }

    [DataContract]
    public class UpdateSettingsResponse : ServiceResponse
    {
		[DataMember]
		public bool IsUpdated { set; get; }
    }


    #endregion
    #region Functions

    public static class Functions
    {
		/// <summary>
		/// Ten search types have fixed cases; for example, SearchType.Customer returns 900. Any
		/// other value, including a number cast to SearchType that the enum does not define, takes
		/// the default 5972, so the initial 0 is never returned.
		/// </summary>
		public static int GetSearchTypeDLLNumber(SearchType searchType)
		{
			Int32 dllNumber = 0;

			switch ( searchType )
			{
				case SearchType.Device: dllNumber = 7289; break; //Anlagen
				case SearchType.DeviceSupplier: dllNumber = 8897; break; // Anlagenlieferanten
				case SearchType.DeviceManufacturer: dllNumber = 2979; break; // Anlagenhersteller
				case SearchType.Legacy: dllNumber = 135; break; // Legacy Videoprodukte
				case SearchType.CRMObjectOrder: dllNumber = 7415; break; // CRM-Objekte
				case SearchType.CRMSortation: dllNumber = 8407; break; // CRM-Suchbegriffe
				case SearchType.Customer: dllNumber = 900; break; // Kunden
				case SearchType.Employee: dllNumber = 932; break; // Mitarbeiter
				case SearchType.ContactPerson: dllNumber = 8410; break; // Ansprechpartner
				case SearchType.Supplier: dllNumber = 2921; break; // Lieferanten
				default: dllNumber = 5972; break;
			}
			return dllNumber;
		}
    }

    #endregion
}
