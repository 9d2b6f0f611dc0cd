using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

using WELROFEN.DBAccess;
using VatRegValidation = WELROFEN.SharedObjects.MasterData.VAT.VatRegValidation;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.ShippingTypes
{
    /// <summary>
    /// The carriers a shipping type can go with (the value is the carrier's key in the table
    /// VERSANDDIENSTLEISTER).
    /// </summary>
    public enum ShippingTypeCarrier
    {
        T_DPD = 1
    }
}
