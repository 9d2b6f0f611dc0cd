/*
 * Describes what is stored for a license plate. StorageData holds the plate, a storage-information
 * value and a list of StorageDetailData. Each StorageDetailData gives a storage location number,
 * the location ID, vehicle data and four TyreDetailData, one per wheel position.
 */
namespace CyleDor.DORTADOR.API
{
	/// <summary>
	/// Keeps the tyre and rim details for one wheel in a single object. TyreDepth is nullable,
	/// while RimType falls back to NotSpecified when it is not set.
	/// </summary>
	public class TyreDetailData
	{
		public string TyreItemNumber { get; set; }
		public string TyreEAN { get; set; }
		public string TyreManufacturer { get; set; }
		public string TyreDescription { get; set; }
		public string TyreRemarks { get; set; }
		public decimal? TyreDepth { get; set; }
		public string TyreTypeOfUse { get; set; }
		public string RimItemNumber { get; set; }
		public string RimEAN { get; set; }
		public string RimManufacturer { get; set; }
		public string RimDescription { get; set; }
		public string RimRemarks { get; set; }
		public RimType RimType { get; set; }
	}

	public class StorageDetailData
	{
		public string StorageLocationNumber { get; set; }
		public long LocationID { get; set; }
		public VehicleData VehicleData { get; set; }
		public TyreDetailData FrontLeftTyre { get; set; }
		public TyreDetailData FrontRightTyre { get; set; }
		public TyreDetailData RearLeftTyre { get; set; }
		public TyreDetailData RearRightTyre { get; set; }
	}

	public class StorageData
	{
		public string LicensePlate { get; set; }
		public LicensePlateStorageInformationType LicensePlateStorageInformation { get; set; }
		/// <summary>
		/// List is written fully qualified because the file has no using directive for
		/// System.Collections.Generic.
		/// </summary>
		public System.Collections.Generic.List<StorageDetailData> StorageDetailData { get; set; }
	}
}
