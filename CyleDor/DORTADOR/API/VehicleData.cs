/*
 * Holds a vehicle's identification and equipment. FirstRegistrationDate is a string, not a
 * DateTime, so its format is whatever sender and receiver agree on. Tpms defaults to NoInfo.
 */
namespace CyleDor.DORTADOR.API
{
	public class VehicleData
	{
		public string LicensePlate { get; set; }
		public string VehicleType { get; set; }
		public string VehicleBrand { get; set; }
		public string VehicleModel { get; set; }
		public bool RunFlat { get; set; }
		public TPMSState Tpms { get; set; }
		public bool RegistrationCertificateProvided { get; set; }
		public string RegistrationCertificateUrl { get; set; }
		public string VehicleIdentificationNumber { get; set; }
		public string FirstRegistrationDate { get; set; }
	}
}
