using System.Runtime.Serialization;
using System;

namespace WELROFEN.SharedObjects.MasterData.Addresses
{

	/// <summary>
	/// Address record for customers, suppliers or consignment-stock customers; the address text
	/// itself lives in RawAddress.
	/// </summary>
	[DataContract]
	public class Address
	{

		/// <summary>
		/// Code1 and Code2 travel as plain strings with no format checked here.
		/// </summary>
		[DataMember]
		public string Code1 { get; set; }

		[DataMember]
		public string Code2 { get; set; }


		/// <summary>
		/// Stored as a string so leading zeros are kept.
		/// </summary>
		[DataMember]
		public string GlobalLocationNumber { get; set; }


		/// <summary>
		/// Eindeutiger Primärschlüssel einer Adresse
		/// </summary>
		[DataMember]
		public long? Index { get; set; }

		/// <summary>
		/// Referenz auf den Kunden, wenn es sich um eine Kundenadresse handelt
		/// </summary>
		[DataMember]
		public long? CustomerNumber { get; set; }

		/// <summary>
		/// Referenz auf das Rew-Adress-Objekt
		/// </summary>
		[DataMember]
		public RawAddress RawAddress { get; set; }



		/// <summary>
		/// Z.Hd.
		/// </summary>
		[DataMember]
		public string AttentionOf { get; set; }

		/// <summary>
		/// Lieferadresse ?
		/// </summary>
		[DataMember]
		public bool? IsDeliveryAddress { get; set; }

		/// <summary>
		/// Rechnungsadresse ?
		/// </summary>
		[DataMember]
		public bool? IsInvoiceAddress { get; set; }


		/// <summary>
		/// Referenz auf den Lieferanten, wenn es sich um eine Lieferantenadresse handelt
		/// </summary>
		[DataMember]
		public long? SupplierNumber { get; set; }



		/// <summary>
		/// Lieferzone
		/// </summary>
		[DataMember]
		public int? DeliveryZone { get; set; }

		/// <summary>
		/// Projektnummer
		/// </summary>
		[DataMember]
		public long? ProjectNumber { get; set; }

		/// <summary>
		/// Steuerlager-Nummer
		/// </summary>
		[DataMember]
		public string TaxWarehouseNumber { get; set; }

		/// <summary>
		/// Tourennummer
		/// </summary>
		[DataMember]
		public string TourNumber { get; set; }

		/// <summary>
		/// E-Mail Adresse des Ansprechpartners
		/// </summary>
		[DataMember]
		public string EMailAddress { get; set; }

		/// <summary>
		/// Telefonnummer des Ansprechpartners
		/// </summary>
		[DataMember]
		public string PhoneNumber { get; set; }


		/// <summary>
		/// EDIFACT zusatzinformation
		/// </summary>
		[DataMember]
		public string EDIFACTAdditionalInformation { get; set; }

		/// <summary>
		/// Umsatzsteuer-ID Modell. 
		/// </summary>
		[DataMember]
		public WELROFEN.SharedObjects.MasterData.Common.VATID VATID { get; set; }

		/// <summary>
		/// IsVATFreeEU Modell. 
		/// </summary>
		[DataMember]
		public bool? IsVATFreeEU { get; set; }

		/// <summary>
		/// IsVATMandatory Modell. 
		/// </summary>
		[DataMember]
		public bool? IsVATMandatory { get; set; }


		/// <summary>
		/// Referenz auf den Konsignationslagerkunden, wenn es sich um eine Kundenadresse eines Konsignationslagerkunden handelt
		/// </summary>
		[DataMember]
		public long? ConsignationStockNumber { get; set; }






	}
}
