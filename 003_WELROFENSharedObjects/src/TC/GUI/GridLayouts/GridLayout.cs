/*
 * Serializable grid layout record; Content holds the layout itself as raw bytes, and
 * WindowLayoutNumber may be null.
 */
using System;

namespace WELROFEN.SharedObjects.TC.GUI.GridLayouts
{
	[Serializable]
	public class GridLayout
	{
		#region Public Properties

		public string WindowName { get; set; }
		public int? WindowLayoutNumber { get; set; }
		public string GridName { get; set; }
		public string UserName { get; set; }
		public byte[] Content { get; set; }

		#endregion Public Properties
	}
}
