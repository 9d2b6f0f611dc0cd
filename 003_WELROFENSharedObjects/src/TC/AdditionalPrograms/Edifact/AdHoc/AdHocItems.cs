using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WELROFEN.Globals;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc
{
    /// <summary>
    /// Zusammenfassung der Anfragepositionen
    /// </summary>
    public class AdHocItems
    {
        /// <summary>
        /// Kept by reference, so changes to the caller's list after construction show up here.
        /// </summary>
        private List<AdHocInquiryItem> _Items;

        /// <summary>
        /// Konstruktor mit der Übergabe der Anfragepositionen
        /// </summary>
        /// <param name="items">List von Anfragepositionen</param>
        public AdHocItems(List<AdHocInquiryItem> items)
        {
            // A null list makes every later method throw when it enumerates _Items.
            _Items = items;
        }

        /// <summary>
        /// Prüft wann eine Meldung für den Benutzer angezeigt wird
        /// </summary>
        public bool ShowWarning()
        {
            // Warns only when a logistics warehouse is involved and the items come from more than
            // one warehouse, e.g. warehouses 3 and 7 with 7 a logistics warehouse give true.
            bool result = false;

            // Prüfung ob Logistiklager ermittelt wurden und der Count mehr als 1 beträgt
            if (IsLogisticsStockExists() && GetStockCount() > 1)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Prüfen ob aus der ganzen AdHoc Liste nur ein Logistiklager ermittelt wurde
        /// </summary>
        /// <param name="stockNumber">Logistiklager Nummer</param>
        public bool UseLogisticsStockForAdhoc(long stockNumber)
        {
            // True only when all items that carry a warehouse share exactly one, and that one
            // equals stockNumber.
            bool result = false;

            if (GetStockCount() == 1)
            {
                // Checks the first item that carries a warehouse; items without one are skipped.
                AdHocInquiryItem firstItem = _Items.First(i => i.StockNumber.HasValue);
                if (firstItem.StockNumber.HasValue)
                {
                    if (firstItem.StockNumber.Value == stockNumber)
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Logistiklager Count für AdHoc Liste
        /// </summary>
        private int GetStockCount()
        {
            // Counts distinct warehouse numbers; items without a warehouse are ignored, e.g. 3, 3,
            // null, 7 gives 2.
            List<long> stockCountList = new List<long>();

            foreach (AdHocInquiryItem item in _Items)
            {
                if (item.StockNumber.HasValue)
                {
                    // List.Contains makes this quadratic in the item count, which suits short
                    // inquiry lists.
                    if (!stockCountList.Contains(item.StockNumber.Value))
                    {
                        stockCountList.Add(item.StockNumber.Value);
                    }
                }
            }

            return stockCountList.Count;
        }

        /// <summary>
        /// Prüfen ob mindestens ein Lager ein Logistiklager ist
        /// </summary>
        private bool IsLogisticsStockExists()
        {
            // Runs one database query per item with a warehouse and stops at the first logistics
            // warehouse found.
            bool result = false;
            string error = "";

            foreach (AdHocInquiryItem item in _Items)
            {
                if (item.StockNumber.HasValue)
                {
                    // The query matches only when the warehouse exists and is flagged as a
                    // logistics warehouse.
                    const string sql = "select logistiklager from lager where nummer=:nummer and logistiklager=:logistiklager";
                    WebServices.ParameterList parameters = new WebServices.ParameterList();
                    parameters.Add("nummer", item.StockNumber.Value);
                    parameters.Add("logistiklager", true);

                    // The error text is discarded, so a failed query counts the same as no match.
                    if (WebServices.ExistsParameter(sql, parameters, out error))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Anfrageposition Klasse
    /// </summary>
    public class AdHocInquiryItem
    {
        private string _ItemNumber;
        private string _Matchcode;
        private string _EanNumber;
        private double? _Quantity;
        private long? _Aposinx;
        private long? _StockNumber;

        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string ItemNumber
        {
            get { return _ItemNumber; }
            set { _ItemNumber = value; }
        }

        /// <summary>
        /// Matchcode
        /// </summary>
        public string Matchcode
        {
            get { return _Matchcode; }
            set { _Matchcode = value; }
        }

        /// <summary>
        /// EAN Nummer
        /// </summary>
        public string EanNumber
        {
            get { return _EanNumber; }
            set { _EanNumber = value; }
        }

        /// <summary>
        /// Menge
        /// </summary>
        public double? Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        /// <summary>
        /// Position Referenz
        /// </summary>
        public long? Aposinx
        {
            get { return _Aposinx; }
            set { _Aposinx = value; }
        }

        /// <summary>
        /// Liefernr.ab
        /// </summary>
        public long? StockNumber
        {
            // Null when no source warehouse is set; such items count toward no warehouse.
            get { return _StockNumber; }
            set { _StockNumber = value; }
        }
    }
}
