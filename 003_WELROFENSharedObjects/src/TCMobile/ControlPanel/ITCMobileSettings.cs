/*
 * Declares the WCF contract at TCMobile/ControlPanel/TCMobileSettings.svc for upserting, deleting
 * and listing mobile settings, plus enums naming the device type and the value type of a setting.
 */
using System;
using System.ServiceModel;
using WELROFEN.Globals.Web;
namespace WELROFEN.SharedObjects.TCMobile.ControlPanel
{
	[ServiceContract]
	[ServiceUrl("TCMobile/ControlPanel/TCMobileSettings.svc")]
	public interface ITCMobileSettings : IBaseService
	{
		[OperationContract]
		UpsertTCMobileSettingsResponse UpsertTCMobileSettings(UpsertTCMobileSettingsRequest request);

		[OperationContract]
		DeleteTCMobileSettingsResponse DeleteTCMobileSettings(DeleteTCMobileSettingsRequest request);

		[OperationContract]
		GetAllTCMobileSettingsResponse GetAllTCMobileSettings(GetAllTCMobileSettingsRequest request);
	}

	/// <summary>
	/// Both enums start at 1, so the default value 0 matches no named member and an unset field
	/// reads as 0, not as SmartPhone or String.
	/// </summary>
	public enum SettingsDeviceType
	{
		SmartPhone = 1,
		Tablet = 2,
		Desktop = 3
	}

	public enum SettingsValueType
	{
		String = 1,
		Smallint = 2,
		Decimal = 3,
		DateTime = 4
	}
}
