/*
 * Returns each pad found as a RetrievedSignaturePadItem, in a list that stays null unless the
 * responder sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class RetrievePadsResponse : ServiceResponse
	{
		[DataMember]
		public List<RetrievedSignaturePadItem> SignaturePads { get; set; }

	}
}
