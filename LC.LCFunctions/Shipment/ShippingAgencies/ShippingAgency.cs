using System;
using System.Data;
using System.Net;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Shipment.ShippingAgencies
{
    using LC.LCFunctions.MasterData.ShippingTypes;

    /// <summary>
    /// A carrier's label service, reached at the address and with the login that the table
    /// VERSANDDIENSTLEISTER holds for the carrier and organisational unit.
    /// </summary>
    public class ShippingAgency
    {
        private readonly ShippingTypeCarrier _carrier;

        private ShippingAgency(ShippingTypeCarrier carrier)
        {
            _carrier = carrier;
        }

        /// <summary>
        /// The agency of the carrier.
        /// </summary>
        public static ShippingAgency Create(ShippingTypeCarrier carrier)
        {
            return new ShippingAgency(carrier);
        }

        /// <summary>
        /// Asks the carrier's service for a return label for a parcel from the address to the
        /// organisational unit (see CreateLabel; the reference, or else the order number, goes
        /// on the label).
        /// </summary>
        public LabelResult CreateReturnLabel(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, AddressInfo sender, int ouNumber, string reference, long? orderNumber)
        {
            return CreateLabel(dbConn, sender, ouNumber, reference ?? orderNumber?.ToString());
        }

        /// <summary>
        /// Asks the carrier's service of the organisational unit for the label of a parcel with
        /// the address and reference: posts them (form fields) and returns the label it sends.
        /// An error message when the carrier has no service configured for the unit or the
        /// service fails.
        /// </summary>
        public LabelResult CreateLabel(DBConnect dbConn, AddressInfo address, int ouNumber, string reference)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = address ?? throw new ArgumentNullException(nameof(address));
            LabelResult result = new LabelResult();
            dbConn.CreateCommand();
            dbConn.AddParameter("dienstleister", GarletixDBType.Number, (int)_carrier);
            dbConn.AddParameter("oenr", GarletixDBType.Number, ouNumber);
            DataTable account = dbConn.FillTable("SELECT url, benutzer, passwort FROM versanddienstleister WHERE dienstleister = :dienstleister AND oenr = :oenr");
            if (account == null || account.Rows.Count == 0 || string.IsNullOrWhiteSpace(Converter.ParseStringN(account.Rows[0]["URL"])))
            {
                result.ErrorMessage = "No label service of " + _carrier + " is configured for organisational unit " + ouNumber + ".";
                return result;
            }
            DataRow row = account.Rows[0];
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(Converter.ParseStringN(row["BENUTZER"]), Converter.ParseStringN(row["PASSWORT"]));
                    System.Collections.Specialized.NameValueCollection form = new System.Collections.Specialized.NameValueCollection()
                    {
                        { "name", address.Name1 }, { "street", address.Street }, { "postCode", address.PostCode }, { "city", address.City },
                        { "country", address.IsoCountryCode }, { "email", address.EMail }, { "reference", reference }
                    };
                    result.LabelContent = client.UploadValues(Converter.ParseStringN(row["URL"]), form);
                }
            }
            catch (WebException ex)
            {
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
    }
}
