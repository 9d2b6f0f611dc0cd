namespace LC.LCFunctions.Shipment
{
    /// <summary>
    /// An address a shipment goes from or to.
    /// </summary>
    public class AddressInfo
    {
        public string Name1 { get; set; }

        public string Street { get; set; }

        public string PostCode { get; set; }

        public string City { get; set; }

        public string IsoCountryCode { get; set; }

        public string EMail { get; set; }
    }

    /// <summary>
    /// What a carrier returns for a label: the label file or the error.
    /// </summary>
    public class LabelResult
    {
        public byte[] LabelContent { get; set; }

        public string ErrorMessage { get; set; }
    }
}
