/*
 * Declares the data contracts for the remaining shop calls: dealers and dealer assortment values,
 * agent lookup, vehicle types and brands, license plate existence, VAT registration number
 * validation, customer profiling and bonus points. Each call pairs a ServiceRequest subclass with
 * a Response subclass, and none holds logic. The two profiling classes carry no [DataContract]
 * attribute. DataContractSerializer therefore handles them by its implicit rule for plain types,
 * serializing all of their public read/write properties. The attributed contracts serialize only
 * their [DataMember] members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using CyleDor.Common;
using WELROFEN.Globals;
using LC.Globals;

namespace CyleDor.Shop
{
    #region GetDealers

    [DataContract]
    public class GetDealersRequest : ServiceRequest
    {
        [DataMember]
        public string WhereClause { get; set; }

        [DataMember]
        public string AssortmentCriterion { get; set; }
    }

    [DataContract]
    public class GetDealersResponse : Response
    {
        [DataMember]
        public List<DealerData> DealerData { get; set; }
    }

    #endregion

    #region GetDealerAssortmentValues

    [DataContract]
    public class GetDealerAssortmentValuesRequest : ServiceRequest
    {
        [DataMember]
        public string AssortmentCriterion { get; set; }

        /// <summary>
        /// A plain bool, so omitting it sends false.
        /// </summary>
        [DataMember]
        public bool UseDefaultValues { get; set; }
    }

    [DataContract]
    public class GetDealerAssortmentValuesResponse : Response
    {
        [DataMember]
        public List<string> DealerAssortmentValuesData { get; set; }
    }

    #endregion

    #region GetAgent
    [DataContract]
    public class GetAgentRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so a request can be sent with only AgentCode set.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// Wird die AgentCode mitgegeben, wird normalerweise die AgentNnummer nicht benötigt.
        /// Falls die beide drin sind, wird die AgentNummer ignoriert, bzw. als Filter genommen bei der Suche nach AgentEmail
        /// </summary>
        /// <value>The agent code.</value>
        [DataMember]
        public string AgentCode { get; set; }
    }

    [DataContract]
    public class GetAgentResponse : Response
    {
        /// <summary>
        /// AgentNumber and AgentID are nullable independently, so either can come back null while
        /// the other holds a value.
        /// </summary>
        [DataMember]
        public long? AgentNumber { get; set; }

        /// <summary>
        /// Ersetzt: AGENTENMELDUNGSID, AGENTENKENNUNG
        /// </summary>
        [DataMember]
        public long? AgentID { get; set; }

        [DataMember]
        public string AgentName { get; set; }
    }


    #endregion

    #region GetVehilceTypes
    /// <summary>
    /// Carries no members of its own; the reply is a string-to-string dictionary, so each key
    /// appears at most once.
    /// </summary>
    [DataContract]
    public class GetVehicleTypesRequest : ServiceRequest { }
    [DataContract]
    public class GetVehicleTypesResponse : Response
    {
        [DataMember]
        public Dictionary<string, string> VehicleTypes { get; set; }
    }
    #endregion

    #region GetVehicleBrands
    [DataContract]
    public class GetVehicleBrandsRequest : ServiceRequest
    {
        [DataMember]
        public string BrandColumn { get; set; }
    }
    [DataContract]
    public class GetVehicleBrandsResponse : Response
    {
        [DataMember]
        public List<string> VehicleBrands { get; set; }
    }
    #endregion

    #region LicensePlateExists

    [DataContract]
    public class LicensePlateExistsRequest : ServiceRequest
    {
        [DataMember]
        public string LicensePlate { get; set; }
    }

    [DataContract]
    public class LicensePlateExistsResponse : Response
    {
        /// <summary>
        /// A plain bool, so a reply built without setting it reports false.
        /// </summary>
        [DataMember]
        public bool Exists { get; set; }
    } 

    #endregion

    #region VATNumber
    [DataContract]
    public class IsVatRegNumberValidRequest : ServiceRequest
    {
        /// <summary>
        /// The VAT types are written with their full namespace because no using directive imports
        /// it.
        /// </summary>
        [DataMember]
        public WELROFEN.SharedObjects.MasterData.VAT.VatRegRequestQualifier VatRegNumberQualifier { get; set; }
        [DataMember]
        public string VatRegNumber { get; set; }
        [DataMember]
        public WELROFEN.SharedObjects.MasterData.VAT.VatRegAddress CompanyAddress { get; set; }
        /// <summary>
        /// OrgUnit and CustomerNumber are both nullable, so either can be left out of the request.
        /// </summary>
        [DataMember]
        public double? OrgUnit { get; set; }
        [DataMember]
        public long? CustomerNumber { get; set; }
    }

    [DataContract]
    public class IsVatRegNumberValidResponse : Response
    {
        [DataMember]
        public WELROFEN.SharedObjects.MasterData.VAT.VatRegValidation Validation { get; set; }
        /// <summary>
        /// Uses the same VatRegAddress type that the request sends, so an address can go out and
        /// come back in one shape.
        /// </summary>
        [DataMember]
        public WELROFEN.SharedObjects.MasterData.VAT.VatRegAddress CompanyAddress { get; set; }
        [DataMember]
        public string InfoMessage { get; set; }
        /// <summary>
        /// Gesetzt z.B. wenn Validation.Valid == false
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }
    }
    #endregion

    public class CustomerProfilingCriterion
    {
        /// <summary> Kriterium </summary>
        public string Name { get; set; }

        /// <summary> Lautet TEXT oder ID  </summary>
        public int Type { get; set; }

        /// <summary> Wertigkeiten vom Kriterium </summary>
        public List<CustomerProfilingValue> ProfilingValues { get; set; }
    }

    public class CustomerProfilingValue
    {
        /// <summary> Kriterium vom Wert </summary>
        public string CriterionName { get; set; }

        /// <summary> ID </summary>
        public long? ValueID { get; set; }

        /// <summary> Text </summary>
        public string Value { get; set; }

        /// <summary> Wertigkeit für den Kunden zugelässig </summary>
        public bool IsEnabled { get; set; }
    }

    [DataContract]
    public class GetCustomerProfilingRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }
    }

    [DataContract]
    public class GetCustomerProfilingResponse : Response
    {
        [DataMember]
        public List<CustomerProfilingCriterion> Profilings { get; set; }
    }

    /// <summary>
    /// Sends the same CustomerProfilingCriterion list shape that GetCustomerProfilingResponse
    /// returns, so a list read from the get call can be changed and sent back.
    /// </summary>
    [DataContract]
    public class SetCustomerProfilingRequest : ServiceRequest
    {
        [DataMember]
        public long CustomerNumber { get; set; }
        [DataMember]
        public List<CustomerProfilingCriterion> Profilings { get; set; }
    }

    [DataContract]
    public class SetCustomerProfilingResponse : Response
    {
        /// <summary>
        /// A bool of its own beside what Response carries; it is false unless set.
        /// </summary>
        [DataMember]
        public bool OK { get; set; }
    }

    [DataContract]
    public class GetCustomerBonusPointsRequest : ServiceRequest
    {
        /// <summary>
        /// The blank line does not detach the attribute, so CustomerNumber is still a data member.
        /// </summary>
        [DataMember]

        public long CustomerNumber { get; set; }
    }

    [DataContract]
    public class GetCustomerBonusPointsResponse : Response
    {
        /// <summary>
        /// A decimal, so fractional point amounts can be represented exactly.
        /// </summary>
        [DataMember]
        public decimal BonusPointAmount { get; set; }
    }
}
