using System.Collections.Generic;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    /// <summary>
    /// No explicit values, so members are numbered 0 to 4 in declaration order; inserting a member
    /// shifts the numbers of all later ones.
    /// </summary>
    public enum ListItemType
    {
        /// <summary>
        /// List item with normal article number
        /// </summary>
        ItemNumber,
        /// <summary>
        /// List item with production cost center
        /// </summary>
        ProductionCostCenter,
        /// <summary>
        /// List item with working operation
        /// </summary>
        WorkingOperation,
        /// <summary>
        /// List item with auxiliary tool
        /// </summary>
        AuxiliaryTool,
        /// <summary>
        /// List item with write text field
        /// </summary>
        TextRow
    }

    /// <summary>
    /// Row state numbered by position: Unchanged is 0, and therefore the default of an unset field.
    /// </summary>
    public enum RowStateEnum
    {
        /// <summary>
        /// Zero, so a row whose state is never set counts as unchanged.
        /// </summary>
        Unchanged,
        /// <summary>
        /// Value 1.
        /// </summary>
        Added,
        /// <summary>
        /// Value 2.
        /// </summary>
        Modified
    }

    /// <summary>
    /// Holds only a single member, which has value 0.
    /// </summary>
    public enum UpdateSingleValueField
    {
        /// <summary>
        /// Value 0, and so also the default of an unset field.
        /// </summary>
        WithoutProductionTransfer
    }

    /// <summary>
    /// NoDefined is 0 and so is the default of an unset field; the other members follow by
    /// position.
    /// </summary>
    public enum StockQuantityTypeEnum
    {
        /// <summary>
        /// Value 0: no stock quantity type has been chosen.
        /// </summary>
        NoDefined,
        /// <summary>
        /// Value 1: the stock quantity is a fixed amount.
        /// </summary>
        FixedQuantity,
        /// <summary>
        /// Value 2: the stock quantity is a consumption percentage.
        /// </summary>
        ConsumptionPercent
    }

	/// <summary>
	/// Stored as integers in SUW_FSCHTYP; the DbValue numbers must stay fixed.
	/// </summary>
	[DbConstraint("SUW_FSCHTYP", ValueType = ValueType.Int)]
	[DbEnumNameSpace(NameSpace = "DBEnumeration.MasterDataItems", KeyExpression = @".*_(\w+)")]
    public enum SearchCategoryTypeForProductionCostCenter
    {
        /// <summary>
        /// Stored value 0.
        /// </summary>
        [DbValue(Value = 0)]
        MasterData,

		/// <summary>
		/// Stored value 1.
		/// </summary>
		[DbValue(Value = 1)]
        AssemblyDefinition
    }

    /// <summary>
    /// Possible columns to multi edit for item profiling
    /// </summary>
	[DbConstraint("ARTIKELSTAMM_TEXTE", ValueType = ValueType.String)]
	[DbConstraint("ARTIKELSTAMM", ValueType = ValueType.String)]
	[DbConstraint("LANGTEXTE", ValueType = ValueType.String)]
	public enum ItemProfilingMultiEditAdditionalColumns
	{
		/// <summary>
		/// Column: MainGroupName
		/// </summary>
		[DllNumber(277)]
		[DbField("ARTIKELSTAMM", "HAUPTGRUPPE")]
		MainGroupName,

		/// <summary>
		/// Column: MainGroupNumber
		/// </summary>
		[DllNumber(4341)]
		[DbField("ARTIKELSTAMM", "HPG_NR")]
		MainGroupNumber,

		/// <summary>
		/// Column: AssortmentName
		/// </summary>
		[DllNumber(588)]
		[DbField("ARTIKELSTAMM", "SORTIMENT")]
		AssortmentName,

		/// <summary>
		/// Column: AssortmentNumber
		/// </summary>
		[DllNumber(4342)]
		[DbField("ARTIKELSTAMM", "SORT_NR")]
		AssortmentNumber,

		/// <summary>
		/// Column: GroupName
		/// </summary>
		[DllNumber(589)]
		[DbField("ARTIKELSTAMM", "GRUPPE")]
		GroupName,

		/// <summary>
		/// Column: GroupNumber
		/// </summary>
		[DllNumber(4343)]
		[DbField("ARTIKELSTAMM", "GRP_NR")]
		GroupNumber,

		/// <summary>
		/// Column: SeriesName
		/// </summary>
		[DllNumber(590)]
		[DbField("ARTIKELSTAMM", "REIHE")]
		SeriesName,

		/// <summary>
		/// Column: SeriesNumber
		/// </summary>
		[DllNumber(4344)]
		[DbField("ARTIKELSTAMM", "RHE_NR")]
		SeriesNumber,

		/// <summary>
		/// Column: Manufacturer
		/// </summary>
		[DllNumber(365)]
		[DbField("ARTIKELSTAMM", "HERSTELLER")]
		Manufacturer,

		/// <summary>
		/// Column: SearchKey
		/// </summary>
		[DllNumber(284)]
		[DbField("ARTIKELSTAMM", "SUCHBEZEICHNUNG")]
		SearchKey,

		/// <summary>
		/// Column: User1
		/// </summary>
		[DllNumber(708)]
		[DbField("ARTIKELSTAMM", "USER1")]
		User1,

		/// <summary>
		/// Column: User2
		/// </summary>
		[DllNumber(709)]
		[DbField("ARTIKELSTAMM", "USER2")]
		User2,

		/// <summary>
		/// Column: User3
		/// </summary>
		[DllNumber(710)]
		[DbField("ARTIKELSTAMM", "USER3")]
		User3,

		/// <summary>
		/// Column: Longtext
		/// </summary>
		[DllNumber(367)]
		[DbField("ARTIKELSTAMM", "LANGTEXT")]
		Longtext,

		/// <summary>
		/// Column: InfoText
		/// </summary>
		[DllNumber(368)]
		[DbField("ARTIKELSTAMM", "INFOTEXT")]
		InfoText,
		
		/// <summary>
		/// Column: CatalogText
		/// </summary>
		[DllNumber(369)]
		[DbField(TableName = "LANGTEXTE", ColumnName = "LANGTEXT", BaseProperty="2")]
		CatalogText,

		/// <summary>
		/// Column: CostCenter
		/// </summary>
		[DllNumber(431)]
		[DbField("ARTIKELSTAMM", "KOSTENSTELLE")]
		CostCenter,

		/// <summary>
		/// Column: IsSuspended
		/// </summary>
		[DllNumber(422)]
		[DbField("ARTIKELSTAMM", "AUSLAUF")]
		IsSuspended,

		/// <summary>
		/// Column: IsIncomplete
		/// </summary>
		[DllNumber(291)]
		[DbField("ARTIKELSTAMM", "UNVOLLST")]
		IsIncomplete,

		/// <summary>
		/// Column: IsLocked
		/// </summary>
		[DllNumber(657)]
		[DbField("ARTIKELSTAMM", "GESPERRT")]
		IsLocked,

		/// <summary>
		/// Column: SortCode
		/// </summary>
		[DllNumber(1741)]
		[DbField("ARTIKELSTAMM", "SORTIERUNG")]
		SortCode,

		/// <summary>
		/// Column: SubstituteItemNumber
		/// </summary>
		[DllNumber(9880)]
		[DbField("ARTIKELSTAMM", "EANR")]
		SubstituteItemNumber,

		/// <summary>
		/// Column: Statistic1
		/// </summary>
		[DllNumber(2334)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK1")]
		Statistic1,

		/// <summary>
		/// Column: Statistic2
		/// </summary>
		[DllNumber(2335)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK2")]
		Statistic2,

		/// <summary>
		/// Column: Statistic3
		/// </summary>
		[DllNumber(2336)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK3")]
		Statistic3,

		/// <summary>
		/// Column: Statistic4
		/// </summary>
		[DllNumber(2337)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK4")]
		Statistic4,

		/// <summary>
		/// Column: Statistic5
		/// </summary>
		[DllNumber(2338)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK5")]
		Statistic5,

		/// <summary>
		/// Column: Statistic6
		/// </summary>
		[DllNumber(2339)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK6")]
		Statistic6,

		/// <summary>
		/// Column: Statistic7
		/// </summary>
		[DllNumber(2340)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK7")]
		Statistic7,

		/// <summary>
		/// Column: Statistic8
		/// </summary>
		[DllNumber(2341)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK8")]
		Statistic8,

		/// <summary>
		/// Column: Statistic9
		/// </summary>
		[DllNumber(2342)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK9")]
		Statistic9,

		/// <summary>
		/// Column: Statistic10
		/// </summary>
		[DllNumber(2343)]
		[DbField("ARTIKELSTAMM_TEXTE", "STATISTIK10")]
		Statistic10
	}
}
