/*
 * Empty reply to an item price update; its property region holds no members.
 */
namespace WELROFEN.SharedObjects.TC.Import
{
	public class UpdateItemPriceResponse : Globals.Web.ServiceResponse
	{
        #region Public Properties

        #endregion Public Properties
    }
}
