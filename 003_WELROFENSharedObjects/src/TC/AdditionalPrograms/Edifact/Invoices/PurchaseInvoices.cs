using System.Xml.Serialization;
using WELROFEN.Globals;
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
}
