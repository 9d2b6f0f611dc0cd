/*
 * Static mappers turn database-layer records into this service's data objects, and they keep no
 * state. One maps an address record into a CustomerAddress whose role flags and number come from
 * the caller, and one maps a double into a decimal with NaN taken as zero. The nested Shop class
 * maps image records into shop image data: the list mapper hands each element to the single-image
 * mapper. The single-image mapper translates the image kind by enum name and the language code
 * through a dictionary supplied by the caller.
 */
using WELROFEN.DBAccess;
using LC.Globals;
using LC.LCFunctions.DTO;
using LC.LCFunctions.PriceManagement;
using WELROFEN.SharedObjects.TC.PriceManagement;
using System;
using System.Collections.Generic;
using LC.LCFunctions;
using CyleDor.Common.Conditions;

namespace CyleDor.Common
{
    public static class Converter
    {
        #region Public methodes

        /// <summary>
        /// Copies the address fields one to one, but gender is always set to the Unkown member. The
        /// address number and the invoice, delivery and foreign flags come only from the
        /// parameters. A null addressInfo throws ArgumentNullException before anything is built.
        /// </summary>
        public static CustomerAddress GetCustomerAddress(AddressInfo addressInfo, bool isInvoiceAddress, bool isDeliveryAddress, long? addressNumber = null, bool isForeignAddress = false)
        {
            CustomerAddress response = null;

            _ = addressInfo ?? throw new ArgumentNullException(nameof(addressInfo));

            response = new CustomerAddress()
            {
                AttentionOf = addressInfo.Zhd,
                Country = addressInfo.Land,
                City = addressInfo.Ort,
                Street = addressInfo.Strasse,
                POBox = addressInfo.Postfach,
                CompanyName = addressInfo.Name1,
                IsDeliveryAddress = isDeliveryAddress,
                IsInvoiceAddress = isInvoiceAddress,
                Gender = CustomerGenderType.Unkown,
                Number = addressNumber,
                PostCode = addressInfo.Plz,
                IsForeignAddress = isForeignAddress,
                VATCode = addressInfo.UID_Code,
                VATCountry = addressInfo.UID_Land,
                Phonenumber = addressInfo.PhoneNumber,
                Email = addressInfo.EmailAddress,
                Name2 = addressInfo.Name2
            };

            return response;
        }

        /// <summary>
        /// Converts the given double value to a decimal one and returns the result.
        /// </summary>
        /// <param name="value">The value to convert</param>
        public static decimal DoubleToDecimal(double value)
        {
            // NaN has no decimal form, so it becomes zero instead of reaching Convert.ToDecimal;
            // infinities and magnitudes beyond decimal's range of about 7.9e28 still throw
            // OverflowException there.
            if (double.IsNaN(value))
            {
                return decimal.Zero;
            }

            return Convert.ToDecimal(value);
        }

        public static class Shop
        {
            /// <summary>
            /// A null input list returns null, not an empty list. A null element becomes a null
            /// entry in the result, because GetImageData returns null for it.
            /// </summary>
            public static List<CyleDor.Shop.ImageData> GetImageDataList(List<LC.LCFunctions.MasterData.Common.Images.ImageData> fImageDataList, Dictionary<string, string> languageCodes)
            {
                List<CyleDor.Shop.ImageData> itemImageData = null;

                if (fImageDataList != null)
                {
                    itemImageData = new List<CyleDor.Shop.ImageData>();

                    foreach (LC.LCFunctions.MasterData.Common.Images.ImageData imageData in fImageDataList)
                    {
                        itemImageData.Add(GetImageData(imageData, languageCodes));
                    }
                }

                return itemImageData;
            }

            public static CyleDor.Shop.ImageData GetImageData(LC.LCFunctions.MasterData.Common.Images.ImageData fImageData, Dictionary<string, string> languageCodes)
            {
                CyleDor.Shop.ImageData itemImageData = null;

                if (fImageData != null)
                {
                    itemImageData = new CyleDor.Shop.ImageData();
                    itemImageData.Remark1 = fImageData.Remark1;
                    itemImageData.Remark2 = fImageData.Remark2;
                    itemImageData.Remark3 = fImageData.Remark3;
                    itemImageData.FileName = fImageData.Name;
                    itemImageData.ItemIndex = fImageData.Index;
                    itemImageData.Path = fImageData.Path;
                    itemImageData.IsCatalog = fImageData.IsCatalog;
                    itemImageData.IsThumbnail = fImageData.IsThumbnail;
                    itemImageData.IsWeb = fImageData.IsWeb;
                    // Kind is matched by name. When the source kind's ToString equals a member
                    // name of the shop enum, that member is used, and any other value falls back
                    // to WebShopDetail10. When Kind has no value, the target's Kind is not
                    // assigned.
                    if (fImageData.Kind.HasValue)
                    {
                        CyleDor.Shop.ItemImageKindType kind = CyleDor.Shop.ItemImageKindType.WebShopDetail10;
                        if (Enum.IsDefined(typeof(CyleDor.Shop.ItemImageKindType), fImageData.Kind.Value.ToString()))
                        {
                            Enum.TryParse(fImageData.Kind.Value.ToString(), out kind);
                            itemImageData.Kind = kind;
                        }
                        else
                        {
                            itemImageData.Kind = kind;
                        }
                    }
                    itemImageData.Status = fImageData.Status;
                    itemImageData.OUNumber = fImageData.OUNumber;

                    // The code is upper-cased with the invariant culture before the lookup, so the
                    // dictionary's keys must be upper case, as in "DE" rather than "de". A blank
                    // or unknown code leaves LanguageISO unset, and a non-blank code needs a
                    // non-null languageCodes or ContainsKey throws.
                    if (!string.IsNullOrWhiteSpace(fImageData.LanguageCode) && languageCodes.ContainsKey(fImageData.LanguageCode.ToUpperInvariant()))
                    {
                        itemImageData.LanguageISO = languageCodes[fImageData.LanguageCode.ToUpperInvariant()];
                    }
                }

                return itemImageData;
            }
        }

        #endregion
    }
}
