/*
 * Serves the shop's user-exit hooks, each of which runs against a database connection named in its
 * request. Every public method validates the request, opens a DBConnect, does its work, marks the
 * response successful and closes the connection in a finally block, so the connection is released
 * whether the work succeeds or throws. Four methods hand the request data to the matching
 * UserExits routine, casting the request's Type to UserExits.UserExitType and translating between
 * service types and user-exit types with the private Convert overloads. DoBeforeInsertIntoBasket
 * instead runs its own queries to decide whether a customer may put an item into the basket.
 */
namespace CyleDor.Shop
{
    using WELROFEN.DBAccess;
    using LC.Globals;
    using LC.LCFunctions.MasterData.Items;
	using LC.LCFunctions.UserExit;
    using LCServiceBase;
    using WELROFEN.SmartMethods;

    using System;
    
    using Results = LC.LCFunctions.UserExit.Results;
    using BRADEREX = LC.LCFunctions.UserExit.Types.CalvaRen;
    using Fiat = LC.LCFunctions.UserExit.Types.Fiat;

    /// <summary>
    /// Has no fields; each call creates and closes its own connection, so calls share no state.
    /// </summary>
    public class UserExit : IUserExit
    {
        /// <summary>
        /// Allows modifications after an object has been inserted.
        /// </summary>
        /// <param name="request">Contains the database informations and type of object.</param>
        /// <returns>Returns the response.</returns>
        public DoAfterInsertResponse DoAfterInsert(DoAfterInsertRequest request)
        {
            DoAfterInsertResponse response = new DoAfterInsertResponse();

            // Request
            if (request == null)
                throw new ArgumentNullException("request");
            // A null or whitespace-only connection string throws before a connection is opened,
            // and no status is set on the response in that case.
            if (string.IsNullOrWhiteSpace(request.Connection))
                throw new ArgumentNullException("request.Connection");

            // Verbindung herstellen
            DBConnect dc = null;

            try
            {
                // Verbindung herstellen
                dc = new DBConnect(request.Connection);

                // The request data is mapped to the user-exit type first. A null CalvaRenData is
                // passed on as null.
                Results.DoAfterInsertResult result = UserExits.DoAfterInsert(dc, (UserExits.UserExitType)request.Type, Convert(request.CalvaRenData));
                if (result != null)
                {
                    // If the user exit returns no result, CalvaRenResult stays unset, but the
                    // call still reports success.
                    response.CalvaRenResult = Convert(result.CalvaRenResult);
                }

                response.SetStatus(ResponseStatusType.Successful, "");
            }
            catch (Exception ex)
            {
                // The exception is rethrown unchanged, keeping its stack trace; the finally block
                // still closes the connection as it leaves the method, and the response gets no
                // status. Every public method here follows the same pattern.
                throw;
            }
            finally
            {
                // Verbindung schließen
                if (dc != null)
                    dc.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Allows modifications after a price has been calculated.
        /// </summary>
        /// <param name="request">Contains the database informations and type of object.</param>
        /// <returns>Returns the response.</returns>
        public DoAfterPriceCalculationResponse DoAfterPriceCalculation(DoAfterPriceCalculationRequest request)
        {
            DoAfterPriceCalculationResponse response = new DoAfterPriceCalculationResponse();

            // Request
            if (request == null)
                throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection))
                throw new ArgumentNullException("request.Connection");

            // Verbindung herstellen
            DBConnect dc = null;

            try
            {
                // Verbindung herstellen
                dc = new DBConnect(request.Connection);

                // Price data is mapped to the Fiat types. A null FiatData reaches the user exit as
                // null, and a null FiatResult in the result comes back as a null FiatResult on the
                // response.
                Results.DoAfterPriceCalculationResult result = UserExits.DoAfterPriceCalculation(dc, (UserExits.UserExitType)request.Type, Convert(request.FiatData));
                if (result != null)
                {
                    response.FiatResult = Convert(result.FiatResult);
                }

                response.SetStatus(ResponseStatusType.Successful, "");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Verbindung schließen
                if (dc != null)
                    dc.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Allows modifications after an item browse.
        /// </summary>
        /// <param name="request">Contains the database informations and type of object.</param>
        /// <returns>Returns the response.</returns>
        public DoAfterItemBrowseResponse DoAfterItemBrowse(DoAfterItemBrowseRequest request)
        {
            DoAfterItemBrowseResponse response = new DoAfterItemBrowseResponse();

            // Request
            if (request == null)
                throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection))
                throw new ArgumentNullException("request.Connection");

            // Verbindung herstellen
            DBConnect dc = null;

            try
            {
                // Verbindung herstellen
                dc = new DBConnect(request.Connection);

                // This operation uses the same CalvaRen mapping as DoAfterInsert, but calls the
                // item-browse exit.
                Results.DoAfterItemBrowseResult result = UserExits.DoAfterItemBrowse(dc, (UserExits.UserExitType)request.Type, Convert(request.CalvaRenData));
                if (result != null)
                {
                    response.CalvaRenResult = Convert(result.CalvaRenResult);
                }

                response.SetStatus(ResponseStatusType.Successful, "");
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Verbindung schließen
                if (dc != null)
                    dc.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Allows modifications before a wheel selection is completed.
        /// </summary>
        /// <param name="request">Contains the database informations and type of object.</param>
        /// <returns>Returns the response.</returns>
        public DoBeforeCompleteWheelSelectionResponse DoBeforeCompleteWheelSelection(DoBeforeCompleteWheelSelectionRequest request)
        {
            DoBeforeCompleteWheelSelectionResponse response = new DoBeforeCompleteWheelSelectionResponse();

            // Request
            if (request == null)
                throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection))
                throw new ArgumentNullException("request.Connection");

            // Verbindung herstellen
            DBConnect dc = null;

            try
            {
                // Verbindung herstellen
                dc = new DBConnect(request.Connection);

                Results.DoBeforeCompleteWheelSelectionResult result = UserExits.DoBeforeCompleteWheelSelection(dc, (UserExits.UserExitType)request.Type, Convert(request.CalvaRenData));
                // Dimensions is set only when the exit returns a non-empty TyreDimensions string;
                // otherwise it stays unset and the call still succeeds. With the default
                // separator, 205-55-16 becomes the three entries 205, 55 and 16, and
                // RemoveEmptyEntries drops the empty piece that 205--55 would otherwise produce.
                if (result != null && !string.IsNullOrEmpty(result.TyreDimensions))
                {
                    // Diese Zeichen werden zum Aufspalten der Reifendimensionen verwendet
                    string separator = "-";

                    // A null or empty Separator keeps the hyphen default; a whitespace separator
                    // such as a single space is used as given, because only IsNullOrEmpty is
                    // tested.
                    if (!string.IsNullOrEmpty(request.Separator))
                    {
                        // Benutzerdefiniertes Trennzeichen verwenden
                        separator = request.Separator;
                    }

                    // Reifendimensionen anhand des Trennzeichens aufsplitten und an den Shop übergeben
                    response.Dimensions = result.TyreDimensions.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
                }

                response.SetStatus(ResponseStatusType.Successful, "");

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Verbindung schließen
                if (dc != null)
                    dc.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Allows modifications before an item is inserted in the basket.
        /// </summary>
        /// <param name="request">Contains the database informations and type of object.</param>
        /// <returns>Returns the response.</returns>
        public DoBeforeInsertIntoBasketResponse DoBeforeInsertIntoBasket(DoBeforeInsertIntoBasketRequest request)
        {
            DoBeforeInsertIntoBasketResponse response = new DoBeforeInsertIntoBasketResponse();

            // Request
            if (request == null)
                throw new ArgumentNullException("request");
            if (string.IsNullOrWhiteSpace(request.Connection))
                throw new ArgumentNullException("request.Connection");

            // Verbindung herstellen
            DBConnect dc = null;

            try
            {
                // Verbindung herstellen
                dc = new DBConnect(request.Connection);

                // All three inputs must be present for any check to run. If one is missing, the
                // whole block is skipped, so neither Result nor the status is set. An unrecognised
                // CheckInsertBasketType still reaches SetStatus below but leaves Result unset.
                if ((request.CustomerNumber > 0) && (request.ItemID > 0) && (!string.IsNullOrWhiteSpace(request.CheckInsertBasketType)))
                {
                    // The item number is looked up from the ID because the lock table and the
                    // offer positions are queried by item number, while the item criteria are
                    // queried by the item ID.
                    string itemNumber = LC.LCFunctions.MasterData.Items.Items.GetItemNumber(dc, request.ItemID);

                    switch (request.CheckInsertBasketType)
                    {
                        // Blocks the insert when at least one row in my$kunden_verkaufssperre
                        // pairs this item number with this customer; a count of zero allows it.
                        case "MY$KUNDEN_VERKAUFSSPERRE":
                            dc.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                            dc.AddParameter("kundennummer", GarletixDBType.Number, request.CustomerNumber);

                            string query = "SELECT COUNT(*) FROM my$kunden_verkaufssperre WHERE artikelnummer=:artikelnummer AND kundennummer=:kundennummer";
                            response.Result = Converter.ParseLong(dc.ExecuteScalar(query)) <= 0;

                            // StatusText holds a key naming the reason and is set only when the
                            // insert is denied.
                            if (!response.Result)
                                response.StatusText = "State_Denied_MYSKUNDEN_VERKAUFSSPERRE";
                            break;
                        // Checks restrictions stored as profile criteria on the item against the
                        // customer's own criteria and order history.
                        case "BESCHRÄNKUNG_ART_PROFKRIT":
                            {
                                // Starts as allowed; each failing check below switches it to
                                // false.
                                response.Result = true;

                                decimal? quantity = null;
                                int? months = null;
                                int? years = null;
                                string gender = string.Empty;
                                bool isOSMember = false;
                                DateTime? salesStartFirst = null;
                                DateTime? salesEndFirst = null;
                                DateTime? salesStartSecond = null;
                                DateTime? salesEndSecond = null;

                                // first get all correct criteria values
                                string baseQuery = "SELECT disp_wert FROM ART_PROFKRIT WHERE artikelinx = :artikelinx AND kriterium = :kriterium";

                                // A new command is created before each lookup and both parameters
                                // are bound again, so every scalar query runs on its own command.
                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_BESCHRAENKUNG_MAX_MENGE");
                                quantity = Converter.ParseDecimalN(dc.ExecuteScalar(baseQuery));

                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_BESCHRAENKUNG_MONATE");
                                months = Converter.ParseIntN(dc.ExecuteScalar(baseQuery));

                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_BESCHRAENKUNG_JAHRE");
                                years = Converter.ParseIntN(dc.ExecuteScalar(baseQuery));

                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_GESCHLECHT_A");
                                gender = Converter.ParseString(dc.ExecuteScalar(baseQuery));

                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_OS_MITGLIED");
                                isOSMember = Converter.ParseBool(dc.ExecuteScalar(baseQuery), true);

                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_VERKAUF1_BEGINN");
                                salesStartFirst = Converter.ParseDateTimeN(dc.ExecuteScalar(baseQuery));

                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_VERKAUF1_ENDE");
                                salesEndFirst = Converter.ParseDateTimeN(dc.ExecuteScalar(baseQuery));

                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_VERKAUF2_BEGINN");
                                salesStartSecond = Converter.ParseDateTimeN(dc.ExecuteScalar(baseQuery));

                                dc.CreateCommand();
                                dc.AddParameter("artikelinx", WELROFEN.DBAccess.GarletixDBType.Long, request.ItemID);
                                dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_VERKAUF2_ENDE");
                                salesEndSecond = Converter.ParseDateTimeN(dc.ExecuteScalar(baseQuery));


                                // Records whether all checks so far have passed; once it is false,
                                // every later check is skipped, so only the first failing check
                                // sets StatusText.
                                bool checkStep = true;
                                // then check values in this exact order (every failed check stops the process)

                                // check gender
                                if (checkStep && !string.IsNullOrWhiteSpace(gender))
                                {
                                    baseQuery = "SELECT wert FROM KUN_PROFKRIT WHERE kundennummer = :kundennummer AND kriterium = :kriterium";

                                    dc.CreateCommand();
                                    dc.AddParameter("kundennummer", WELROFEN.DBAccess.GarletixDBType.Long, request.CustomerNumber);
                                    dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_GESCHLECHT");
                                    string customerGender = Converter.ParseString(dc.ExecuteScalar(baseQuery));

                                    // Exact, case-sensitive string comparison. The required gender
                                    // is returned in response.Gender so the caller can show it.
                                    if (gender != customerGender)
                                    {
                                        response.Result = false;
                                        checkStep = false;
                                        response.StatusText = "State_Denied_BESCHRAENKUNG_ART_PROFKRIT_GENDER";
                                        response.Gender = gender;
                                    }
                                }

                                // check os membership
                                if (checkStep && isOSMember)
                                {
                                    baseQuery = "SELECT wert FROM KUN_PROFKRIT WHERE kundennummer = :kundennummer AND kriterium = :kriterium";

                                    dc.CreateCommand();
                                    dc.AddParameter("kundennummer", WELROFEN.DBAccess.GarletixDBType.Long, request.CustomerNumber);
                                    dc.AddParameter("kriterium", WELROFEN.DBAccess.GarletixDBType.Varchar, "#09_OS-AUSSCHUSSMITGLIED");
                                    bool customerIsOsMember = Converter.ParseBool(dc.ExecuteScalar(baseQuery), true);

                                    if (!customerIsOsMember)
                                    {
                                        response.Result = false;
                                        checkStep = false;
                                        response.StatusText = "State_Denied_BESCHRAENKUNG_ART_PROFKRIT_MEMBERSHIP";
                                    }
                                }

                                // sales period 1 and 2
                                bool checkSalesPeriod = salesStartFirst.HasValue && salesEndFirst.HasValue || salesStartSecond.HasValue && salesEndSecond.HasValue;

                                // A period counts only when both its start and end are set; a
                                // period with one date missing is ignored, and with neither period
                                // complete this check is skipped.
                                if (checkStep && checkSalesPeriod)
                                {
                                    // Assumes a failure until today is found inside one of the
                                    // complete periods.
                                    checkStep = false;

                                    // Today at midnight is compared, and both bounds are
                                    // inclusive: a period ending on the 10th of a month still
                                    // allows the 10th even if the stored end has no time part.
                                    DateTime checkDateTime = DateTime.Today;

                                    if (salesStartFirst.HasValue 
                                        && salesEndFirst.HasValue 
                                        && checkDateTime >= salesStartFirst.Value 
                                        && checkDateTime <= salesEndFirst.Value
                                        || salesStartSecond.HasValue
                                        && salesEndSecond.HasValue
                                        && checkDateTime >= salesStartSecond.Value
                                        && checkDateTime <= salesEndSecond.Value)
                                    {
                                        checkStep = true;
                                    }

                                    if (salesStartFirst.HasValue && salesEndFirst.HasValue && checkDateTime >= salesStartFirst.Value && checkDateTime <= salesEndFirst.Value)
                                    {
                                        checkStep = true;
                                    }

                                    if (!checkStep)
                                    {
                                        response.Result = false;
                                        response.StatusText = "State_Denied_BESCHRAENKUNG_ART_PROFKRIT_PERIOD";
                                    }
                                }

                                // check sales count
                                if (checkStep && quantity.HasValue)
                                {
                                    // A maximum quantity without months or years is not checked,
                                    // because there is no time window to count earlier orders in.
                                    if (months.HasValue || years.HasValue)
                                    {
                                        // first get product quantity
                                        baseQuery = "SELECT SUM(vk_stueck) FROM ANGEBOTSPOSITIONEN WHERE (artikelnummer = :artikelnummer OR artikelnummer IN (SELECT artikelnummer FROM ARTIKELVARIANTEN WHERE variantenartikel IN (SELECT variantenartikel FROM artikelvarianten WHERE artikelnummer = :artikelnummer))) AND nummer IN (SELECT nummer FROM ANGEBOTE WHERE kundennummer = :kundennummer AND auftrag = :auftrag AND eea >= :eea)";

                                        // The sum covers offer positions for this item and for
                                        // every item that shares a variant group with it. Only
                                        // this customer's offers with auftrag bound to 1 and an
                                        // eea value on or after the cutoff are counted.
                                        dc.CreateCommand();
                                        dc.AddParameter("artikelnummer", WELROFEN.DBAccess.GarletixDBType.Varchar, itemNumber);
                                        dc.AddParameter("kundennummer", WELROFEN.DBAccess.GarletixDBType.Long, request.CustomerNumber);
                                        dc.AddParameter("auftrag", WELROFEN.DBAccess.GarletixDBType.Bool, 1);

                                        DateTime date = DateTime.Today;

                                        // The cutoff goes back by both values: months 6 and years
                                        // 1 give a date 18 months before today.
                                        if (months.HasValue)
                                            date = date.AddMonths(months.Value * -1);
                                        if (years.HasValue)
                                            date = date.AddYears(years.Value * -1);

                                        dc.AddParameter("eea", WELROFEN.DBAccess.GarletixDBType.Date, date);
                                        // VariantQuantity is added to the past total, so the limit
                                        // also covers the quantity about to be inserted.
                                        decimal currentQuantity = Converter.ParseDecimalNvl(dc.ExecuteScalar(baseQuery)) + request.VariantQuantity;

                                        // check max quantity
                                        if (quantity < currentQuantity)
                                        {
                                            // Denied only when the total exceeds the maximum. With
                                            // a maximum of 10 and 8 already ordered, adding 2
                                            // gives 10 and is allowed, while adding 3 gives 11 and
                                            // is denied.
                                            response.Result = false;
                                            response.StatusText = "State_Denied_BESCHRAENKUNG_ART_PROFKRIT";

                                            // Reports the window in months using lifted nullable
                                            // arithmetic. Months 6 and years 1 give 18, but months
                                            // 6 with no years value gives null, because a null
                                            // operand makes the whole sum null.
                                            response.Months = months + (years * 12);
                                            response.MaxQuantity = quantity;
                                        }
                                    }     
                                }

                                break;
                            }
                    }

                    // Reached for every CheckInsertBasketType once the inputs are valid; a denial
                    // is signalled through Result and StatusText, not through the status.
                    response.SetStatus(ResponseStatusType.Successful, "");
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Verbindung schließen
                if (dc != null)
                    dc.CloseConnection();
            }

            return response;
        }

        /// <summary>
        /// Copies the item ID and four rim fields into the user-exit type; null in gives null out,
        /// so callers need no null check.
        /// </summary>
        private BRADEREX.CalvaRenData Convert(CalvaRenData data)
        {
            BRADEREX.CalvaRenData result = null;

            if (data != null)
            {
                result = new BRADEREX.CalvaRenData();
                result.ItemID = data.ItemID;
                result.RimDiameter = data.RimDiameter;
                result.RimManufacturer = data.RimManufacturer;
                result.RimModel = data.RimModel;
                result.RimType = data.RimType;
            }

            return result;
        }

        /// <summary>
        /// Maps the user exit's result back to the service type field by field; null stays null.
        /// </summary>
        private CalvaRenResult Convert(BRADEREX.CalvaRenResult data)
        {
            CalvaRenResult result = null;

            if (data != null)
            {
                result = new CalvaRenResult();
                result.Description = data.Description;
                result.NetPrice = data.NetPrice;
                result.PDFName = data.PDFName;
                result.Remark = data.Remark;
            }

            return result;
        }

        /// <summary>
        /// Passes customer, item and exclusive net price to the price-calculation exit; null stays
        /// null.
        /// </summary>
        private Fiat.FiatData Convert(FiatData data)
        {
            Fiat.FiatData result = null;

            if (data != null)
            {
                result = new Fiat.FiatData();
                result.CustomerNumber = data.CustomerNumber;
                result.ItemID = data.ItemID;
                result.NetPriceExclusive = data.NetPriceExclusive;
            }

            return result;
        }

        /// <summary>
        /// Only the exclusive net price is carried back from the price-calculation exit; null stays
        /// null.
        /// </summary>
        private FiatResult Convert(Fiat.FiatResult data)
        {
            FiatResult result = null;

            if (data != null)
            {
                result = new FiatResult();
                result.NetPriceExclusive = data.NetPriceExclusive;
            }

            return result;
        }
    }
}
