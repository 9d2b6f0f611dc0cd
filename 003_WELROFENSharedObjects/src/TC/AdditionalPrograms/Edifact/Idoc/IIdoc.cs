/*
 * Declares the Edifact Idoc service contract with three export operations, ExportMatmas,
 * ExportInfrec and ExportDelvry, each with its own request and response types.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Idoc
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Edifact/Idoc.svc")]
    public interface IIdoc : IBaseService
    {
        [OperationContract]
        ExportMatmasResponse ExportMatmas(ExportMatmasRequest request);

        [OperationContract]
        ExportInfrecResponse ExportInfrec(ExportInfrecRequest request);

        [OperationContract]
        ExportDelvryResponse ExportDelvry(ExportDelvryRequest request);

    }
}
