using System.Runtime.Serialization;
using System;

namespace WELROFEN.SharedObjects.MasterData.Addresses
{
	/// <summary>
	/// Repräsentiert eine reine Adresse
	/// </summary>
	[Serializable]
	[DataContract]
	public class RawAddress
	{

		#region Properties

		/// <summary>
		/// Name 1
		/// </summary>
		[DataMember]
		public string Name1 { get; set; }

		/// <summary>
		/// Name 2
		/// </summary>
		[DataMember]
		public string Name2 { get; set; }

		/// <summary>
		/// Straße
		/// </summary>
		[DataMember]
		public string Street { get; set; }

		/// <summary>
		/// Postleitzahl
		/// </summary>
		[DataMember]
		public string PostCode { get; set; }

		/// <summary>
		/// Ort
		/// </summary>
		[DataMember]
		public string City { get; set; }

		/// <summary>
		/// Landeskennzeichen
		/// </summary>
		[DataMember]
		public string CountryCode { get; set; }

		/// <summary>
		/// Postfach
		/// </summary>
		[DataMember]
		public string POBox { get; set; }

		#endregion

	}
}
