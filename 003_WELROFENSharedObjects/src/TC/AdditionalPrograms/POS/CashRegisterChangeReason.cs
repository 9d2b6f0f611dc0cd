/*
 * A plain pair of code and text strings with no attributes or behaviour.
 */
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods.PropertyDesigner;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    public class CashRegisterChangeReason
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
