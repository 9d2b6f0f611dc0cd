/*
 * Asks for all price list profiles, carrying no filter of its own.
 */
namespace WELROFEN.SharedObjects.TC.Import
{
	public class GetPriceListProfilesRequest : Globals.Web.ServiceRequest
	{
	}
}
