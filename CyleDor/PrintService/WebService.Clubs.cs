using System;

namespace CyleDor.PrintService
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garletix-lc.example/")]
    public class ItemStatisticsParameter : object, System.ComponentModel.INotifyPropertyChanged
    {

        private GlobalStatisticsParameter globalParamatersField;

        private sGroupBy1Item _sGroupBy1Field;

        private sGroupBy2Item _sGroupBy2Field;

        private sSortBy1Item _sSortBy1Field;

        private sSortBy2Item _sSortBy2Field;

        private bool bWithSetItemsSinglePositionsItemField;

        private bool bWithDescription1Field;

        private bool bWithDescription2Field;

        private bool bWithDescription3Field;

        private bool bOnlyInvoicesTransferredToAccItemField;

        private bool bWithInternalInvoicingItemField;

        private bool bWithCurrentYearCumulatedItemField;

        private bool bWithDescriptionFromMasterDataField;

        private bool bWithCtryOfDestinationField;

        private bool bRepairOrdersItemField;

        private bool bOnlyCommoditiesItemField;

        private bool bSuppressLinesItemField;

        private double dSuppressBelowField;

        private bool bWithAverageSalesNumbersField;

        private bool bWithCMAmountField;

        private bool bWithCMPercentItemField;

        private bool bWithTotalPPField;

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public GlobalStatisticsParameter globalParamaters
        {
            get
            {
                return this.globalParamatersField;
            }
            set
            {
                this.globalParamatersField = value;
                this.RaisePropertyChanged("globalParamaters");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public sGroupBy1Item _sGroupBy1
        {
            get
            {
                return this._sGroupBy1Field;
            }
            set
            {
                this._sGroupBy1Field = value;
                this.RaisePropertyChanged("_sGroupBy1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public sGroupBy2Item _sGroupBy2
        {
            get
            {
                return this._sGroupBy2Field;
            }
            set
            {
                this._sGroupBy2Field = value;
                this.RaisePropertyChanged("_sGroupBy2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public sSortBy1Item _sSortBy1
        {
            get
            {
                return this._sSortBy1Field;
            }
            set
            {
                this._sSortBy1Field = value;
                this.RaisePropertyChanged("_sSortBy1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public sSortBy2Item _sSortBy2
        {
            get
            {
                return this._sSortBy2Field;
            }
            set
            {
                this._sSortBy2Field = value;
                this.RaisePropertyChanged("_sSortBy2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool bWithSetItemsSinglePositionsItem
        {
            get
            {
                return this.bWithSetItemsSinglePositionsItemField;
            }
            set
            {
                this.bWithSetItemsSinglePositionsItemField = value;
                this.RaisePropertyChanged("bWithSetItemsSinglePositionsItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool bWithDescription1
        {
            get
            {
                return this.bWithDescription1Field;
            }
            set
            {
                this.bWithDescription1Field = value;
                this.RaisePropertyChanged("bWithDescription1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public bool bWithDescription2
        {
            get
            {
                return this.bWithDescription2Field;
            }
            set
            {
                this.bWithDescription2Field = value;
                this.RaisePropertyChanged("bWithDescription2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public bool bWithDescription3
        {
            get
            {
                return this.bWithDescription3Field;
            }
            set
            {
                this.bWithDescription3Field = value;
                this.RaisePropertyChanged("bWithDescription3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public bool bOnlyInvoicesTransferredToAccItem
        {
            get
            {
                return this.bOnlyInvoicesTransferredToAccItemField;
            }
            set
            {
                this.bOnlyInvoicesTransferredToAccItemField = value;
                this.RaisePropertyChanged("bOnlyInvoicesTransferredToAccItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public bool bWithInternalInvoicingItem
        {
            get
            {
                return this.bWithInternalInvoicingItemField;
            }
            set
            {
                this.bWithInternalInvoicingItemField = value;
                this.RaisePropertyChanged("bWithInternalInvoicingItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public bool bWithCurrentYearCumulatedItem
        {
            get
            {
                return this.bWithCurrentYearCumulatedItemField;
            }
            set
            {
                this.bWithCurrentYearCumulatedItemField = value;
                this.RaisePropertyChanged("bWithCurrentYearCumulatedItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public bool bWithDescriptionFromMasterData
        {
            get
            {
                return this.bWithDescriptionFromMasterDataField;
            }
            set
            {
                this.bWithDescriptionFromMasterDataField = value;
                this.RaisePropertyChanged("bWithDescriptionFromMasterData");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public bool bWithCtryOfDestination
        {
            get
            {
                return this.bWithCtryOfDestinationField;
            }
            set
            {
                this.bWithCtryOfDestinationField = value;
                this.RaisePropertyChanged("bWithCtryOfDestination");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public bool bRepairOrdersItem
        {
            get
            {
                return this.bRepairOrdersItemField;
            }
            set
            {
                this.bRepairOrdersItemField = value;
                this.RaisePropertyChanged("bRepairOrdersItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public bool bOnlyCommoditiesItem
        {
            get
            {
                return this.bOnlyCommoditiesItemField;
            }
            set
            {
                this.bOnlyCommoditiesItemField = value;
                this.RaisePropertyChanged("bOnlyCommoditiesItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public bool bSuppressLinesItem
        {
            get
            {
                return this.bSuppressLinesItemField;
            }
            set
            {
                this.bSuppressLinesItemField = value;
                this.RaisePropertyChanged("bSuppressLinesItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public double dSuppressBelow
        {
            get
            {
                return this.dSuppressBelowField;
            }
            set
            {
                this.dSuppressBelowField = value;
                this.RaisePropertyChanged("dSuppressBelow");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public bool bWithAverageSalesNumbers
        {
            get
            {
                return this.bWithAverageSalesNumbersField;
            }
            set
            {
                this.bWithAverageSalesNumbersField = value;
                this.RaisePropertyChanged("bWithAverageSalesNumbers");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public bool bWithCMAmount
        {
            get
            {
                return this.bWithCMAmountField;
            }
            set
            {
                this.bWithCMAmountField = value;
                this.RaisePropertyChanged("bWithCMAmount");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public bool bWithCMPercentItem
        {
            get
            {
                return this.bWithCMPercentItemField;
            }
            set
            {
                this.bWithCMPercentItemField = value;
                this.RaisePropertyChanged("bWithCMPercentItem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public bool bWithTotalPP
        {
            get
            {
                return this.bWithTotalPPField;
            }
            set
            {
                this.bWithTotalPPField = value;
                this.RaisePropertyChanged("bWithTotalPP");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 22)]
        public double[] organisationUnits
        {
            get
            {
                return this.organisationUnitsField;
            }
            set
            {
                this.organisationUnitsField = value;
                this.RaisePropertyChanged("organisationUnits");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 23)]
        public string[] category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 24)]
        public string[] customerType1
        {
            get
            {
                return this.customerType1Field;
            }
            set
            {
                this.customerType1Field = value;
                this.RaisePropertyChanged("customerType1");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 25)]
        public string[] customerType2
        {
            get
            {
                return this.customerType2Field;
            }
            set
            {
                this.customerType2Field = value;
                this.RaisePropertyChanged("customerType2");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 26)]
        public string[] customerType3
        {
            get
            {
                return this.customerType3Field;
            }
            set
            {
                this.customerType3Field = value;
                this.RaisePropertyChanged("customerType3");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 27)]
        public double[] salesRep
        {
            get
            {
                return this.salesRepField;
            }
            set
            {
                this.salesRepField = value;
                this.RaisePropertyChanged("salesRep");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 28)]
        public double[] agent
        {
            get
            {
                return this.agentField;
            }
            set
            {
                this.agentField = value;
                this.RaisePropertyChanged("agent");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 29)]
        public double[] itemMainGroup
        {
            get
            {
                return this.itemMainGroupField;
            }
            set
            {
                this.itemMainGroupField = value;
                this.RaisePropertyChanged("itemMainGroup");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 30)]
        public double[] itemAssortment
        {
            get
            {
                return this.itemAssortmentField;
            }
            set
            {
                this.itemAssortmentField = value;
                this.RaisePropertyChanged("itemAssortment");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 31)]
        public double[] itemGroup
        {
            get
            {
                return this.itemGroupField;
            }
            set
            {
                this.itemGroupField = value;
                this.RaisePropertyChanged("itemGroup");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 32)]
        public double[] itemSeries
        {
            get
            {
                return this.itemSeriesField;
            }
            set
            {
                this.itemSeriesField = value;
                this.RaisePropertyChanged("itemSeries");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 33)]
        public string[] area
        {
            get
            {
                return this.areaField;
            }
            set
            {
                this.areaField = value;
                this.RaisePropertyChanged("area");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 34)]
        public string[] manufacturer
        {
            get
            {
                return this.manufacturerField;
            }
            set
            {
                this.manufacturerField = value;
                this.RaisePropertyChanged("manufacturer");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
