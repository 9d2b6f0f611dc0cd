using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
	/// <summary>
	/// Selection of available columns to export to excel
	/// </summary>
	public enum MultiLevelConditionsSalesPriceExcelColumnSelection
	{
		/// <summary>MainGroupName</summary>
		[DllNumber(277)]
		[StringValue("HAUPTGRUPPE")]
		MainGroupName = 0,
		/// <summary>GroupName</summary>
		[DllNumber(589)]
		[StringValue("GRUPPE")]
		GroupName = 1,
		/// <summary>AssortmentName</summary>
		[DllNumber(588)]
		[StringValue("SORTIMENT")]
		AssortmentName = 2,
		/// <summary>RowName</summary>
		[DllNumber(590)]
		[StringValue("REIHE")]
		RowName = 3,
		/// <summary>ItemNumber</summary>
		[DllNumber(11)]
		[StringValue("ARTIKELNUMMER")]
		ItemNumber = 4,
		/// <summary>IDG</summary>
		[DllNumber(453)]
		[StringValue("ARG")]
		IDG = 5,
		/// <summary>CustomerNumber</summary>
		[DllNumber(90)]//90 KUN = KUNDENNUMMER - 0130 KUARTIKELNUMMER 
		[StringValue("KUNDENNUMMER")]
		CustomerNumber = 6,
		/// <summary>Promotion</summary>
		[DllNumber(463)]
		[StringValue("AKTION")]
		Promotion = 7,
		/// <summary>MultiCondition</summary>
		[DllNumber(2257)]
		[StringValue("MULTIKONDITION")]
		MultiCondition = 8,
		/// <summary>Manufacturer</summary>
		[DllNumber(365)]
		[StringValue("HERSTELLER")]
		Manufacturer = 9,
		/// <summary>User1</summary>
		[DllNumber(708)]
		[StringValue("BENUTZER1")]
		User1 = 10,
		/// <summary>User2</summary>
		[DllNumber(709)]
		[StringValue("BENUTZER2")]
		User2 = 11,
		/// <summary>User3</summary>
		[DllNumber(710)]
		[StringValue("BENUTZER3")]
		User3 = 12,
		/// <summary>Base1</summary>
		[DllNumber(4046)]
		[StringValue("BASIS1")]
		Base1 = 13,
		/// <summary>Base2</summary>
		[DllNumber(4047)]
		[StringValue("BASIS2")]
		Base2 = 14,
		/// <summary>Base3</summary>
		[DllNumber(4048)]
		[StringValue("BASIS3")]
		Base3 = 15,
		/// <summary>Base4</summary>
		[DllNumber(4049)]
		[StringValue("BASIS4")]
		Base4 = 16,
		/// <summary>Base5</summary>
		[DllNumber(4050)]
		[StringValue("BASIS5")]
		Base5 = 17,
		/// <summary>Discount1</summary>
		[DllNumber(12541)]
		[StringValue("PROZENT1")]
		Discount1 = 18,
		/// <summary>Discount2</summary>
		[DllNumber(12542)]
		[StringValue("PROZENT2")]
		Discount2 = 19,
		/// <summary>Discount3</summary>
		[DllNumber(12543)]
		[StringValue("PROZENT3")]
		Discount3 = 20,
		/// <summary>Discount4</summary>
		[DllNumber(12544)]
		[StringValue("PROZENT4")]
		Discount4 = 21,
		/// <summary>Discount5</summary>
		[DllNumber(12545)]
		[StringValue("PROZENT5")]
		Discount5 = 22,
		/// <summary>AmountSP</summary>
		[DllNumber(4056)]
		[StringValue("BETRAG_SP")]
		AmountSP = 23,
		/// <summary>Amount1</summary>
		[DllNumber(4057)]
		[StringValue("BETRAG1")]
		Amount1 = 24,
		/// <summary>Amount2</summary>
		[DllNumber(4058)]
		[StringValue("BETRAG2")]
		Amount2 = 25,
		/// <summary>Amount3</summary>
		[DllNumber(4059)]
		[StringValue("BETRAG3")]
		Amount3 = 26,
		/// <summary>Amount4</summary>
		[DllNumber(4060)]
		[StringValue("BETRAG4")]
		Amount4 = 27,
		/// <summary>Amount5</summary>
		[DllNumber(4061)]
		[StringValue("BETRAG5")]
		Amount5 = 28,
		/// <summary>GV_SP</summary>
		[DllNumber(4098)]
		[StringValue("GV_SP")]
		GV_SP = 29,
		/// <summary>GV1</summary>
		[DllNumber(4099)]
		[StringValue("GV1")]
		GV1 = 30,
		/// <summary>GV2</summary>
		[DllNumber(4100)]
		[StringValue("GV2")]
		GV2 = 31,
		/// <summary>GV3</summary>
		[DllNumber(4101)]
		[StringValue("GV3")]
		GV3 = 32,
		/// <summary>GV4</summary>
		[DllNumber(4102)]
		[StringValue("GV4")]
		GV4 = 33,
		/// <summary>GV5</summary>
		[DllNumber(4103)]
		[StringValue("GV5")]
		GV5 = 34,
		/// <summary>GB_SP</summary>
		[DllNumber(4087)]
		[StringValue("GB_SP")]
		GB_SP = 35,
		/// <summary>GB1</summary>
		[DllNumber(4088)]
		[StringValue("GB1")]
		GB1 = 36,
		/// <summary>GB2</summary>
		[DllNumber(4089)]
		[StringValue("GB2")]
		GB2 = 37,
		/// <summary>GB3</summary>
		[DllNumber(4090)]
		[StringValue("GB3")]
		GB3 = 38,
		/// <summary>GB4</summary>
		[DllNumber(4091)]
		[StringValue("GB4")]
		GB4 = 39,
		/// <summary>GB5</summary>
		[DllNumber(4092)]
		[StringValue("GB5")]
		GB5 = 40,
		/// <summary>Profkrit1_Name</summary>
		[DllNumber(12353)]
		[StringValue("PROFKRIT1_NAME")]
		Profkrit1_Name = 41,
		/// <summary>Profkrit1_Value</summary>
		[DllNumber(12354)]
		[StringValue("PROFKRIT1_WERT")]
		Profkrit1_Value = 42,
		/// <summary>Profkrit1_Operator</summary>
		[DllNumber(12355)]
		[StringValue("PROFKRIT1_OPERATOR")]
		Profkrit1_Operator = 43,
		/// <summary>Profkrit2_Name</summary>
		[DllNumber(12356)]
		[StringValue("PROFKRIT2_NAME")]
		Profkrit2_Name = 44,
		/// <summary>Profkrit2_Value</summary>
		[DllNumber(12357)]
		[StringValue("PROFKRIT2_WERT")]
		Profkrit2_Value = 45,
		/// <summary>Profkrit2_Operator</summary>
		[DllNumber(12358)]
		[StringValue("PROFKRIT2_OPERATOR")]
		Profkrit2_Operator = 46,
		/// <summary>Profkrit3_Name</summary>
		[DllNumber(12359)]
		[StringValue("PROFKRIT3_NAME")]
		Profkrit3_Name = 47,
		/// <summary>Profkrit3_Value</summary>
		[DllNumber(12360)]
		[StringValue("PROFKRIT3_WERT")]
		Profkrit3_Value = 48,
		/// <summary>Profkrit3_Operator</summary>
		[DllNumber(12361)]
		[StringValue("PROFKRIT3_OPERATOR")]
		Profkrit3_Operator = 49,
		/// <summary>Profkrit4_Name</summary>
		[DllNumber(12362)]
		[StringValue("PROFKRIT4_NAME")]
		Profkrit4_Name = 50,
		/// <summary>Profkrit4_Value</summary>
		[DllNumber(12363)]
		[StringValue("PROFKRIT4_WERT")]
		Profkrit4_Value = 51,
		/// <summary>Profkrit4_Operator</summary>
		[DllNumber(12364)]
		[StringValue("PROFKRIT4_OPERATOR")]
		Profkrit4_Operator = 52,
		/// <summary>Profkrit5_Name</summary>
		[DllNumber(12365)]
		[StringValue("PROFKRIT5_NAME")]
		Profkrit5_Name = 53,
		/// <summary>Profkrit5_Value</summary>
		[DllNumber(12366)]
		[StringValue("PROFKRIT5_WERT")]
		Profkrit5_Value = 54,
		/// <summary>Profkrit5_Operator</summary>
		[DllNumber(12367)]
		[StringValue("PROFKRIT5_OPERATOR")]
		Profkrit5_Operator = 55,
		/// <summary>Profkrit6_Name</summary>
		[DllNumber(12368)]
		[StringValue("PROFKRIT6_NAME")]
		Profkrit6_Name = 56,
		/// <summary>Profkrit6_Value</summary>
		[DllNumber(12369)]
		[StringValue("PROFKRIT6_WERT")]
		Profkrit6_Value = 57,
		/// <summary>Profkrit6_Operator</summary>
		[DllNumber(12370)]
		[StringValue("PROFKRIT6_OPERATOR")]
		Profkrit6_Operator = 58,
		/// <summary>Profkrit7_Name</summary>
		[DllNumber(12371)]
		[StringValue("PROFKRIT7_NAME")]
		Profkrit7_Name = 59,
		/// <summary>Profkrit7_Value</summary>
		[DllNumber(12372)]
		[StringValue("PROFKRIT7_WERT")]
		Profkrit7_Value = 60,
		/// <summary>Profkrit7_Operator</summary>
		[DllNumber(12373)]
		[StringValue("PROFKRIT7_OPERATOR")]
		Profkrit7_Operator = 61,
		/// <summary>Profkrit8_Name</summary>
		[DllNumber(12374)]
		[StringValue("PROFKRIT8_NAME")]
		Profkrit8_Name = 62,
		/// <summary>Profkrit8_Value</summary>
		[DllNumber(12375)]
		[StringValue("PROFKRIT8_WERT")]
		Profkrit8_Value = 63,
		/// <summary>Profkrit8_Operator</summary>
		[DllNumber(12376)]
		[StringValue("PROFKRIT8_OPERATOR")]
		Profkrit8_Operator = 64,
		/// <summary>Profkrit9_Name</summary>
		[DllNumber(12377)]
		[StringValue("PROFKRIT9_NAME")]
		Profkrit9_Name = 65,
		/// <summary>Profkrit9_Value</summary>
		[DllNumber(12378)]
		[StringValue("PROFKRIT9_WERT")]
		Profkrit9_Value = 66,
		/// <summary>Profkrit9_Operator</summary>
		[DllNumber(12379)]
		[StringValue("PROFKRIT9_OPERATOR")]
		Profkrit9_Operator = 67,
		/// <summary>Profkrit10_Name</summary>
		[DllNumber(12380)]
		[StringValue("PROFKRIT10_NAME")]
		Profkrit10_Name = 68,
		/// <summary>Profkrit10_Value</summary>
		[DllNumber(12381)]
		[StringValue("PROFKRIT10_WERT")]
		Profkrit10_Value = 69,
		/// <summary>Profkrit10_Operator</summary>
		[DllNumber(12382)]
		[StringValue("PROFKRIT10_OPERATOR")]
		Profkrit10_Operator = 70

	}
}
