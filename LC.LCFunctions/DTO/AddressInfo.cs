namespace LC.LCFunctions.DTO
{
    /// <summary>
    /// An address as the ERP keeps it (names, street, post office box, post code, place, country,
    /// VAT registration, phone and e-mail).
    /// </summary>
    public class AddressInfo
    {
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        /// <summary>For the attention of (z. Hd.).</summary>
        public string Zhd { get; set; }
        public string Strasse { get; set; }
        public string Postfach { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        /// <summary>The country code.</summary>
        public string Land { get; set; }
        /// <summary>The VAT registration number.</summary>
        public string UID_Code { get; set; }
        /// <summary>The country of the VAT registration number.</summary>
        public string UID_Land { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
    }
}
