using System.Xml.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Selections;
using WELROFEN.Globals.ServiceClientGlobals;
using WELROFEN.Globals.TableNames;
using WELROFEN.SharedObjects.TC.Invoices;
using WELROFEN.Web.Globals;
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
}
