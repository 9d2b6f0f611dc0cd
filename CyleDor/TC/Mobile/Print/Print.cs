/*
 * Service front end for printing item labels and for reading an item's packaging units. Both go
 * through the base class's execution helpers.
 */
using System.ServiceModel;
using TC.Mobile.ConnectionModels.Models.Areas.Print;
using TC.Mobile.ConnectionModels.Models.Areas.Print.Print;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO;

using WELROFEN.DBAccess;

namespace CyleDor.TC.Mobile.Print
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Print : BaseService, IPrint
    {
        public PrintItemLabelsResponse PrintItemLabels( PrintItemLabelsRequest request )
        {
			// Label printing passes through ExecuteFunction with no mapping callback, so the
			// response gets no extra fields set here.
			return ExecuteFunction<PrintItemLabelsRequest, PrintItemLabelsResponse, LC.LCFunctions.Print.PrintItemLabelsRequest, LC.LCFunctions.Print.PrintItemLabelsResponse>( request, LC.LCFunctions.Print.PrintFunctions.PrintItemLables );
        }

        public GetPackagingUnitsResponse GetPackagingUnits( GetPackagingUnitsRequest request )
        {
            // The item number is validated before any database work starts.
            CheckRequest( "request.ItemNumber", request.ItemNumber );

            var result = ExecuteMethod<GetPackagingUnitsRequest, GetPackagingUnitsResponse>( request, delegate( DBConnect dbConn, GetPackagingUnitsRequest req, GetPackagingUnitsResponse response )
            {
                // Each packaging unit returned for the item number is converted one by one into
                // the service DTO.
                response.packagingUnits = LC.LCFunctions.MasterData.Items.ItemPackagingUnit.Get( dbConn, request.ItemNumber ).ConvertAll( x => WELROFEN.SmartMethods.DTOConverter.ConvertDTO<ItemPackagingUnit>( x ) );
            } );
            return result;
        }

    }
}
