/*
 * Declares a WCF service contract. Connect takes login details and returns a string, two
 * operations read organizational units by a connection string plus a number or filter, and the
 * other operations except GetVersion each take one request object and return a matching response
 * object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace CyleDor.Global
{
	[ServiceContract]
	public interface IMain
	{
		[OperationContract] string Connect(LoginInfo loginInfo);
		[OperationContract] OrganizationalUnit GetOrganizationalUnit(string connection, double number);
		/// <summary>
		/// The null default applies only to callers compiled against this interface, since it is a
		/// C# default rather than part of the message.
		/// </summary>
		[OperationContract] List<OrganizationalUnit> GetOrganizationalUnits(string connection, OUFilter filter = null);
		[OperationContract] GetPaymentMethodsResponse GetPaymentMethods(GetPaymentMethodsRequest request);
		[OperationContract] GetDeliveryMethodsResponse GetDeliveryMethods(GetDeliveryMethodsRequest request);
		[OperationContract] GetDeliveryConditionsResponse GetDeliveryConditions(GetDeliveryConditionsRequest request);
		[OperationContract] GetCurrencyCodesResponse GetCurrencyCodes(GetCurrencyCodesRequest request);
		[OperationContract] GetFinalDiscountsResponse GetFinalDiscounts(GetFinalDiscountsRequest request);
		[OperationContract] CalculateFinalDiscountResponse CalculateFinalDiscount(CalculateFinalDiscountRequest request);
		[OperationContract] GetQuantityUnitsResponse GetQuantityUnits(GetQuantityUnitsRequest request);
		[OperationContract] GetDatabaseTriggersResponse GetDatabaseTriggers(GetDatabaseTriggersRequest request);
		/// <summary>
		/// This is the only operation with no parameters.
		/// </summary>
		[OperationContract] Version GetVersion();
		[OperationContract] GetDocumentDataResponse GetDocumentData(GetDocumentDataRequest request);
	}
}
