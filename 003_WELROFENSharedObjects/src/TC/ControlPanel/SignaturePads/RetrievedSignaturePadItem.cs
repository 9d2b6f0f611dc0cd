/*
 * Describes one signature pad returned by a retrieve call, using plain settable properties that
 * carry no serialization attributes.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	public class RetrievedSignaturePadItem
	{
		#region Public Properties

		/// <summary>
		/// PadType is a plain int here, while RetrievePadsRequest uses the SignaturePadType type
		/// for the same idea.
		/// </summary>
		public int PadType { get; set; }
		public string PadModel { get; set; }
		public string PadName { get; set; }
		public string ConnectionName { get; set; }
		public string Serial { get; set; }
		public string Firmware { get; set; }
		public bool SupportsPenScrolling { get; set; }
		public string HostName { get; set; }

		#endregion Public Properties
	}
}
