/*
 * Reads item images from BILDER, limited to BILDTYP 1 with ID_NUMMER as the item index. The
 * single-item GetImages runs one query and maps its rows through Read. The list overload calls it
 * once per distinct index and collects all images into one response, with a sub-status per item.
 * The overall status is set to Ok after that loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Common
{
    /// <summary>
    /// Images of items (table BILDER with BILDTYP 1, ID_NUMMER = the item index).
    /// </summary>
    public static class Images
    {
        /// <summary>
        /// An image of a record.
        /// </summary>
        public class ImageData
        {
            /// <summary>The index of the record (BILDER.ID_NUMMER).</summary>
            public long Index { get; set; }
            /// <summary>
            /// BEMERKUNG1 to BEMERKUNG3 of the image row.
            /// </summary>
            public string Remark1 { get; set; }
            public string Remark2 { get; set; }
            public string Remark3 { get; set; }
            /// <summary>The kind of image (BILDART).</summary>
            public int? Kind { get; set; }
            /// <summary>The file name (BILDNAME).</summary>
            public string Name { get; set; }
            /// <summary>
            /// Read with ParseBool from INTERNET, KATALOG and THUMBNAIL; Path and Status keep PFAD
            /// and STATUS as text.
            /// </summary>
            public bool IsWeb { get; set; }
            public bool IsCatalog { get; set; }
            public string Path { get; set; }
            public string Status { get; set; }
            public bool IsThumbnail { get; set; }
            /// <summary>The organisational unit (MDTNR).</summary>
            public int? OUNumber { get; set; }
            /// <summary>The ERP's language code (SPRACHE).</summary>
            public string LanguageCode { get; set; }
        }

        /// <summary>
        /// The images of several items.
        /// </summary>
        public class GetImagesResponse : LC.Globals.Response
        {
            /// <summary>
            /// Images of all requested items, one block per item, each block ordered by BILDNAME.
            /// </summary>
            public List<ImageData> Images { get; set; }
        }

        /// <summary>
        /// Base query fixed to BILDTYP 1; callers append " AND ..." conditions and their ORDER BY.
        /// </summary>
        private const string ImagesSql = "SELECT id_nummer, bemerkung1, bemerkung2, bemerkung3, bildart, bildname, internet, katalog, pfad, status, thumbnail, mdtnr, sprache FROM bilder WHERE bildtyp = 1";

        /// <summary>
        /// The images of the item.
        /// </summary>
        public static List<ImageData> GetImages(DBConnect dbConn, long itemIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("id_nummer", GarletixDBType.Number, itemIndex);
            // An item without images gives an empty list, never null, since Read also returns an
            // empty list for a null table.
            return Read(dbConn.FillTable(ImagesSql + " AND id_nummer = :id_nummer ORDER BY bildname"));
        }

        /// <summary>
        /// The images of the items; one sub-status per item (NoDataFound for an item without
        /// images).
        /// </summary>
        public static GetImagesResponse GetImages(DBConnect dbConn, List<long> itemIndices)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemIndices ?? throw new ArgumentNullException(nameof(itemIndices));
            var response = new GetImagesResponse { Images = new List<ImageData>() };
            // Distinct handles a repeated index once, so it neither duplicates images nor adds a
            // second sub-status.
            foreach (long itemIndex in itemIndices.Distinct())
            {
                List<ImageData> images = GetImages(dbConn, itemIndex);
                // The sub-status is Ok when the item has images and NoDataFound otherwise; indices
                // [4, 9] where only 4 has images give Ok, then NoDataFound.
                response.SetSubStatus(response.CreateSubStatus(), images.Count > 0 ? LC.Globals.ResponseStatusType.Ok : LC.Globals.ResponseStatusType.NoDataFound);
                response.Images.AddRange(images);
            }
            // Ok even when every item got NoDataFound or the list was empty, so missing items show
            // only in the sub-statuses.
            response.SetStatus(LC.Globals.ResponseStatusType.Ok);
            return response;
        }

        /// <summary>
        /// Maps each row in query order; Kind and OUNumber are nullable ints, and LanguageCode is
        /// read with ParseStringN.
        /// </summary>
        private static List<ImageData> Read(DataTable table)
        {
            var result = new List<ImageData>();
            if (table == null)
                return result;
            foreach (DataRow row in table.Rows)
            {
                result.Add(new ImageData
                {
                    Index = Converter.ParseLong(row["ID_NUMMER"]),
                    Remark1 = Converter.ParseString(row["BEMERKUNG1"]),
                    Remark2 = Converter.ParseString(row["BEMERKUNG2"]),
                    Remark3 = Converter.ParseString(row["BEMERKUNG3"]),
                    Kind = Converter.ParseIntN(row["BILDART"]),
                    Name = Converter.ParseString(row["BILDNAME"]),
                    IsWeb = Converter.ParseBool(row["INTERNET"]),
                    IsCatalog = Converter.ParseBool(row["KATALOG"]),
                    Path = Converter.ParseString(row["PFAD"]),
                    Status = Converter.ParseString(row["STATUS"]),
                    IsThumbnail = Converter.ParseBool(row["THUMBNAIL"]),
                    OUNumber = Converter.ParseIntN(row["MDTNR"]),
                    LanguageCode = Converter.ParseStringN(row["SPRACHE"])
                });
            }
            return result;
        }
    }
}
