/*
 * Sends the SMS Text to PhoneNumber, with a CheckCellPhoneNumber flag that stays false unless the
 * sender sets it; both strings stay null unless set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Export
{
	[DataContract]
	public class SendSMSRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public string PhoneNumber { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public bool CheckCellPhoneNumber { get; set; }

		#endregion Public Properties
	}	
}
