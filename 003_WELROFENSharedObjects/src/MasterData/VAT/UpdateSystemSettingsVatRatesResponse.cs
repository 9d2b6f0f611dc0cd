/*
 * Response message for a system-settings VAT update; it declares no members of its own.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{

    [DataContract]
    public class UpdateSystemSettingsVatRatesResponse : WELROFEN.Globals.Web.ServiceResponse
    {

    }

}
