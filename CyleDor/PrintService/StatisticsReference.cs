namespace CyleDor.PrintService {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.statistics.example/")]
    public class OrderTypeStatisticsParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GlobalStatisticsParameter globalParamatersField;
        
        private sGroupBy1OrderType _sGroupBy1Field;
        
        private sSortBy1OrderType _sSortBy1Field;
        
        private bool bWithSetItemsSinglePositionsOrderTypeField;
        
        private bool bComparisonToLastYearOrderTypeField;
        
        private bool bWithReparationsOrderTypeField;
        
        private bool bWithCommoditiesOrderTypeField;
        
        private bool bInvoicesOnlyTransferredToAccOrderTypeField;
        
        private double[] organisationUnitsField;
        
        private string[] categoryField;
        
        private string[] customerType1Field;
        
        private string[] customerType2Field;
        
        private string[] customerType3Field;
        
        private double[] salesRepField;
        
        private double[] agentField;
        
        private double[] itemMainGroupField;
        
        private double[] itemAssortmentField;
        
        private double[] itemGroupField;
        
        private double[] itemSeriesField;
        
        private string[] areaField;
        
        private string[] manufacturerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalStatisticsParameter globalParamaters {
            get {
                return this.globalParamatersField;
            }
            set {
                this.globalParamatersField = value;
                this.RaisePropertyChanged("globalParamaters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public sGroupBy1OrderType _sGroupBy1 {
            get {
                return this._sGroupBy1Field;
            }
            set {
                this._sGroupBy1Field = value;
                this.RaisePropertyChanged("_sGroupBy1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public sSortBy1OrderType _sSortBy1 {
            get {
                return this._sSortBy1Field;
            }
            set {
                this._sSortBy1Field = value;
                this.RaisePropertyChanged("_sSortBy1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool bWithSetItemsSinglePositionsOrderType {
            get {
                return this.bWithSetItemsSinglePositionsOrderTypeField;
            }
            set {
                this.bWithSetItemsSinglePositionsOrderTypeField = value;
                this.RaisePropertyChanged("bWithSetItemsSinglePositionsOrderType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool bComparisonToLastYearOrderType {
            get {
                return this.bComparisonToLastYearOrderTypeField;
            }
            set {
                this.bComparisonToLastYearOrderTypeField = value;
                this.RaisePropertyChanged("bComparisonToLastYearOrderType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool bWithReparationsOrderType {
            get {
                return this.bWithReparationsOrderTypeField;
            }
            set {
                this.bWithReparationsOrderTypeField = value;
                this.RaisePropertyChanged("bWithReparationsOrderType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool bWithCommoditiesOrderType {
            get {
                return this.bWithCommoditiesOrderTypeField;
            }
            set {
                this.bWithCommoditiesOrderTypeField = value;
                this.RaisePropertyChanged("bWithCommoditiesOrderType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool bInvoicesOnlyTransferredToAccOrderType {
            get {
                return this.bInvoicesOnlyTransferredToAccOrderTypeField;
            }
            set {
                this.bInvoicesOnlyTransferredToAccOrderTypeField = value;
                this.RaisePropertyChanged("bInvoicesOnlyTransferredToAccOrderType");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public double[] organisationUnits {
            get {
                return this.organisationUnitsField;
            }
            set {
                this.organisationUnitsField = value;
                this.RaisePropertyChanged("organisationUnits");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public string[] category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public string[] customerType1 {
            get {
                return this.customerType1Field;
            }
            set {
                this.customerType1Field = value;
                this.RaisePropertyChanged("customerType1");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public string[] customerType2 {
            get {
                return this.customerType2Field;
            }
            set {
                this.customerType2Field = value;
                this.RaisePropertyChanged("customerType2");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public string[] customerType3 {
            get {
                return this.customerType3Field;
            }
            set {
                this.customerType3Field = value;
                this.RaisePropertyChanged("customerType3");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public double[] salesRep {
            get {
                return this.salesRepField;
            }
            set {
                this.salesRepField = value;
                this.RaisePropertyChanged("salesRep");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public double[] agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
                this.RaisePropertyChanged("agent");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        public double[] itemMainGroup {
            get {
                return this.itemMainGroupField;
            }
            set {
                this.itemMainGroupField = value;
                this.RaisePropertyChanged("itemMainGroup");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        public double[] itemAssortment {
            get {
                return this.itemAssortmentField;
            }
            set {
                this.itemAssortmentField = value;
                this.RaisePropertyChanged("itemAssortment");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        public double[] itemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
                this.RaisePropertyChanged("itemGroup");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        public double[] itemSeries {
            get {
                return this.itemSeriesField;
            }
            set {
                this.itemSeriesField = value;
                this.RaisePropertyChanged("itemSeries");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        public string[] area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
                this.RaisePropertyChanged("area");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        public string[] manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("manufacturer");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.statistics.example/")]
    public class GlobalStatisticsParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dtDateFromField;
        
        private System.DateTime dtDateToField;
        
        private string sCountryFromField;
        
        private string sCountryToField;
        
        private string sPCFromField;
        
        private string sPCToField;
        
        private string sItemNumberFromField;
        
        private string sItemNumberToField;
        
        private string sCustomerFromField;
        
        private string sCustomerToField;
        
        private string sSupplierFromField;
        
        private string sSupplierToField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime dtDateFrom {
            get {
                return this.dtDateFromField;
            }
            set {
                this.dtDateFromField = value;
                this.RaisePropertyChanged("dtDateFrom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime dtDateTo {
            get {
                return this.dtDateToField;
            }
            set {
                this.dtDateToField = value;
                this.RaisePropertyChanged("dtDateTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string sCountryFrom {
            get {
                return this.sCountryFromField;
            }
            set {
                this.sCountryFromField = value;
                this.RaisePropertyChanged("sCountryFrom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sCountryTo {
            get {
                return this.sCountryToField;
            }
            set {
                this.sCountryToField = value;
                this.RaisePropertyChanged("sCountryTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string sPCFrom {
            get {
                return this.sPCFromField;
            }
            set {
                this.sPCFromField = value;
                this.RaisePropertyChanged("sPCFrom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string sPCTo {
            get {
                return this.sPCToField;
            }
            set {
                this.sPCToField = value;
                this.RaisePropertyChanged("sPCTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string sItemNumberFrom {
            get {
                return this.sItemNumberFromField;
            }
            set {
                this.sItemNumberFromField = value;
                this.RaisePropertyChanged("sItemNumberFrom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string sItemNumberTo {
            get {
                return this.sItemNumberToField;
            }
            set {
                this.sItemNumberToField = value;
                this.RaisePropertyChanged("sItemNumberTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string sCustomerFrom {
            get {
                return this.sCustomerFromField;
            }
            set {
                this.sCustomerFromField = value;
                this.RaisePropertyChanged("sCustomerFrom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string sCustomerTo {
            get {
                return this.sCustomerToField;
            }
            set {
                this.sCustomerToField = value;
                this.RaisePropertyChanged("sCustomerTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string sSupplierFrom {
            get {
                return this.sSupplierFromField;
            }
            set {
                this.sSupplierFromField = value;
                this.RaisePropertyChanged("sSupplierFrom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string sSupplierTo {
            get {
                return this.sSupplierToField;
            }
            set {
                this.sSupplierToField = value;
                this.RaisePropertyChanged("sSupplierTo");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.statistics.example/")]
    public class Offers_OrdersStatisticsParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GlobalStatisticsParameter globalParamatersField;
        
        private sGroupBy1Offers_Orders _sGroupBy1Field;
        
        private sSortBy1Offers_Orders _sSortBy1Field;
        
        private bool bWithSetItemSinglePositionsOrdersField;
        
        private bool bWithMultipleOffersOrdersField;
        
        private bool bWithDocumentViewOrdersField;
        
        private bool bInquiryOrdersField;
        
        private bool bOfferOrdersField;
        
        private bool bOrderReceivedOrdersField;
        
        private bool bRepairOrdersField;
        
        private bool bFinishedOrdersField;
        
        private double[] organisationUnitsField;
        
        private string[] categoryField;
        
        private string[] customerType1Field;
        
        private string[] customerType2Field;
        
        private string[] customerType3Field;
        
        private double[] salesRepField;
        
        private double[] agentField;
        
        private double[] itemMainGroupField;
        
        private double[] itemAssortmentField;
        
        private double[] itemGroupField;
        
        private double[] itemSeriesField;
        
        private string[] areaField;
        
        private string[] manufacturerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalStatisticsParameter globalParamaters {
            get {
                return this.globalParamatersField;
            }
            set {
                this.globalParamatersField = value;
                this.RaisePropertyChanged("globalParamaters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public sGroupBy1Offers_Orders _sGroupBy1 {
            get {
                return this._sGroupBy1Field;
            }
            set {
                this._sGroupBy1Field = value;
                this.RaisePropertyChanged("_sGroupBy1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public sSortBy1Offers_Orders _sSortBy1 {
            get {
                return this._sSortBy1Field;
            }
            set {
                this._sSortBy1Field = value;
                this.RaisePropertyChanged("_sSortBy1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool bWithSetItemSinglePositionsOrders {
            get {
                return this.bWithSetItemSinglePositionsOrdersField;
            }
            set {
                this.bWithSetItemSinglePositionsOrdersField = value;
                this.RaisePropertyChanged("bWithSetItemSinglePositionsOrders");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool bWithMultipleOffersOrders {
            get {
                return this.bWithMultipleOffersOrdersField;
            }
            set {
                this.bWithMultipleOffersOrdersField = value;
                this.RaisePropertyChanged("bWithMultipleOffersOrders");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool bWithDocumentViewOrders {
            get {
                return this.bWithDocumentViewOrdersField;
            }
            set {
                this.bWithDocumentViewOrdersField = value;
                this.RaisePropertyChanged("bWithDocumentViewOrders");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool bInquiryOrders {
            get {
                return this.bInquiryOrdersField;
            }
            set {
                this.bInquiryOrdersField = value;
                this.RaisePropertyChanged("bInquiryOrders");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool bOfferOrders {
            get {
                return this.bOfferOrdersField;
            }
            set {
                this.bOfferOrdersField = value;
                this.RaisePropertyChanged("bOfferOrders");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool bOrderReceivedOrders {
            get {
                return this.bOrderReceivedOrdersField;
            }
            set {
                this.bOrderReceivedOrdersField = value;
                this.RaisePropertyChanged("bOrderReceivedOrders");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool bRepairOrders {
            get {
                return this.bRepairOrdersField;
            }
            set {
                this.bRepairOrdersField = value;
                this.RaisePropertyChanged("bRepairOrders");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool bFinishedOrders {
            get {
                return this.bFinishedOrdersField;
            }
            set {
                this.bFinishedOrdersField = value;
                this.RaisePropertyChanged("bFinishedOrders");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public double[] organisationUnits {
            get {
                return this.organisationUnitsField;
            }
            set {
                this.organisationUnitsField = value;
                this.RaisePropertyChanged("organisationUnits");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public string[] category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public string[] customerType1 {
            get {
                return this.customerType1Field;
            }
            set {
                this.customerType1Field = value;
                this.RaisePropertyChanged("customerType1");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public string[] customerType2 {
            get {
                return this.customerType2Field;
            }
            set {
                this.customerType2Field = value;
                this.RaisePropertyChanged("customerType2");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        public string[] customerType3 {
            get {
                return this.customerType3Field;
            }
            set {
                this.customerType3Field = value;
                this.RaisePropertyChanged("customerType3");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        public double[] salesRep {
            get {
                return this.salesRepField;
            }
            set {
                this.salesRepField = value;
                this.RaisePropertyChanged("salesRep");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        public double[] agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
                this.RaisePropertyChanged("agent");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        public double[] itemMainGroup {
            get {
                return this.itemMainGroupField;
            }
            set {
                this.itemMainGroupField = value;
                this.RaisePropertyChanged("itemMainGroup");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        public double[] itemAssortment {
            get {
                return this.itemAssortmentField;
            }
            set {
                this.itemAssortmentField = value;
                this.RaisePropertyChanged("itemAssortment");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        public double[] itemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
                this.RaisePropertyChanged("itemGroup");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
        public double[] itemSeries {
            get {
                return this.itemSeriesField;
            }
            set {
                this.itemSeriesField = value;
                this.RaisePropertyChanged("itemSeries");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        public string[] area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
                this.RaisePropertyChanged("area");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=23)]
        public string[] manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("manufacturer");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.statistics.example/")]
    public class BonusStatisticsParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GlobalStatisticsParameter globalParamatersField;
        
        private sGroupBy1Bonus _sGroupBy1Field;
        
        private sSortBy1Bonus _sSortBy1Field;
        
        private bool bOnlyBonusableItemsBonusField;
        
        private bool bOnlyPrintBonsNotNullBonusField;
        
        private double[] organisationUnitsField;
        
        private string[] categoryField;
        
        private string[] customerType1Field;
        
        private string[] customerType2Field;
        
        private string[] customerType3Field;
        
        private double[] salesRepField;
        
        private double[] agentField;
        
        private double[] itemMainGroupField;
        
        private double[] itemAssortmentField;
        
        private double[] itemGroupField;
        
        private double[] itemSeriesField;
        
        private string[] areaField;
        
        private string[] manufacturerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalStatisticsParameter globalParamaters {
            get {
                return this.globalParamatersField;
            }
            set {
                this.globalParamatersField = value;
                this.RaisePropertyChanged("globalParamaters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public sGroupBy1Bonus _sGroupBy1 {
            get {
                return this._sGroupBy1Field;
            }
            set {
                this._sGroupBy1Field = value;
                this.RaisePropertyChanged("_sGroupBy1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public sSortBy1Bonus _sSortBy1 {
            get {
                return this._sSortBy1Field;
            }
            set {
                this._sSortBy1Field = value;
                this.RaisePropertyChanged("_sSortBy1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool bOnlyBonusableItemsBonus {
            get {
                return this.bOnlyBonusableItemsBonusField;
            }
            set {
                this.bOnlyBonusableItemsBonusField = value;
                this.RaisePropertyChanged("bOnlyBonusableItemsBonus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool bOnlyPrintBonsNotNullBonus {
            get {
                return this.bOnlyPrintBonsNotNullBonusField;
            }
            set {
                this.bOnlyPrintBonsNotNullBonusField = value;
                this.RaisePropertyChanged("bOnlyPrintBonsNotNullBonus");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public double[] organisationUnits {
            get {
                return this.organisationUnitsField;
            }
            set {
                this.organisationUnitsField = value;
                this.RaisePropertyChanged("organisationUnits");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public string[] category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public string[] customerType1 {
            get {
                return this.customerType1Field;
            }
            set {
                this.customerType1Field = value;
                this.RaisePropertyChanged("customerType1");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public string[] customerType2 {
            get {
                return this.customerType2Field;
            }
            set {
                this.customerType2Field = value;
                this.RaisePropertyChanged("customerType2");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public string[] customerType3 {
            get {
                return this.customerType3Field;
            }
            set {
                this.customerType3Field = value;
                this.RaisePropertyChanged("customerType3");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public double[] salesRep {
            get {
                return this.salesRepField;
            }
            set {
                this.salesRepField = value;
                this.RaisePropertyChanged("salesRep");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public double[] agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
                this.RaisePropertyChanged("agent");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public double[] itemMainGroup {
            get {
                return this.itemMainGroupField;
            }
            set {
                this.itemMainGroupField = value;
                this.RaisePropertyChanged("itemMainGroup");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public double[] itemAssortment {
            get {
                return this.itemAssortmentField;
            }
            set {
                this.itemAssortmentField = value;
                this.RaisePropertyChanged("itemAssortment");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public double[] itemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
                this.RaisePropertyChanged("itemGroup");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        public double[] itemSeries {
            get {
                return this.itemSeriesField;
            }
            set {
                this.itemSeriesField = value;
                this.RaisePropertyChanged("itemSeries");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        public string[] area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
                this.RaisePropertyChanged("area");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        public string[] manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("manufacturer");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.statistics.example/")]
    public class SupplierStatisticsParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GlobalStatisticsParameter globalParamatersField;
        
        private sGroupBy1Supplier _sGroupBy1Field;
        
        private sSortBy1Supplier _sSortBy1Field;
        
        private bool bWithComparisonToLastYearField;
        
        private bool bForInspectationOfInvoicesField;
        
        private bool bOnlyInvoicesTransferredToAccSupplierField;
        
        private bool bSuppressLinesSupplierField;
        
        private double dSuppressBelowField;
        
        private double[] organisationUnitsField;
        
        private string[] supplierType1Field;
        
        private string[] supplierType2Field;
        
        private string[] supplierType3Field;
        
        private double[] itemMainGroupField;
        
        private double[] itemAssortmentField;
        
        private double[] itemGroupField;
        
        private double[] itemSeriesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalStatisticsParameter globalParamaters {
            get {
                return this.globalParamatersField;
            }
            set {
                this.globalParamatersField = value;
                this.RaisePropertyChanged("globalParamaters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public sGroupBy1Supplier _sGroupBy1 {
            get {
                return this._sGroupBy1Field;
            }
            set {
                this._sGroupBy1Field = value;
                this.RaisePropertyChanged("_sGroupBy1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public sSortBy1Supplier _sSortBy1 {
            get {
                return this._sSortBy1Field;
            }
            set {
                this._sSortBy1Field = value;
                this.RaisePropertyChanged("_sSortBy1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool bWithComparisonToLastYear {
            get {
                return this.bWithComparisonToLastYearField;
            }
            set {
                this.bWithComparisonToLastYearField = value;
                this.RaisePropertyChanged("bWithComparisonToLastYear");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool bForInspectationOfInvoices {
            get {
                return this.bForInspectationOfInvoicesField;
            }
            set {
                this.bForInspectationOfInvoicesField = value;
                this.RaisePropertyChanged("bForInspectationOfInvoices");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool bOnlyInvoicesTransferredToAccSupplier {
            get {
                return this.bOnlyInvoicesTransferredToAccSupplierField;
            }
            set {
                this.bOnlyInvoicesTransferredToAccSupplierField = value;
                this.RaisePropertyChanged("bOnlyInvoicesTransferredToAccSupplier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool bSuppressLinesSupplier {
            get {
                return this.bSuppressLinesSupplierField;
            }
            set {
                this.bSuppressLinesSupplierField = value;
                this.RaisePropertyChanged("bSuppressLinesSupplier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double dSuppressBelow {
            get {
                return this.dSuppressBelowField;
            }
            set {
                this.dSuppressBelowField = value;
                this.RaisePropertyChanged("dSuppressBelow");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public double[] organisationUnits {
            get {
                return this.organisationUnitsField;
            }
            set {
                this.organisationUnitsField = value;
                this.RaisePropertyChanged("organisationUnits");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public string[] supplierType1 {
            get {
                return this.supplierType1Field;
            }
            set {
                this.supplierType1Field = value;
                this.RaisePropertyChanged("supplierType1");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public string[] supplierType2 {
            get {
                return this.supplierType2Field;
            }
            set {
                this.supplierType2Field = value;
                this.RaisePropertyChanged("supplierType2");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public string[] supplierType3 {
            get {
                return this.supplierType3Field;
            }
            set {
                this.supplierType3Field = value;
                this.RaisePropertyChanged("supplierType3");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public double[] itemMainGroup {
            get {
                return this.itemMainGroupField;
            }
            set {
                this.itemMainGroupField = value;
                this.RaisePropertyChanged("itemMainGroup");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public double[] itemAssortment {
            get {
                return this.itemAssortmentField;
            }
            set {
                this.itemAssortmentField = value;
                this.RaisePropertyChanged("itemAssortment");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public double[] itemGroup {
            get {
                return this.itemGroupField;
            }
            set {
                this.itemGroupField = value;
                this.RaisePropertyChanged("itemGroup");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        public double[] itemSeries {
            get {
                return this.itemSeriesField;
            }
            set {
                this.itemSeriesField = value;
                this.RaisePropertyChanged("itemSeries");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
