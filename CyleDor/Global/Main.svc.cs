/*
 * Service operations for logging in and reading master data. Connect decrypts the login data, logs
 * in and returns the full connection info. The data operations take that string, directly or as
 * request.Connection, open their own DBConnect, read, and close the connection in a finally block,
 * so calls share no connection. Most lookups run a fixed SELECT and map each row to a DTO. They
 * report Ok when a table comes back and NoDataFound when it is null. Argument checks throw
 * ArgumentNullException before any connection is opened.
 */
using WELROFEN.DBAccess;
using LC.Globals.DTO;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using LC.LCFunctions;
using LC.LCFunctions.Common;
using LC.Globals;
using LC.LCFunctions.DTO;
using LC.PdfFunctions;
using WELROFEN.SharedObjects.Global.LogInOff;
using WELROFEN.SharedObjects.TC.PriceManagement.FinalDiscounts;
using CyleDor.Shop;
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace CyleDor.Global
{
    public class Main : IMain
    {
        /// <summary>
        /// Every login field must be non-blank. Each failing check throws ArgumentNullException
        /// naming the field, such as "loginInfo.Password", and no decryption is tried until all of
        /// them pass.
        /// </summary>
        public string Connect(LoginInfo loginInfo)
        {
            _ = loginInfo ?? throw new ArgumentNullException(nameof(loginInfo));
            _ = !string.IsNullOrWhiteSpace(loginInfo.ApplicationName) ? true : throw new ArgumentNullException("loginInfo.ApplicationName");
            _ = !string.IsNullOrWhiteSpace(loginInfo.ApplicationVersion) ? true : throw new ArgumentNullException("loginInfo.ApplicationVersion");
            _ = !string.IsNullOrWhiteSpace(loginInfo.DbName) ? true : throw new ArgumentNullException("loginInfo.DbName");
            _ = !string.IsNullOrWhiteSpace(loginInfo.MachineName) ? true : throw new ArgumentNullException("loginInfo.MachineName");
            _ = !string.IsNullOrWhiteSpace(loginInfo.Password) ? true : throw new ArgumentNullException("loginInfo.Password");
            _ = !string.IsNullOrWhiteSpace(loginInfo.Username) ? true : throw new ArgumentNullException("loginInfo.Username");
            _ = !string.IsNullOrWhiteSpace(loginInfo.WindowsUsername) ? true : throw new ArgumentNullException("loginInfo.WindowsUsername");

            // DbName is decrypted once as a probe. If that throws, the login is rejected with a
            // general exception in place of the decryption error, before any other field is
            // decrypted.
            try
            {
                // Exception, if the needed fields are not encrypted
                string testEncryption = WELROFEN.SmartMethods.Cryption.Decrypt(loginInfo.DbName);
            }
            catch
            {
                throw new Exception("Garletix Login error! The login data have to be encrypted!");
            }

            // Each field is decrypted separately; ForceUnlicensed is passed through as sent.
            DbLoginInfo dbLoginInfo = new DbLoginInfo()
            {
                DbName = WELROFEN.SmartMethods.Cryption.Decrypt(loginInfo.DbName),
                Username = WELROFEN.SmartMethods.Cryption.Decrypt(loginInfo.Username),
                Password = WELROFEN.SmartMethods.Cryption.Decrypt(loginInfo.Password),
                ApplicationName = WELROFEN.SmartMethods.Cryption.Decrypt(loginInfo.ApplicationName),
                ApplicationVersion = WELROFEN.SmartMethods.Cryption.Decrypt(loginInfo.ApplicationVersion),
                MachineName = WELROFEN.SmartMethods.Cryption.Decrypt(loginInfo.MachineName),
                WindowsUsername = WELROFEN.SmartMethods.Cryption.Decrypt(loginInfo.WindowsUsername),
                ForceUnlicensed = loginInfo.ForceUnlicensed
            };

            // The user and application names are upper-cased with the invariant culture before
            // login, while the password keeps its case.
            dbLoginInfo.Username = dbLoginInfo.Username.ToUpperInvariant();
            dbLoginInfo.Password = dbLoginInfo.Password;
            dbLoginInfo.ApplicationName = dbLoginInfo.ApplicationName.ToUpperInvariant();

            // The login also receives this service's base directory.
            DbConnectionInfo info = GeneralFunctions.Login(dbLoginInfo, null, AppDomain.CurrentDomain.BaseDirectory);

            // A null login result becomes an empty string, so callers must treat an empty return
            // as a failed login rather than wait for an exception.
            return info != null ? info.FullConnectionInfo : string.Empty;
        }

        public OrganizationalUnit GetOrganizationalUnit(string connection, double number)
        {
            OrganizationalUnit organizationalUnit = null;

            _ = !string.IsNullOrWhiteSpace(connection) ? true : throw new ArgumentNullException(nameof(connection));
            // NaN is rejected as though the number were missing. Any other value, including a
            // fraction, goes to the lookup unchanged.
            _ = !double.IsNaN(number) ? true : throw new ArgumentNullException(nameof(number));

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(connection);

                organizationalUnit = Core.GetOrganizationalUnit(dbConnection, number);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on both success and failure; the null check covers the case where the
                // DBConnect constructor itself threw.
                dbConnection?.CloseConnection();
            }

            return organizationalUnit;
        }

        /// <summary>
        /// Opens a connection for this call and returns the list produced by the core lookup, which
        /// may be null.
        /// </summary>
        public System.Collections.Generic.List<OrganizationalUnit> GetOrganizationalUnits(string connection, OUFilter filter = null)
        {
            System.Collections.Generic.List<OrganizationalUnit> organizationalUnits = null;

            _ = !string.IsNullOrWhiteSpace(connection) ? true : throw new ArgumentNullException(nameof(connection));

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(connection);

                organizationalUnits = Core.GetOrganizationalUnits(dbConnection);
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return organizationalUnits;
        }

        /// <summary>
        /// Reads every payment condition row and maps each one to a PaymentMethod with two day and
        /// percentage pairs, a name, a COD flag and a text.
        /// </summary>
        public GetPaymentMethodsResponse GetPaymentMethods(GetPaymentMethodsRequest request)
        {
            GetPaymentMethodsResponse response = new GetPaymentMethodsResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");


            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);

                // Columns are selected in lower case but read back in upper case, which works
                // because DataRow resolves column names case-insensitively.
                string sql = "select zbedingung, nachnahme, skt1, skt2, skp1, skp2, text from zbedingungen";

                System.Data.DataTable dataTable = dbConnection.FillTable(sql);

                // A null table gives NoDataFound. An empty table still gives Ok with an empty
                // list.
                if (dataTable != null)
                {
                    response.PaymentMethods = new System.Collections.Generic.List<PaymentMethod>();
                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {
                        PaymentMethod paymentMethod = new PaymentMethod();
                        paymentMethod.DeductionDays1 = WELROFEN.SmartMethods.Converter.ParseIntN(dataRow["SKT1"]);
                        paymentMethod.DeductionDays2 = WELROFEN.SmartMethods.Converter.ParseIntN(dataRow["SKT2"]);
                        paymentMethod.DeductionPercentage1 = WELROFEN.SmartMethods.Converter.ParseDecimalN(dataRow["SKP1"]);
                        paymentMethod.DeductionPercentage2 = WELROFEN.SmartMethods.Converter.ParseDecimalN(dataRow["SKP2"]);
                        // ToString turns a database null into an empty name rather than null.
                        paymentMethod.Name = dataRow["ZBEDINGUNG"].ToString();
                        paymentMethod.IsCOD = WELROFEN.SmartMethods.Converter.ParseBool(dataRow["NACHNAHME"], true);
                        paymentMethod.Text = WELROFEN.SmartMethods.Converter.ParseString(dataRow["TEXT"]);
                        response.PaymentMethods.Add(paymentMethod);
                    }

                    response.SetStatus(ResponseStatusType.Ok, string.Empty);
                }
                else
                {
                    response.SetStatus(ResponseStatusType.NoDataFound, string.Empty);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Returns delivery method names, optionally limited to web or non-web entries.
        /// </summary>
        public GetDeliveryMethodsResponse GetDeliveryMethods(GetDeliveryMethodsRequest request)
        {
            GetDeliveryMethodsResponse response = new GetDeliveryMethodsResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);

                string sql = "select versandart from versandarten";

                // The filter is added only when IsWeb has a value, so a null IsWeb returns every
                // row. The value is bound to the :web placeholder as a parameter rather than
                // placed into the SQL text.
                if (request.IsWeb.HasValue)
                {
                    sql += " where web = :web";
                    dbConnection.AddParameter("web", GarletixDBType.Bool, request.IsWeb.Value);
                }

                System.Data.DataTable dataTable = dbConnection.FillTable(sql);

                if (dataTable != null)
                {
                    response.DeliveryMethods = new System.Collections.Generic.List<DeliveryMethod>();
                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {
                        DeliveryMethod deliveryMethod = new DeliveryMethod();
                        deliveryMethod.Name = dataRow["VERSANDART"].ToString();

                        response.DeliveryMethods.Add(deliveryMethod);
                    }

                    response.SetStatus(ResponseStatusType.Ok, string.Empty);
                }
                else
                {
                    response.SetStatus(ResponseStatusType.NoDataFound, string.Empty);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Returns each delivery condition's name and text; both come through ToString, so database
        /// nulls arrive as empty strings.
        /// </summary>
        public GetDeliveryConditionsResponse GetDeliveryConditions(GetDeliveryConditionsRequest request)
        {
            GetDeliveryConditionsResponse response = new GetDeliveryConditionsResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);

                string sql = "select lbedingung,text from lbedingungen";

                System.Data.DataTable dataTable = dbConnection.FillTable(sql);

                if (dataTable != null)
                {
                    response.DeliveryConditions = new System.Collections.Generic.List<DeliveryCondition>();
                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {
                        DeliveryCondition deliveryCondition = new DeliveryCondition();
                        deliveryCondition.Name = dataRow["LBEDINGUNG"].ToString();
                        deliveryCondition.Text = dataRow["TEXT"].ToString();

                        response.DeliveryConditions.Add(deliveryCondition);
                    }

                    response.SetStatus(ResponseStatusType.Ok, string.Empty);
                }
                else
                {
                    response.SetStatus(ResponseStatusType.NoDataFound, string.Empty);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Returns the code column of every currency row as plain strings, in the order the
        /// database gives them.
        /// </summary>
        public GetCurrencyCodesResponse GetCurrencyCodes(GetCurrencyCodesRequest request)
        {
            GetCurrencyCodesResponse response = new GetCurrencyCodesResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);

                string sql = "SELECT kuerzel FROM waehrung";

                System.Data.DataTable dataTable = dbConnection.FillTable(sql);

                if (dataTable != null)
                {
                    response.CurrencyCodes = new System.Collections.Generic.List<string>();

                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {
                        response.CurrencyCodes.Add(dataRow["KUERZEL"].ToString());
                    }
                    response.SetStatus(ResponseStatusType.Ok, string.Empty);
                }
                else
                {
                    response.SetStatus(ResponseStatusType.NoDataFound, string.Empty);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Unlike the other lookups, this reports Ok even when the table is null, in which case
        /// FinalDiscounts stays null. Rows that cannot be read fully are skipped instead of failing
        /// the call, except for the two columns read with Parse.
        /// </summary>
        public GetFinalDiscountsResponse GetFinalDiscounts(GetFinalDiscountsRequest request)
        {
            GetFinalDiscountsResponse result = new GetFinalDiscountsResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);

                string sql = "SELECT inx, ab_wert, schlussrabatt, web_auftrag, oe, ab_wert_inkl, bedingung, ab_menge, kundennummer, krg FROM schlussrabatt";

                // Filters on the web-order column only when IsWeb has a value; otherwise rows of
                // both kinds are returned.
                if (request.IsWeb.HasValue)
                {
                    sql += " WHERE web_auftrag = :web_auftrag";
                    dbConnection.AddParameter("web_auftrag", GarletixDBType.Bool, request.IsWeb.Value);
                }

                System.Data.DataTable dataTable = dbConnection.FillTable(sql);

                if (dataTable != null)
                {
                    result.FinalDiscounts = new System.Collections.Generic.List<FinalDiscountData>();

                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {
                        FinalDiscountData finalDiscountData = new FinalDiscountData();

                        // toAdd decides whether the row is kept. It turns false when the discount
                        // does not parse or when the condition text fails to parse. The other
                        // optional fields simply stay unset when they fail to parse.
                        bool toAdd = true;

                        // INX here and WEB_AUFTRAG below use Parse, not TryParse. A null or
                        // non-numeric value, which becomes "" through ToString, throws
                        // FormatException and ends the whole call instead of skipping the row.
                        finalDiscountData.Index = long.Parse(dataRow["INX"].ToString());

                        decimal amount;
                        // The value is formatted and parsed in the same current culture, so a
                        // numeric column round-trips. A database null becomes "" and leaves Amount
                        // unset.
                        if (decimal.TryParse(dataRow["AB_WERT"].ToString(), out amount))
                        {
                            finalDiscountData.Amount = amount;
                        }

                        decimal discount;
                        // With toAdd still true at this point, it simply takes the parse result.
                        // An empty SCHLUSSRABATT gives false, so the discount stays unset and the
                        // row is dropped further down.
                        toAdd &= decimal.TryParse(dataRow["SCHLUSSRABATT"].ToString(), out discount);
                        if (toAdd)
                        {
                            finalDiscountData.Discount = discount;
                        }

                        // Only the value 1 counts as a web order; any other integer gives false.
                        finalDiscountData.IsWeb = (int.Parse(dataRow["WEB_AUFTRAG"].ToString()) == 1);

                        int ouNumber;
                        if (int.TryParse(dataRow["OE"].ToString(), out ouNumber))
                        {
                            finalDiscountData.OUNumber = ouNumber;
                        }

                        decimal amountIncl;
                        if (decimal.TryParse(dataRow["AB_WERT_INKL"].ToString(), out amountIncl))
                        {
                            finalDiscountData.AmountInclusive = amountIncl;
                        }

                        // A condition that throws while parsing drops only this row, and the loop
                        // goes on with the next one.
                        try
                        {
                            string condition = WELROFEN.SmartMethods.Converter.ParseStringN(dataRow["BEDINGUNG"]);
                            if (!string.IsNullOrEmpty(condition))
                            {
                                finalDiscountData.Condition = Common.Conditions.Parser.Parse(condition);
                            }
                        }
                        catch
                        {
                            toAdd = false;
                        }

                        finalDiscountData.Quantity = WELROFEN.SmartMethods.Converter.ParseDecimalN(dataRow["AB_MENGE"]);

                        finalDiscountData.CustomerNumber = WELROFEN.SmartMethods.Converter.ParseLongN(dataRow["KUNDENNUMMER"]);

                        finalDiscountData.CustomerDiscountGroup = WELROFEN.SmartMethods.Converter.ParseLongN(dataRow["KRG"]);

                        if (toAdd)
                        {
                            result.FinalDiscounts.Add(finalDiscountData);
                        }
                    }
                }

                // Set even when the table was null. With no catch block, any exception propagates
                // after the finally block has closed the connection.
                result.SetStatus(ResponseStatusType.Ok, string.Empty);
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return result;
        }

        public CalculateFinalDiscountResponse CalculateFinalDiscount(CalculateFinalDiscountRequest request)
        {
            CalculateFinalDiscountResponse response = new CalculateFinalDiscountResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");
            // Items must be present. The discount is then chosen by the pricing function using the
            // system settings read through the same connection.
            _ = request.Items ?? throw new ArgumentNullException("request.Items");

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);
                SystemSettings systemSettings = Core.GetSystemSettings(dbConnection);
                FinalDiscount finalDiscount = LC.LCFunctions.PriceManagement.Functions.FinalDiscounts.GetFinalDiscount(dbConnection, systemSettings, request.Items, request.IsWeb, request.Currency, request.OUNumber, request.IsPriceInclusive, request.CustomerNumber, string.Empty);

                if (finalDiscount != null)
                {
                    // A missing discount value becomes 0 through GetValueOrDefault. When no final
                    // discount applies, FinalDiscount stays null but the status is still Ok.
                    response.FinalDiscount = new FinalDiscountData() { Amount = finalDiscount.AmountFrom, AmountInclusive = finalDiscount.AmountFromIncl, Discount = finalDiscount.Discount.GetValueOrDefault(), Index = finalDiscount.Index, IsWeb = finalDiscount.IsWebOrder, OUNumber = finalDiscount.OUNumber, Quantity = finalDiscount.QuantityFrom, CustomerDiscountGroup = finalDiscount.CustomerDiscountGroup, CustomerNumber = finalDiscount.CustomerNumber };
                }

                response.SetStatus(ResponseStatusType.Ok, string.Empty);
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Maps each quantity unit row to its description, EDIFACT and GAEB codes and name.
        /// </summary>
        public GetQuantityUnitsResponse GetQuantityUnits(GetQuantityUnitsRequest request)
        {
            GetQuantityUnitsResponse response = new GetQuantityUnitsResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);

                string sql = "SELECT bezeichnung, edi_kuerzel, gaeb_kuerzel, mengeneinheit FROM mengeneinheiten";

                System.Data.DataTable dataTable = dbConnection.FillTable(sql);

                if (dataTable != null)
                {
                    response.QuantityUnits = new System.Collections.Generic.List<QuantityUnit>();

                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {
                        QuantityUnit element = new QuantityUnit();
                        element.Description = WELROFEN.SmartMethods.Converter.ParseStringN(dataRow["BEZEICHNUNG"]);
                        element.EDIFACT = WELROFEN.SmartMethods.Converter.ParseStringN(dataRow["EDI_KUERZEL"]);
                        element.GAEB = WELROFEN.SmartMethods.Converter.ParseStringN(dataRow["GAEB_KUERZEL"]);
                        element.Name = WELROFEN.SmartMethods.Converter.ParseStringN(dataRow["MENGENEINHEIT"]);

                        response.QuantityUnits.Add(element);
                    }
                    response.SetStatus(ResponseStatusType.Ok, string.Empty);
                }
                else
                {
                    response.SetStatus(ResponseStatusType.NoDataFound, string.Empty);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return response;
        }

        public GetDatabaseTriggersResponse GetDatabaseTriggers(GetDatabaseTriggersRequest request)
        {
            GetDatabaseTriggersResponse result = new GetDatabaseTriggersResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);
                // ToList runs inside the try, so the trigger list is fully built before the
                // connection is closed in finally. The Ok status is set only after that succeeds.
                result.Triggers = WELROFEN.SmartMethods.DTOConverter.ConvertDTOs<DBTrigger>(dbConnection.GetTriggers(), false).ToList();
                result.SetStatus(ResponseStatusType.Ok, string.Empty);
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return result;
        }

        public Version GetVersion()
        {
            // Reports the version of the assembly containing this service, not that of the caller
            // or the database.
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }

        public GetDocumentDataResponse GetDocumentData(GetDocumentDataRequest request)
        {
            GetDocumentDataResponse response = new GetDocumentDataResponse();

            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = !string.IsNullOrWhiteSpace(request.Connection) ? true : throw new ArgumentNullException("request.Connection");
            // An index of zero counts as a missing index.
            _ = request.DocumentDataIndex != 0 ? true : throw new ArgumentNullException("request.DocumentDataIndex");

            DBConnect dbConnection = null;
            try
            {
                dbConnection = new DBConnect(request.Connection);

                string sql = "SELECT pfad FROM dok_anhang where inx = :inx";

                dbConnection.CreateCommand();

                dbConnection.AddParameter("inx", GarletixDBType.Long, request.DocumentDataIndex);

                // The stored path is read as a single value from the attachment row. A blank path,
                // or one whose file does not exist on the machine running the service, leaves both
                // DocumentData and the extension unset, and no status is set in this method.
                string path = WELROFEN.SmartMethods.Converter.ParseString(dbConnection.ExecuteScalar(sql));

                if (!string.IsNullOrWhiteSpace(path) && System.IO.File.Exists(path))
                {
                    // The file is read whole and then GZip-compressed, so callers must decompress
                    // it, for example with Compression.Decompress.
                    response.DocumentData = Common.Compression.Compress(System.IO.File.ReadAllBytes(path));

                    FileInfo fi = new FileInfo(path);
                    // FileInfo.Extension includes the leading dot, for example ".pdf".
                    response.DocumentDataExtension = fi.Extension;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dbConnection?.CloseConnection();
            }

            return response;
        }
    }
}
