/*
 * Exposes shop operations for promotional vouchers and gift cards as service methods that share no
 * state between calls. Each method rejects a null request or blank connection string with
 * ArgumentNullException. It then opens its own DBConnect from request.Connection, delegates the
 * lookup or booking to the LC MasterData or Print libraries, and maps the result onto a response
 * DTO. The connection is closed in a finally block. Gift card numbers cross the API in encrypted
 * form: Cryption.Decrypt is applied before library calls and Cryption.Encrypt before numbers are
 * returned. Two private Convert overloads translate library status enums into the API status
 * enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using WELROFEN.DBAccess;
using LC.Globals;
using LC.Globals.DTO;
using LC.Globals.Enumerations.MasterData.GiftCards;
using LC.LCFunctions;
using LC.LCFunctions.MasterData.GiftCards;
using LC.LCFunctions.MasterData.Vouchers;
using LC.LCFunctions.Print;
using WELROFEN.SmartMethods;
using Converter = WELROFEN.SmartMethods.Converter;
using RandomNumberOptions = WELROFEN.SmartMethods.Functions.RandomNumberOptions;
using SystemSettings = LC.Globals.DTO.SystemSettings;

// ReSharper disable CheckNamespace
namespace CyleDor.Shop {
  /// <summary>
  /// Webservice zur Verarbeitung von Gutscheinen
  /// </summary>
  public class Vouchers : IVouchers {
    /// <summary>
    /// Prüft eine Gutscheinnummer auf Verfügbarkeit
    /// </summary>
    /// <param name="request">Anfrage</param>
    /// <exception cref="ArgumentNullException">Wird geworfen, wenn ein Parameter <paramref name="request"/> null  ist.</exception>
    /// <exception cref="WebFaultException{T}">Wird geworfen, wenn keine DB-Verbindung aufgebaut werden kann.</exception>
    public CheckVoucherNumberResponse CheckVoucherNumber(CheckVoucherNumberRequest request) {

      // The response is created before validation, but invalid input throws instead of returning
      // it with a status.
      CheckVoucherNumberResponse response = new CheckVoucherNumberResponse();

      if (request == null)
        throw new ArgumentNullException(nameof(request));
      if (string.IsNullOrWhiteSpace(request.Connection))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.Connection)}");
      if (string.IsNullOrWhiteSpace(request.VoucherNumber))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.VoucherNumber)}");

      // Starts as null so the finally block can skip CloseConnection when the DBConnect
      // constructor itself throws.
      DBConnect db = null;
      try {
        db = new DBConnect(request.Connection);
        // Each of the three branches below overwrites this value, so None only survives if an
        // exception escapes.
        response.CheckStatus = CheckVoucherNumberStatus.None;

        // Looks the voucher up by its number within the requested organisational unit; a null
        // result means not found.
        LC.LCFunctions.MasterData.Vouchers.Voucher lcVoucher = LC.LCFunctions.MasterData.Vouchers.Vouchers.Get(db, request.VoucherNumber, request.OUNumber);
        if (lcVoucher != null) {
          // Passes when multiple redemption is explicitly true, with a null flag counting as
          // false, or when this customer has not used the number yet. Example: flag null and
          // AlreadyUsed true gives VoucherCodeAlreadyUsed.
          if ((lcVoucher.MultipleRedemptionAllowed.HasValue && lcVoucher.MultipleRedemptionAllowed.Value) || !LC.LCFunctions.MasterData.Vouchers.Vouchers.AlreadyUsed(db, lcVoucher.VoucherNumber, request.CustomerNumber)) {
            response.Vouchers = new List<Voucher>();
            // Only type 1 produces entries. Any other type still ends in Success, but with an
            // empty Vouchers list.
            switch (lcVoucher.Type) {
              case 1:
                // A voucher carrying both Percent and Amount yields two entries with the same
                // VoucherNumber. Example: Percent 10 and Amount 5 give one PromoPercent entry of
                // 10 and one PromoAmount entry of 5.
                if (lcVoucher.Percent.HasValue) {
                  response.Vouchers.Add(new Voucher() {
                    ItemNumber = lcVoucher.ItemNumber,
                    Value = lcVoucher.Percent,
                    Type = VoucherType.PromoPercent,
                    Begin = lcVoucher.Begin,
                    End = lcVoucher.End,
                    OUNumber = lcVoucher.OUNumber,
                    VoucherNumber = lcVoucher.VoucherNumber,
                    MinimumAmount = lcVoucher.MinimumAmount
                  });
                }
                if (lcVoucher.Amount.HasValue) {
                  response.Vouchers.Add(new Voucher() {
                    ItemNumber = lcVoucher.ItemNumber,
                    Value = lcVoucher.Amount,
                    Type = VoucherType.PromoAmount,
                    Begin = lcVoucher.Begin,
                    End = lcVoucher.End,
                    OUNumber = lcVoucher.OUNumber,
                    VoucherNumber = lcVoucher.VoucherNumber,
                    MinimumAmount = lcVoucher.MinimumAmount
                  });
                }
                break;
            }

            response.CheckStatus = CheckVoucherNumberStatus.Success;
            // SetStatus(OK) is called only in this branch. The already-used and not-found outcomes
            // are reported solely through CheckStatus.
            response.SetStatus(ResponseStatusType.OK);
          } else {
            response.CheckStatus = CheckVoucherNumberStatus.VoucherCodeAlreadyUsed;
          }
        } else {
          response.CheckStatus = CheckVoucherNumberStatus.VoucherCodeNotFound;
        }

      } finally {
        if (db != null)
          db.CloseConnection();
      }

      return response;
    }

    /// <summary>
    /// Ermittelt alle Aktionsvouchers. Wenn eine Mandantennummer angegeben wurde, wird diejenige für den aktuellen Mandanten verwendet.
    /// Ansonsten wird der generelle verwendet 
    /// </summary>
    /// <param name="request">Anfrage</param>
    /// <exception cref="ArgumentNullException">Wird geworfen, wenn ein Parameter <paramref name="request"/> null  ist.</exception>
    /// <exception cref="WebFaultException{T}">Wird geworfen, wenn keine DB-Verbindung aufgebaut werden kann.</exception>
    public GetVouchersResponse GetVouchers(GetVouchersRequest request) {
      // Lists all promotional vouchers without any per-customer usage check. The mapping matches
      // CheckVoucherNumber, so type-1 vouchers with both values produce two entries.
      GetVouchersResponse response = new GetVouchersResponse();

      if (request == null)
        throw new ArgumentNullException(nameof(request));
      if (string.IsNullOrWhiteSpace(request.Connection))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.Connection)}");

      DBConnect db = null;
      try {
        db = new DBConnect(request.Connection);
        // The OUNumber filter is handed to GetAll unchanged.
        List<LC.LCFunctions.MasterData.Vouchers.Voucher> vouchers = LC.LCFunctions.MasterData.Vouchers.Vouchers.GetAll(db, request.OUNumber);
        // A null result leaves response.Vouchers null. An empty list gives an empty Vouchers list.
        if (vouchers != null) {
          response.Vouchers = new List<Voucher>();

          foreach (LC.LCFunctions.MasterData.Vouchers.Voucher lcVoucher in vouchers) {
            switch (lcVoucher.Type) {
              case 1:
                if (lcVoucher.Percent.HasValue) {
                  response.Vouchers.Add(new Voucher() {
                    ItemNumber = lcVoucher.ItemNumber,
                    Value = lcVoucher.Percent,
                    Type = VoucherType.PromoPercent,
                    Begin = lcVoucher.Begin,
                    End = lcVoucher.End,
                    OUNumber = lcVoucher.OUNumber,
                    VoucherNumber = lcVoucher.VoucherNumber,
                    MinimumAmount = lcVoucher.MinimumAmount
                  });
                }
                if (lcVoucher.Amount.HasValue) {
                  response.Vouchers.Add(new Voucher() {
                    ItemNumber = lcVoucher.ItemNumber,
                    Value = lcVoucher.Amount,
                    Type = VoucherType.PromoAmount,
                    Begin = lcVoucher.Begin,
                    End = lcVoucher.End,
                    OUNumber = lcVoucher.OUNumber,
                    VoucherNumber = lcVoucher.VoucherNumber,
                    MinimumAmount = lcVoucher.MinimumAmount
                  });
                }
                break;
            }
          }
        }

      } finally {
        if (db != null)
          db.CloseConnection();
      }

      return response;
    }

    /// <summary>
    /// Ermittelt ob der angegebene Betrag von der Geschenkkarte eingelöst werden kann, oder ob der zu diesem Zeitpunkt tatsächlich verfügbare Betrag genutzt werden kann.
    /// </summary>
    /// <param name="request"></param>
    public IsGiftCardRedeemableResponse IsGiftCardRedeemable(IsGiftCardRedeemableRequest request) {
      // Only checks redeemability; no amount is booked off the card here.
      IsGiftCardRedeemableResponse response = new IsGiftCardRedeemableResponse();

      if (request == null)
        throw new ArgumentNullException(nameof(request));
      if (string.IsNullOrWhiteSpace(request.Connection))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.Connection)}");
      if (string.IsNullOrWhiteSpace(request.GiftCardNumber))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.GiftCardNumber)}");

      DBConnect db = null;
      try {
        db = new DBConnect(request.Connection);
        // System settings are read from the same connection before the amount check and are passed
        // to the gift card library.
        SystemSettings settings = Core.GetSystemSettings(db);
        // A zero or negative amount returns AmountInvalid without touching the card.
        // GiftCardNumber, Amount and AvailableAmount then stay unset.
        if (request.Amount > 0) {
          decimal availableAmount;
          RedeemStatus status;
          // The caller's encrypted number is decrypted for the lookup. IsRedeemable reports the
          // currently available amount and a status through its out parameters.
          LC.LCFunctions.MasterData.GiftCards.GiftCards.IsRedeemable(db, settings, Cryption.Decrypt(request.GiftCardNumber), request.Amount, out availableAmount, out status);
          // The number is echoed in the encrypted form the caller sent.
          response.GiftCardNumber = request.GiftCardNumber;
          response.Amount = request.Amount;
          response.AvailableAmount = availableAmount;
          response.RedeemStatus = Convert(status);
        } else {
          response.RedeemStatus = RedeemGiftCardStatus.AmountInvalid;
        }
      } finally {
        db?.CloseConnection();
      }

      return response;
    }

    /// <summary>
    /// So viel wie möglich von dieser Geschenkkarte einlösen.
    /// </summary>
    /// <param name="request"></param>
    /// <exception cref="ArgumentNullException">Wird geworfen, wenn ein Parameter <paramref name="request"/> null  ist.</exception>
    /// <exception cref="WebFaultException{T}">Wird geworfen, wenn keine DB-Verbindung aufgebaut werden kann.</exception>
    public RedeemGiftCardResponse RedeemGiftCard(RedeemGiftCardRequest request) {
      // Follows the same flow as IsGiftCardRedeemable, but calls Redeem, which also receives the
      // caller's GiftCardReference.
      RedeemGiftCardResponse response = new RedeemGiftCardResponse();

      if (request == null)
        throw new ArgumentNullException(nameof(request));
      if (string.IsNullOrWhiteSpace(request.Connection))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.Connection)}");
      if (string.IsNullOrWhiteSpace(request.GiftCardNumber))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.GiftCardNumber)}");

      DBConnect db = null;
      try {
        db = new DBConnect(request.Connection);
        SystemSettings settings = Core.GetSystemSettings(db);
        // Non-positive amounts are answered with AmountInvalid before any booking is attempted.
        if (request.Amount > 0) {
          decimal availableAmount;
          RedeemStatus status;
          // AvailableAmount and RedeemStatus in the response come from Redeem's out parameters,
          // not from the requested amount.
          LC.LCFunctions.MasterData.GiftCards.GiftCards.Redeem(db, settings, Cryption.Decrypt(request.GiftCardNumber), request.Amount, true, out availableAmount, out status, null, request.GiftCardReference);
          response.GiftCardNumber = request.GiftCardNumber;
          response.Amount = request.Amount;
          response.AvailableAmount = availableAmount;
          response.RedeemStatus = Convert(status);
        } else {
          response.RedeemStatus = RedeemGiftCardStatus.AmountInvalid;
        }


        // Returning inside try still runs the finally block, so the connection is closed on this
        // path too.
        return response;
      } finally {
        db?.CloseConnection();
      }
    }


    /// <summary>
    /// Wandelt von der binären in die API-Beschreibung des Status um.
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    private RedeemGiftCardStatus Convert(RedeemStatus status) {
      // Rejected is the fallback for any RedeemStatus value not listed in the switch.
      RedeemGiftCardStatus result = RedeemGiftCardStatus.Rejected;

      switch (status) {
        case RedeemStatus.Error:
          result = RedeemGiftCardStatus.Error;
          break;
        case RedeemStatus.InsufficientFunds:
          result = RedeemGiftCardStatus.InsufficientFunds;
          break;
        case RedeemStatus.NumberNotFound:
          result = RedeemGiftCardStatus.NumberNotFound;
          break;
        case RedeemStatus.Rejected:
          result = RedeemGiftCardStatus.Rejected;
          break;
        case RedeemStatus.Success:
          result = RedeemGiftCardStatus.Success;
          break;
      }

      return result;
    }


    /// <summary>
    /// Storniert die Geschenkkarte mit der interen Erstellungsreferenz.
    /// </summary>
    /// <param name="request"></param>
    public CancelGiftCardResponse CancelGiftCard(CancelGiftCardRequest request) {
      // Cancels by the gift card reference rather than by the card number, so no decryption
      // happens here.
      CancelGiftCardResponse response = new CancelGiftCardResponse();

      if (request == null)
        throw new ArgumentNullException(nameof(request));
      if (string.IsNullOrWhiteSpace(request.Connection))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.Connection)}");
      if (string.IsNullOrWhiteSpace(request.GiftCardReference))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.GiftCardReference)}");

      DBConnect db = null;
      try {
        db = new DBConnect(request.Connection);
        SystemSettings settings = Core.GetSystemSettings(db);

        CancelStatus cancelStatus;
        // The outcome is only available through cancelStatus; Cancel's own return value is not
        // used.
        LC.LCFunctions.MasterData.GiftCards.GiftCards.Cancel(db, settings, request.GiftCardReference, out cancelStatus);
        response.CancelStatus = Convert(cancelStatus);
      } finally {
        db?.CloseConnection();
      }


      return response;
    }

    /// <summary>
    /// Wandelt von der binären in die API-Beschreibung des Status um.
    /// </summary>
    /// <param name="status"></param>
    /// <returns></returns>
    private CancelGiftCardStatus Convert(CancelStatus status) {
      // Rejected is the fallback for any CancelStatus value not listed below.
      CancelGiftCardStatus result = CancelGiftCardStatus.Rejected;

      switch (status) {
        case CancelStatus.Error:
          result = CancelGiftCardStatus.Error;
          break;
        case CancelStatus.GiftCardReferenceNotFound:
          result = CancelGiftCardStatus.ReferenceNotFound;
          break;
        case CancelStatus.Rejected:
          result = CancelGiftCardStatus.Rejected;
          break;
        case CancelStatus.Success:
          result = CancelGiftCardStatus.Success;
          break;
      }

      return result;
    }


    /// <summary>
    /// Erstellt eine neue Geschenkkarte mit dem Wert von der Position, wenn das erste Mal angefordert ist.
    /// </summary>
    /// <param name="request">Anfrage</param>
    public CreateGiftCardResponse CreateGiftCard(CreateGiftCardRequest request) {
      // Creates at most one gift card per order item. A repeated request returns the number that
      // already exists.
      CreateGiftCardResponse response = new CreateGiftCardResponse();
      if (request == null)
        throw new ArgumentNullException(nameof(request));
      if (string.IsNullOrWhiteSpace(request.Connection))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.Connection)}");

      DBConnect db = null;
      try {
        db = new DBConnect(request.Connection);
        SystemSettings settings = Core.GetSystemSettings(db);

        // Reads customer, order number and gross total of the position whose index and reference
        // match. Orders whose gesperrt column is non-zero are excluded, with NULL treated as 0.
        string sqlOrder = @"SELECT a.kundennummer, a.angebotsnummer, p.gesamtpreis_inkl FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND p.aposinx = :aposinx AND NVL(a.gesperrt, 0) = 0 AND p.ss_referenz = :ss_referenz";
        db.CreateCommand();
        db.AddParameter("aposinx", GarletixDBType.Number, request.OrderItemIndex);
        // The item ID is bound as text because ss_referenz is compared as a string column.
        db.AddParameter("ss_referenz", GarletixDBType.Varchar, request.OrderItemID.ToString());
        // Only the first returned row is used below.
        System.Data.DataTable dOrder = db.FillTable(sqlOrder);
        if (dOrder.HasValues()) {
          long? customerNumber = dOrder.Rows[0]["KUNDENNUMMER"].ParseLongN();
          long? orderNumber = dOrder.Rows[0]["ANGEBOTSNUMMER"].ParseLongN();
          decimal? value = dOrder.Rows[0]["GESAMTPREIS_INKL"].ParseDecimalN();
          string giftCardNumber = null;

          // The existing-card check matches the voucher table on the position index alone.
          string sqlGiftCardNumber = "SELECT g.gutscheinnummer FROM gutscheine g, angebotspositionen p WHERE g.aposinx = p.aposinx AND g.aposinx = :aposinx";

          // A fresh command is created so the parameters of the order query are not reused.
          db.CreateCommand();
          db.AddParameter("aposinx", GarletixDBType.Number, request.OrderItemIndex);
          giftCardNumber = db.ExecuteScalar(sqlGiftCardNumber).ParseStringN();

          // If a number is already stored, it is returned encrypted with GiftCardAlreadyRedeemed
          // and the method ends early; the finally block still closes the connection.
          if (!giftCardNumber.IsNullOrEmpty()) {
            // Gutscheinnummer existiert bereits.
            response.GiftCardNumber = Cryption.Encrypt(giftCardNumber);
            response.SetStatus(ResponseStatusType.GiftCardAlreadyRedeemed);
            return response;
          }

          // All three values from the order row are required. If any is null, the response is
          // returned as created.
          if (customerNumber.HasValue && orderNumber.HasValue && value.HasValue) {
            // useDigits stays true only when none of the four character flags is set. In that case
            // the options are replaced by upper case, lower case and digits. Example: only
            // NumberUseDigits set gives Digits alone.
            RandomNumberOptions rndOptions = RandomNumberOptions.None;
            bool useDigits = true;
            if (request.NumberUseDigits) {
              rndOptions |= RandomNumberOptions.Digits;
              useDigits = false;
            }
            if (request.NumberUseLowerCase) {
              rndOptions |= RandomNumberOptions.LowerCase;
              useDigits = false;
            }
            if (request.NumberUseUpperCase) {
              rndOptions |= RandomNumberOptions.UpperCase;
              useDigits = false;
            }
            if (request.NumberUseSpecialCharacters) {
              rndOptions |= RandomNumberOptions.SpecialCharacters;
              useDigits = false;
            }

            if (useDigits)
              rndOptions = RandomNumberOptions.UpperCase | RandomNumberOptions.LowerCase | RandomNumberOptions.Digits;

            // The card value is the position's gross total. The number length defaults to 10 when
            // none is requested. The new card id and create status are discarded.
            bool result = LC.LCFunctions.MasterData.GiftCards.GiftCards.Create(db, settings, value.Value, customerNumber, orderNumber, request.OrderItemIndex, request.NumberLength.GetValueOrDefault(10), rndOptions, false, out string giftCardNr, out long _, out CreateStatus _);
            // Only a successful create sets the encrypted number and OK.
            if (result) {
              response.GiftCardNumber = Cryption.Encrypt(giftCardNr);
              response.SetStatus(ResponseStatusType.OK);
            }
          }
        }
      } finally {
        db?.CloseConnection();
      }

      return response;
    }


    /// <summary>
    /// Liefert alle Geschenkkarten des Kunden.
    /// </summary>
    /// <param name="request"></param>
    /// <exception cref="ArgumentNullException">request</exception>
    /// <exception cref="WebFaultException{LCServiceError}">Wenn eine DB-Verbindung nicht aufgebaut werden konnte.</exception>
    public GetCustomerGiftCardsResponse GetCustomerGiftCards(GetCustomerGiftCardsRequest request) {
      // Lists the stored gift cards of one customer with their amounts.
      GetCustomerGiftCardsResponse response = new GetCustomerGiftCardsResponse();

      if (request == null)
        throw new ArgumentNullException(nameof(request));
      if (string.IsNullOrWhiteSpace(request.Connection))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.Connection)}");
      DBConnect db = null;
      try {
        db = new DBConnect(request.Connection);

        List<CustomerGiftCard> customerGiftCards = LC.LCFunctions.MasterData.GiftCards.GiftCards.GetForCustomer(db, request.CustomerNumber);
        // When HasValues is false, CustomerGiftCards stays null instead of becoming an empty list.
        if (customerGiftCards.HasValues()) {
          response.CustomerGiftCards = new List<GiftCard>();
          // Entries without an amount or with a blank number are skipped.
          foreach (CustomerGiftCard customerGiftCard in customerGiftCards.Where(x => x.Amount.HasValue && !string.IsNullOrWhiteSpace(x.Number))) {
            // The number is copied as GetForCustomer returns it, with no Cryption.Encrypt call
            // here.
            response.CustomerGiftCards.Add(new GiftCard() {
              Amount = customerGiftCard.Amount.Value,
              GiftCardNumber = customerGiftCard.Number
            });
          }
        }
      } finally {
        db?.CloseConnection();
      }

      return response;
    }


    /// <summary>
    /// Liefert ein PDF-Dokument für die angegebene Geschenkkarte.
    /// </summary>
    /// <param name="request">Anfrage</param>
    /// <exception cref="ArgumentNullException">request</exception>
    /// <exception cref="WebFaultException{LCServiceError}">Wenn eine DB-Verbindung nicht aufgebaut werden konnte.</exception>
    public GetGiftCardPrintoutResponse GetGiftCardPrintout(GetGiftCardPrintoutRequest request) {
      // Renders the gift card printout for one order item to a PDF and returns it compressed in
      // response.Data.
      GetGiftCardPrintoutResponse response = new GetGiftCardPrintoutResponse();

      if (request == null)
        throw new ArgumentNullException(nameof(request));
      if (string.IsNullOrWhiteSpace(request.Connection))
        throw new ArgumentNullException($"{nameof(request)}.{nameof(request.Connection)}");

      DBConnect db = null;
      try {
        db = new DBConnect(request.Connection);
        SystemSettings settings = Core.GetSystemSettings(db);
        // Cleared when the order number does not exist, which skips all report work and leaves
        // OrderNotFound as the status.
        bool valid = true;
        // prüfe ob es einen Vorgang gibt
        string sqlCheck = "SELECT angebotsnummer FROM angebote WHERE angebotsnummer = :angebotsnummer";
        db.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
        if (!db.Exists(sqlCheck)) {
          response.SetStatus(ResponseStatusType.OrderNotFound);
          valid = false;
        }
        // Clears the existence-check command so the same parameter name can be bound again for the
        // next query.
        db.ClearCommand();

        if (valid) {
          // Layout acts as a path prefix. Example: "Shop/" gives "Shop/GiftCard1.rpx", and null
          // gives "GiftCard1.rpx".
          string filePath = request.Layout ?? string.Empty;
          string layoutPath = $@"{filePath}GiftCard1.rpx";
          string language = null;

          string currentPath = AppDomain.CurrentDomain.BaseDirectory;
          // Layout files are resolved inside the Reports folder under the application base
          // directory.
          string reportPath = System.IO.Path.Combine(currentPath, "Reports");

          string sqlOrder = "SELECT mdtnr, sprache FROM angebote WHERE angebotsnummer = :angebotsnummer";
          db.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber);
          System.Data.DataTable dataTable = db.FillTable(sqlOrder);
          if (dataTable.HasValues()) {
            int? mdtnr = dataTable.Rows[0]["MDTNR"].ParseIntN();
            language = dataTable.Rows[0]["SPRACHE"].ParseStringN();
            if (mdtnr.HasValue) {
              // A tenant-specific layout is preferred when it exists. Example: mdtnr 3 and prefix
              // "Shop/" try "Reports/3Shop/GiftCard1.rpx" and fall back to the generic file.
              if (System.IO.File.Exists(System.IO.Path.Combine(reportPath, mdtnr.Value + layoutPath)))
                layoutPath = mdtnr.Value + layoutPath;
            }
          }
          // From here layoutPath is an absolute path used for the existence check and LoadLayout.
          layoutPath = System.IO.Path.Combine(reportPath, layoutPath);

          bool success = false;
          GrapeCity.ActiveReports.SectionReport report = null;
          bool fileExists = System.IO.File.Exists(layoutPath);
          // When the print source has no data, no report is built and the response keeps its
          // initial status.
          System.Data.DataSet dataSet = LC.LCFunctions.Print.GiftCard.GetPrintSource(db, settings, request.OrderNumber, request.OrderItemIndex);
          // Keine Daten? => keine Drucksachen!
          if (dataSet.HasValues()) {
            if (fileExists) {
              report = new GrapeCity.ActiveReports.SectionReport();
              report.LoadLayout(layoutPath);
              report.DataSource = dataSet;
              // The report binds to the GUTSCHEINE table of the print data set.
              report.DataMember = "GUTSCHEINE";
              report.Fields.Add("DOCUMENT_TITLE");
              // The document title comes from Languages by text number, with "Gutschein" as the
              // fallback text.
              report.Fields["DOCUMENT_TITLE"].Value = Languages.GetText(9050, "Gutschein");
            } else {
              // Data without a layout file throws ReportException out of the method; the finally
              // block still closes the connection.
              throw new GrapeCity.ActiveReports.ReportException("No layout defined for gift card confirmation");
            }
            success = true;
          }

          if (report != null && success) {
            // Passed by ref, so InitReport may replace the report instance used below.
            Core.InitReport(db, ref report);
            // Adds title data to the data set for the order's language. This runs before the
            // ReportFunctions calls, which read the same data set.
            PrintFunctions.AddDokTitel(db, dataSet, language);
            CyleDor.Shop.Common.ReportFunctions.SetDocTitles(report, dataSet);
            CyleDor.Shop.Common.ReportFunctions.SetStaticFields(report, dataSet);
            CyleDor.Shop.Common.ReportFunctions.AddStaticFields(report, dataSet);
            // Run is called only after the layout, data source and all fields are in place,
            // because it produces report.Document for the export.
            report.Run();

            GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport pdfExport = new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport();
            using (pdfExport) {
              pdfExport.NeverEmbedFonts = string.Empty;
              using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                pdfExport.Export(report.Document, ms);
                if (ms != null) {
                    // The PDF bytes are compressed with Compression.Compress, so callers must
                    // decompress Data before use.
                    response.Data = CyleDor.Common.Compression.Compress(ms.ToArray());
                    response.SetStatus(ResponseStatusType.OK);
                }
              }
            }

            if (report != null) {
              // The generated document and the report are disposed once the PDF bytes have been
              // copied out.
              report.Document?.Dispose();
              report.Dispose();
            }

          }
        }
      } finally {
        db?.CloseConnection();
      }

      return response;
    }
  }
}
