/*
 * Tpms state of a vehicle; NoInfo is the zero default, so a VehicleData left unset reports it.
 */
namespace CyleDor.DORTADOR.API
{
	public enum TPMSState
	{
		NoInfo,
		Yes,
		No,
		ContactRequired
	}
}
