/*
 * Provides customer lookup as one shared service instance that may run calls concurrently.
 * SearchCustomer and GetCustomer each check the request first, then pass a lambda to ExecuteMethod
 * that fills the response from the customer functions over the given database connection. A search
 * that finds exactly one customer loads that customer's full record, as GetCustomer does, instead
 * of returning a list.
 */
using System;
using System.Linq;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers.DTO;
using WELROFEN.DBAccess;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace CyleDor.TC.Mobile.MasterData
{
	/// <summary>
	/// Bereich Stammdaten
	/// </summary>
	[System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.Single, ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class Customers : BaseService, ICustomers
	{
		#region Methoden

		/// <summary>
		/// Kunden suchen
		/// </summary>
		public SearchCustomerResponse SearchCustomer(SearchCustomerRequest request)
		{
			CheckRequest(request);

			// A search needs a customer number or non-blank search text; a request whose text is
			// only whitespace and has no number is rejected.
			if (!request.CustomerNumber.HasValue && string.IsNullOrWhiteSpace(request.SearchText))
				throw new ArgumentNullException("request.CustomerNumber or request.SearchText");

			return ExecuteMethod<SearchCustomerRequest, SearchCustomerResponse>(request,
				
				(WELROFEN.DBAccess.DBConnect dbConn, SearchCustomerRequest req, SearchCustomerResponse response) =>
				{
					// The limit is passed to Search and also checked below, so up to 20 hits are
					// returned as a list.
					int maxSearchResults = 20;

					response.Customers =
						LC.LCFunctions.SmartCenter.MasterData.CustomerFunctions.Search(dbConn,
							maxSearchResults, req.CustomerNumber, req.SearchText).ConvertAll(x => x.ConvertDTO<SearchedCustomer>());

					if (response.Customers.HasValues())
					{
						// More rows than the limit counts as overflow: for example, 21 rows are
						// cut to the first 20 and FoundManyMore is set.
						if (response.Customers.Count > maxSearchResults)
						{
							response.FoundManyMore = true;
							response.Customers = response.Customers.Take(maxSearchResults).ToList();
						}
						else if (response.Customers.Count == 1)
						{
							// With exactly one hit, the full record is loaded and the list is
							// cleared, so the caller gets Customer instead of Customers.
							response.Customer = WELROFEN.SmartMethods.DTOConverter.ConvertDTO<Customer>
								(LC.LCFunctions.SmartCenter.MasterData.CustomerFunctions.Get(dbConn, response.Customers[0].CustomerNumber));
							response.Customers = null;
						}
					}
				});
		}

		/// <summary>
		/// Individuelle Stammdaten eines Kunden ergänzen
		/// </summary>
		public GetCustomerResponse GetCustomer(GetCustomerRequest request)
		{
			// The customer number check makes the later .Value read on CustomerNumber valid.
			CheckRequest(request)
				.CheckRequest("request.CustomerNumber", request.CustomerNumber);

			return ExecuteMethod<GetCustomerRequest, GetCustomerResponse>(request,

				(WELROFEN.DBAccess.DBConnect dbConn, GetCustomerRequest req, GetCustomerResponse response) =>
				{
					response.Customer = WELROFEN.SmartMethods.DTOConverter.ConvertDTO<Customer>
						(LC.LCFunctions.SmartCenter.MasterData.CustomerFunctions.Get(dbConn, req.CustomerNumber.Value));
				});
		}

		#endregion
	}
}
