/*
 * Defines the data contracts that WCF's DataContractSerializer sends between client and service
 * for login, connection details and global lookup data such as payment, delivery, currency,
 * quantity-unit, trigger, discount and document queries. Each query is a pair: a request deriving
 * from ServiceRequest and a response deriving from LC.Globals.Response that carries the result
 * list or value. Only members marked DataMember travel on the wire; anything else on these classes
 * stays local. The lookup item classes are shared between responses and requests.
 */
namespace CyleDor.Global {
    using System.Collections.Generic;
    using System.ServiceModel;
    using System;
    using CyleDor.Common;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using WELROFEN.SharedObjects.TC.PriceManagement.FinalDiscounts;
    using CyleDor.Common.Conditions;

    #region DataMember

    /// <summary>
    /// The serializer reads and writes all eight properties, so the password and login flags travel
    /// in the same message as the names.
    /// </summary>
    [DataContract]
    public class LoginInfo
    {
        [DataMember]
        public string ApplicationName { get; set; }
        [DataMember]
        public string ApplicationVersion { get; set; }
        [DataMember]
        public string DbName { get; set; }
        [DataMember]
        public string MachineName { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string WindowsUsername { get; set; }
        [DataMember]
        public bool ForceUnlicensed { get; set; }
    }

    [DataContract]
    public class Connection 
    {
        /// <summary>
        /// Only the public property is marked DataMember, so it is serialized under the property
        /// name while the private backing field itself is not.
        /// </summary>
        private string _ConnectionString;
        [DataMember]
        public string ConnectionString {
            get {
                return this._ConnectionString;
            }
            set {
                this._ConnectionString = value;
            }
        }

        private string _DbType;
        [DataMember]
        public string DbType {
            get {
                return this._DbType;
            }
            set {
                this._DbType = value;
            }
        }

        private string _Username;
        [DataMember]
        public string Username {
            get {
                return this._Username;
            }
            set {
                this._Username = value;
            }
        }
    }

    /// <summary>
    /// OU Filter class
    /// </summary>
    [DataContract]
    public class OUFilter
    {
    }

    /// <summary>
    /// Discount terms come in two tiers paired by the suffix 1 and 2, each percentage beside its
    /// day count.
    /// </summary>
    [DataContract]
    public class PaymentMethod
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool IsCOD { get; set; }
        /// <summary>
        /// Nullable, so a method can leave either tier unset and the member is sent as null instead
        /// of zero.
        /// </summary>
        [DataMember]
        public decimal? DeductionPercentage1 { get; set; }
        [DataMember]
        public int? DeductionDays1 { get; set; }
        [DataMember]
        public decimal? DeductionPercentage2 { get; set; }
        [DataMember]
        public int? DeductionDays2 { get; set; }
        [DataMember]
        public string Text { get; set; }
    }

    /// <summary>
    /// Adds no members; the request carries only what ServiceRequest declares.
    /// </summary>
    [DataContract]
    public class GetPaymentMethodsRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetPaymentMethodsResponse : LC.Globals.Response
    {
        [DataMember]
        public List<PaymentMethod> PaymentMethods { get; set; }
    }

    [DataContract]
    public class DeliveryMethod
    {
        [DataMember]
        public string Name { get; set; }
    }

