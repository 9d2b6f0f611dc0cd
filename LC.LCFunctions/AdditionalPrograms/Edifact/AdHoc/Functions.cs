using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.AdditionalPrograms.Edifact.AdHoc
{
    /// <summary>
    /// Ad-hoc availability inquiries to suppliers. The suppliers' EDIFACT answers (availability
    /// messages) are kept in table ADHOC_VERFUEGBARKEIT (LIEFERANTENNUMMER, ARTIKELNUMMER, EAN_NR,
    /// VERFUEGBAR, LIEFERDATUM, KENNZEICHEN, DATUM); an inquiry is logged in table ADHOC_ANFRAGEN
    /// and answered from the supplier's latest answer per item.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// The outcome of an inquiry.
        /// </summary>
        public class RaiseAdHocInquiryResult
        {
            /// <summary>"0" when answered; "1": the supplier has not answered for an item; "2": no items.</summary>
            public string ErrorCode { get; set; }
            public string ErrorDescription { get; set; }
            /// <summary>Table 0: one row per item (ARTIKELNUMMER, VERFUEGBAR, LIEFERDATUM, KENNZEICHEN).</summary>
            public DataSet ds { get; set; }
        }

        /// <summary>
        /// Logs the inquiry and answers it from the supplier's latest availability message per item
        /// (by item number or EAN).
        /// </summary>
        public static RaiseAdHocInquiryResult RaiseAdHocInquiry(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, RaiseAdHocInquiryRequest request)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            var result = new RaiseAdHocInquiryResult { ErrorCode = "0", ds = new DataSet() };
            DataTable table = result.ds.Tables.Add("VERFUEGBARKEIT");
            table.Columns.Add("ARTIKELNUMMER", typeof(string));
            table.Columns.Add("VERFUEGBAR", typeof(decimal));
            table.Columns.Add("LIEFERDATUM", typeof(string));
            table.Columns.Add("KENNZEICHEN", typeof(int));
            if (request.Items == null || request.Items.Count == 0)
            {
                result.ErrorCode = "2";
                result.ErrorDescription = "No items to inquire.";
                return result;
            }

            var missing = new List<string>();
            foreach (AdHocInquiryItem item in request.Items)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("lieferantennummer", GarletixDBType.Number, request.SupplierNumber);
                dbConn.AddParameter("oe", GarletixDBType.Number, request.OrganisationUnit);
                dbConn.AddParameter("lager", GarletixDBType.Number, (object)request.InquiryFromStockNo ?? DBNull.Value);
                dbConn.AddParameter("kundennummer", GarletixDBType.Number, (object)request.RequestCustomerNumber ?? DBNull.Value);
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, (object)item.ItemNumber ?? DBNull.Value);
                dbConn.AddParameter("menge", GarletixDBType.Number, (object)item.Quantity ?? DBNull.Value);
                dbConn.ExecuteCommand("INSERT INTO adhoc_anfragen (lieferantennummer, oe, lager, kundennummer, artikelnummer, menge, datum) VALUES (:lieferantennummer, :oe, :lager, :kundennummer, :artikelnummer, :menge, sysdate)");

                dbConn.CreateCommand();
                dbConn.AddParameter("lieferantennummer", GarletixDBType.Number, request.SupplierNumber);
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.ItemNumber ?? string.Empty);
                dbConn.AddParameter("ean_nr", GarletixDBType.Varchar, item.EanNumber ?? string.Empty);
                DataTable answers = dbConn.FillTable("SELECT verfuegbar, lieferdatum, kennzeichen FROM adhoc_verfuegbarkeit WHERE lieferantennummer = :lieferantennummer AND (artikelnummer = :artikelnummer OR ean_nr = :ean_nr) ORDER BY datum DESC");
                if (answers == null || answers.Rows.Count == 0)
                {
                    missing.Add(item.ItemNumber ?? item.EanNumber);
                    continue;
                }
                DataRow answer = answers.Rows[0];
                table.Rows.Add(item.ItemNumber, Converter.ParseDecimalNvl(answer["VERFUEGBAR"]), Converter.ParseStringN(answer["LIEFERDATUM"]), Converter.ParseInt(answer["KENNZEICHEN"]));
            }
            if (missing.Count > 0)
            {
                result.ErrorCode = "1";
                result.ErrorDescription = "The supplier has not answered for: " + string.Join(", ", missing);
            }
            return result;
        }
    }
}
