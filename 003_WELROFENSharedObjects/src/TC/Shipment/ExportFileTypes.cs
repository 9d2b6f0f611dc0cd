namespace WELROFEN.SharedObjects.TC.Shipment
{
	/// <summary>
	/// File types of exporting
	/// </summary>
	public enum ExportFileTypes
	{
		/// <summary>
		/// Xml file 
		/// </summary>
		PostAt = 0,

        /// <summary>
        /// Export file format for DHL-Paketversand-PC
        /// </summary>
        DHL = 1,

        /// <summary>
        /// Export file format for Dachser SPX
        /// </summary>
        Dachser = 2,

        /// <summary>
        /// Export file format for Lech-Log
        /// </summary>
        LechLog = 3,

        /// <summary>
        /// Export file format for Schneckenreither
        /// </summary>
        Schneckenreither = 4,

        /// <summary>
        /// Export file format for Englmayer
        /// </summary>
        Englmayer = 5,

		/// <summary>
		/// Export file format for Weiss
		/// </summary>
		Weiss = 6,

		/// <summary>
		/// Export file format for Transdanubia
		/// </summary>
		Transdanubia = 7
    }
}