    [DataContract]
    public class GetDeliveryMethodsRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so a request can carry true, false or no value at all.
        /// </summary>
        [DataMember]
        public bool? IsWeb { get; set; }
    }

    [DataContract]
    public class GetDeliveryMethodsResponse : LC.Globals.Response
    {
        [DataMember]
        public List<DeliveryMethod> DeliveryMethods { get; set; }
    }

    [DataContract]
    public class DeliveryCondition
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Text { get; set; }
    }

    [DataContract]
    public class GetDeliveryConditionsRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetDeliveryConditionsResponse : LC.Globals.Response
    {
        [DataMember]
        public List<DeliveryCondition> DeliveryConditions { get; set; }
    }

    [DataContract]
    public class GetCurrencyCodesRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetCurrencyCodesResponse : LC.Globals.Response
    {
        [DataMember]
        public List<string> CurrencyCodes { get; set; }
    }

    [DataContract]
    public class GetFinalDiscountsRequest : ServiceRequest
    {
        [DataMember]
        public bool? IsWeb { get; set; }
    }

    [DataContract]
    public class GetFinalDiscountsResponse : LC.Globals.Response
    {
        [DataMember]
        public List<FinalDiscountData> FinalDiscounts { get; set; }
    }

    /// <summary>
    /// Serves as the element type of GetFinalDiscountsResponse and as the single result of
    /// CalculateFinalDiscountResponse, so both operations share one shape.
    /// </summary>
    [DataContract]
    public class FinalDiscountData
    {
        [DataMember]
        public long Index { get; set; }
        [DataMember]
        public decimal? Amount { get; set; }
        [DataMember]
        public decimal? AmountInclusive { get; set; }
        /// <summary>
        /// Not nullable, unlike the thresholds around it, so an unset value is serialized as 0
        /// rather than omitted.
        /// </summary>
        [DataMember]
        public decimal Discount { get; set; }
        [DataMember]
        public bool IsWeb { get; set; }
        [DataMember]
        public int? OUNumber { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }
        [DataMember]
        public long? CustomerNumber { get; set; }
        [DataMember]
        public long? CustomerDiscountGroup { get; set; }
        /// <summary>
        /// A ConditionGroup from CyleDor.Common.Conditions, serialized as a nested contract inside
        /// each discount.
        /// </summary>
        [DataMember]
        public ConditionGroup Condition { get; set; }
    }

    [DataContract]
    public class CalculateFinalDiscountRequest : ServiceRequest
    {
        [DataMember]
        public bool? IsWeb { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public int? OUNumber { get; set; }
        [DataMember]
        public bool IsPriceInclusive { get; set; }
        [DataMember]
        public long? CustomerNumber { get; set; }
        /// <summary>
        /// A list of FinalDiscountItem from the shared final-discount types; a null list and an
        /// empty list are different on the wire.
        /// </summary>
        [DataMember]
        public List<FinalDiscountItem> Items { get; set; }
    }

    [DataContract]
    public class CalculateFinalDiscountResponse : LC.Globals.Response
    {
        /// <summary>
        /// One FinalDiscountData, the same type listed by GetFinalDiscountsResponse.
        /// </summary>
        [DataMember]
        public FinalDiscountData FinalDiscount { get; set; }
    }

    [DataContract]
    public class QuantityUnit
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string EDIFACT { get; set; }
        [DataMember]
        public string GAEB { get; set; }
    }

    [DataContract]
    public class GetQuantityUnitsRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetQuantityUnitsResponse : LC.Globals.Response
    {
        [DataMember]
        public List<QuantityUnit> QuantityUnits { get; set; }
    }

    [DataContract]
    public class DBTrigger
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public bool IsEnabled { get; set; }
    }

    [DataContract]
    public class GetDatabaseTriggersRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetDatabaseTriggersResponse : LC.Globals.Response
    {
        [DataMember]
        public List<DBTrigger> Triggers { get; set; }
    }

    [DataContract]
    public class GetDocumentDataRequest : ServiceRequest
    {
        /// <summary>
        /// A long index identifying which stored document the response should return.
        /// </summary>
        [DataMember]
        public long DocumentDataIndex { get; set; }
    }

    [DataContract]
    public class GetDocumentDataResponse : LC.Globals.Response
    {
        /// <summary>
        /// Raw bytes with no type information of their own, so the extension in the next member
        /// travels alongside them.
        /// </summary>
        [DataMember]
        public byte[] DocumentData { get; set; }
        [DataMember]
        public string DocumentDataExtension { get; set; }
    }
    #endregion
}
