using System;

namespace LC.LCFunctions.DTO
{
    /// <summary>
    /// The head data of a document (offer/order: table ANGEBOTE).
    /// </summary>
    public class GlobalHeadData
    {
        /// <summary>The document's index (NUMMER).</summary>
        public double Inx { get; set; }

        /// <summary>The document number (ANGEBOTSNUMMER).</summary>
        public double DokumentNummer { get; set; }

        public double Kundennummer { get; set; }

        /// <summary>The address of the document.</summary>
        public AddressInfo Adresse { get; set; }

        public string Kennwort { get; set; }

        public DateTime? LieferDatum { get; set; }

        public string Lieferbedingungen { get; set; }

        public string Zahlungsbedingungen { get; set; }

        public string Versandart { get; set; }

        /// <summary>The customer's purchase order number (BESTELLNUMMER).</summary>
        public string ExterneBestellnummer { get; set; }

        /// <summary>Whether a delivery note is a consignment note (LIEFERSCHEINE.KOMMISSIONSSCHEIN 1).</summary>
        public bool IstKommissionsschein { get; set; }
    }
}
