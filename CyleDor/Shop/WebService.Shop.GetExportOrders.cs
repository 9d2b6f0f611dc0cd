/*
 * Defines the data contracts for shop orders. OrderData describes a whole order, including terms,
 * optional address numbers and address objects, prices, payment references, vouchers and a list of
 * OrderItem lines, with OrderRepairData and BankAccountData as nested parts. ExportOrderData and
 * ExportOrderItem describe an order header and its lines. Most of their members carry a DbField
 * tag that pairs the property with the ANGEBOTE or ANGEBOTSPOSITIONEN table and a column name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
	[DataContract]
	public class OrderData
	{
		[DataMember]
		public long CustomerNumber { get; set; }

		[DataMember]
		public string DeliveryMode { get; set; }

		[DataMember]
		public string DeliveryTerm { get; set; }

		[DataMember]
		public string PaymentTerm { get; set; }

		/// <summary>
		/// OUNumber is an int here, while the availability requests in this namespace use a long
		/// OuNumber.
		/// </summary>
		[DataMember]
		public int OUNumber { get; set; }

		[DataMember]
		public string Category { get; set; }

		[DataMember]
		public string Keyword { get; set; }

		/// <summary>
		/// The address numbers are nullable and separate from the InvoiceAddress and
		/// DeliveryAddress objects further down, so a message may carry a number, an object, both
		/// or neither.
		/// </summary>
		[DataMember]
		public long? InvoiceAddressNumber { get; set; }

		[DataMember]
		public long? DeliveryAddressNumber { get; set; }

		/// <summary>
		/// Delivery prices are split into exclusive and inclusive values and into plain and COD
		/// amounts. Each one is nullable, so an absent price differs from a price of zero.
		/// </summary>
		[DataMember]
		public decimal? DeliveryPriceExclusive { get; set; }

		[DataMember]
		public decimal? DeliveryPriceInclusive { get; set; }

		/// <summary>
		/// Only an exclusive form exists for the purchase price.
		/// </summary>
		[DataMember]
		public decimal? DeliveryPurchasePriceExclusive { get; set; }

		[DataMember]
		public decimal? DeliveryCODPriceExclusive { get; set; }

		[DataMember]
		public decimal? DeliveryCODPriceInclusive { get; set; }

		/// <summary>
		/// OrderItem declares no members of its own, so every line field comes from BasketItemBase.
		/// </summary>
		[DataMember]
		public List<OrderItem> Items { get; set; }

		/// <summary>
		/// Non-nullable, so an omitted web order number deserializes as 0.
		/// </summary>
		[DataMember]
		public long WebOrderNumber { get; set; }

		[DataMember]
		public string CurrencyCode { get; set; }

		[DataMember]
		public bool IsPartialDelivery { get; set; }

		[DataMember]
		public string TransactionNumber { get; set; }

		/// <summary>
		/// The bool? type lets a caller leave this choice unset, apart from an explicit true or
		/// false.
		/// </summary>
		[DataMember]
		public bool? InsertSalesRepFromCustomer { get; set; }

		[DataMember]
		public string CustomOrderNumber { get; set; }

		[DataMember]
		public decimal? ChargesExclusive { get; set; }

		[DataMember]
		public decimal? ChargesInclusive { get; set; }

		[DataMember]
		public bool IsEInvoice { get; set; }

		[DataMember]
		public BankAccountData BankAccount { get; set; }

		[DataMember]
		public OrderRepairData Repair { get; set; }

		[DataMember]
		public string ShippingInformation { get; set; }

		[DataMember]
		public bool? IsLocked { get; set; }

		[DataMember]
		public string LanguageISOCode { get; set; }

		[DataMember]
		public OrderAddressData InvoiceAddress { get; set; }

		[DataMember]
		public OrderAddressData DeliveryAddress { get; set; }

		[DataMember]
		public OrderAddressData GuestCustomerAddress { get; set; }

		/// <summary>
		/// Payment references are independent strings, one member per provider, and nothing in this
		/// type links them to each other.
		/// </summary>
		[DataMember]
		public string PayPalTransactionID { get; set; }

		[DataMember]
		public bool? IsWithVAT { get; set; }

		[DataMember]
		public bool? IsDeliveredToEUCountry { get; set; }

		[DataMember]
		public string HeadText { get; set; }

		[DataMember]
		public long? AgentIndex { get; set; }

		[DataMember]
		public string DPDParcelShopID { get; set; }

		[DataMember]
		public long? ContactPersonIndex { get; set; }

		[DataMember]
		public string PriceSearchEngine { get; set; }

		[DataMember]
		public string Agreement { get; set; }

		[DataMember]
		public string WirecardReferenceNumber { get; set; }

		[DataMember]
		public string SOFORTTransactionNumber { get; set; }

		[DataMember]
		public string CustomerEmail { get; set; }

		[DataMember]
		public string CustomerPhoneNumber { get; set; }

		[DataMember]
		public string InternalText { get; set; }

		[DataMember]
		public List<RedeemedVoucher> RedeemedVouchers { get; set; }

		/// <summary>
		/// Here DeliveryTime is a DateTime?, unlike the int? and string members of the same name in
		/// the delivery date and ad hoc availability replies.
		/// </summary>
		[DataMember]
		public DateTime? DeliveryTime { get; set; }

		[DataMember]
		public long? CustomerMainNumber { get; set; }

		[DataMember]
		public bool? IsPickupMainCustomer { get; set; }

		/// <summary>
		/// Non-nullable, so it reads as false when the message omits it.
		/// </summary>
		[DataMember]
		public bool IsB2B { get; set; }

		[DataMember]
		public string DisposalCode { get; set; }

	}

	/// <summary>
	/// Repair texts plus ten free string slots, User1 to User10, each optional.
	/// </summary>
	[DataContract]
	public class OrderRepairData
	{
		[DataMember]
		public string ExecutionText { get; set; }

		[DataMember]
		public string ExecutedText { get; set; }

		[DataMember]
		public string User1 { get; set; }

		[DataMember]
		public string User2 { get; set; }

		[DataMember]
		public string User3 { get; set; }

		[DataMember]
		public string User4 { get; set; }

		[DataMember]
		public string User5 { get; set; }

		[DataMember]
		public string User6 { get; set; }

		[DataMember]
		public string User7 { get; set; }

		[DataMember]
		public string User8 { get; set; }

		[DataMember]
		public string User9 { get; set; }

		[DataMember]
		public string User10 { get; set; }
	}

	/// <summary>
	/// DataContractAttribute is not inherited, so this derived type needs its own attribute to be
	/// serializable, even though its body is empty.
	/// </summary>
	[DataContract]
	public class OrderItem : Common.BasketItemBase
	{
	}

	/// <summary>
	/// Both values are plain strings. This type runs no format check on them.
	/// </summary>
	[DataContract]
	public class BankAccountData
	{
		[DataMember]
		public string IBAN { get; set; }

		[DataMember]
		public string BIC { get; set; }
	}

	[DataContract]
	public class ExportOrderData
	{
		/// <summary>
		/// Each DbField pairs the property with the ANGEBOTE table and one column. Members without
		/// a tag have no column given and must be filled some other way: the delivery prices,
		/// PriceExclusive, DeliveryStatus and Items.
		/// </summary>
		[DataMember]
		[DbField("ANGEBOTE", "KUNDENNUMMER")]
		public long CustomerNumber { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "VERSANDART")]
		public string DeliveryTerm { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "ZAHLUNGSBED")]
		public string PaymentTerm { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "MDTNR")]
		public int OUNumber { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "KATEGORIE")]
		public string Category { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "KENNWORT")]
		public string Keyword { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "R_ADR")]
		public long? InvoiceAddressNumber { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "L_ADR")]
		public long? DeliveryAddressNumber { get; set; }

		[DataMember]
		public decimal? DeliveryPriceExclusive { get; set; }

		[DataMember]
		public decimal? DeliveryPriceInclusive { get; set; }

		[DataMember]
		public decimal? DeliveryCODPriceExclusive { get; set; }

		[DataMember]
		public decimal? DeliveryCODPriceInclusive { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "UST")]
		public decimal VATAmount { get; set; }

		/// <summary>
		/// Unlike VATAmount and PriceInclusive beside it, this price has no column tag.
		/// </summary>
		[DataMember]
		public decimal PriceExclusive { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "GESAMTVKBTTO")]
		public decimal PriceInclusive { get; set; }

		/// <summary>
		/// OrderNumber and Index are tied to two different columns, so nothing here makes them
		/// equal.
		/// </summary>
		[DataMember]
		[DbField("ANGEBOTE", "ANGEBOTSNUMMER")]
		public long OrderNumber { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "NUMMER")]
		public long Index { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "WAEHRUNG")]
		public string CurrencyCode { get; set; }

		/// <summary>
		/// Non-nullable, so a missing value deserializes as DateTime.MinValue.
		/// </summary>
		[DataMember]
[DbField("ANGEBOTE", "EEA")]
		public DateTime CreateDate { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "ERLEDIGT")]
		public bool IsFinished { get; set; }

		/// <summary>
		/// IsFinished and FinishedDate come from separate columns, and nothing in this type ties
		/// them together.
		/// </summary>
		[DataMember]
		[DbField("ANGEBOTE", "ERLDATUM")]
		public DateTime? FinishedDate { get; set; }

		[DataMember]
		[DbField("ANGEBOTE", "BESTELLNUMMER")]
		public string PurchaseOrderNumber { get; set; }

		[DataMember]
		public ExportOrderDeliveryStatusType DeliveryStatus { get; set; }

		[DataMember]
		public List<ExportOrderItem> Items { get; set; }
	}

	/// <summary>
	/// Describes one order line. Every member carries a DbField tag against ANGEBOTSPOSITIONEN,
	/// unlike the header type, where some members have none.
	/// </summary>
	[DataContract]
	public class ExportOrderItem
	{
		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "ANUMMER")]
		public long ItemIndex { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "STUECK")]
		public decimal Quantity { get; set; }

		/// <summary>
		/// Net and gross unit prices are tied to separate columns and are not computed from
		/// VATPercent in this type.
		/// </summary>
		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "VK_PREIS")]
		public decimal SalesPrice { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "VK_PREIS_INKL")]
		public decimal SalesPriceIncl { get; set; }
		
		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "LAGERORT")]
		public long StockNumber { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "ARTIKELNUMMER")]
		public string ItemNumber { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "BEZEICHNUNG")]
		public string Description1 { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "BEZEICHNUNG2")]
		public string Description2 { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "BEZEICHNUNG3")]
		public string Description3 { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "USTSATZ")]
		public decimal VATPercent { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "USTCODE")]
		public int VATCode { get; set; }

		/// <summary>
		/// Delivered and picked quantities are independent decimals. Nothing in this type keeps
		/// them at or below the ordered Quantity.
		/// </summary>
		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "GELIEFERT")]
		public decimal DeliveredQuantity { get; set; }

		[DataMember]
		[DbField("ANGEBOTSPOSITIONEN", "KOMMISSIONIERT")]
		public decimal PickedQuantity { get; set; }
	}
}
