namespace WELROFEN.SharedObjects.TC.Print.PrintSource.PrintWithdrawalList
{
	/// <summary>
	/// Sort LiveDocs Print List Of Withdrawal by StockLocation or StockZone
	/// </summary>
	public enum SortBy
	{
		/// <summary>
		/// Sort LiveDocs Print List Of Withdrawal by StockLocation
		/// </summary>
		StockLocation = 0,

		/// <summary>
		/// Sort LiveDocs Print List Of Withdrawal by StockZone
		/// </summary>
		StockZone = 1
	}
}
