/*
 * Empty reply to a price list profile add or update.
 */
namespace WELROFEN.SharedObjects.TC.Import
{
	public class AddOrUpdatePriceListProfileResponse : Globals.Web.ServiceResponse
	{
	}
}
