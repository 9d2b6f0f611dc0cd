using System;

namespace WELROFEN.SharedObjects.MasterData.Shipping
{
    /// <summary>
    /// Transportart
    /// </summary>
    [Serializable]
    public class ShippingType
    {
        /// <summary>
        /// Abholung
        /// </summary>
        /// <value>True wenn die Auftragsposition eine Abholungsposition ist.</value>
        public bool IsPickup { get; set; }

        /// <summary>
        /// Datenfernübertragung via AUTOCONSIG
        /// </summary>
        /// <value>Ist über eine Transportart DFUe per AUTOCONSIG möglich.</value>
        public bool IsAutoConsignment { get; set; }

        /// <summary>
        /// UserInfo für den autoconsig.txt
        /// </summary>
        /// <value>UserInfo</value>
        public string UserInfo { get; set; }

        /// <summary>
        /// EmailSubject für den autoconsig.txt
        /// </summary>
        /// <value>EmailSubject</value>
        public string EmailSubject { get; set; }

        /// <summary>
        /// EDI-Kürzel
        /// </summary>
        /// <value>EDI-Kürzel</value>
        public string EdiShortcut { get; set; }

        /// <summary>
        /// E-Mail-Adresse, an die die AUTOCONSIG.txt versendet wird.
        /// </summary>
        /// <remarks>Die Adresse wird auch per DFUe mit übertragen.</remarks>
        /// <value>E-Mail-Adresse.</value>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Exportdatei
        /// </summary>
        /// <value>Name einer Exportdatei</value>
        public string Exportfile { get; set; }

        /// <summary>
        /// Benutzername bei Datenfernübertragung
        /// </summary>
        /// <value>Benutzername bei Datenfernübertragung</value>
        public string FtpUsername { get; set; }

        /// <summary>
        /// Passwort bei Datenfernübertragung
        /// </summary>
        /// <value>Passwort bei Datenfernübertragung</value>
        public string FtpPassword { get; set; }

        /// <summary>
        /// Schlüsseldatei bei Datenfernübertragung
        /// </summary>
        /// <value>Schlüsseldatei bei Datenfernübertragung</value>
        public string FtpPpkFile { get; set; }

        /// <summary>
        /// FTP-Server bei Datenfernübertragung
        /// </summary>
        public string FtpServer { get; set; }

        /// <summary>
        /// Upload zum Tradecenter-Server statt zum FTP-Server
        /// </summary>
        public bool FtpUploadWithTCServer { get; set; }

        /// <summary>
        /// Verschlüsselung bei der Datenfernübertragung
        /// </summary>
        public ShippingTypeEncoding Encoding { get; set; }

        /// <summary>
        /// Standarddruckformular für den Versandnachweis via Versand zu dieser Transportart
        /// </summary>
        public string ShippingListDefaulPrintLayout { get; set; }

        /// <summary>
        /// Kennzeichen für Nachnahmen.
        /// </summary>
        /// <value>Kennzeichen für Nachnahmen.</value>
        public bool IsCashOnDelivery { get; set; }
        /// <summary>
        /// Kept as raw text. The type is [Serializable], so every field goes into the serialized
        /// form, and renaming a property changes it.
        /// </summary>
        public string CashOnDeliveryXML { get; set; }
        /// <summary>
        /// Nullable, so "no value given" stays distinct from zero.
        /// </summary>
        public int? CountCollies { get; set; }
        /// <summary>
        /// Priority
        /// </summary>
        /// <value>Priority.</value>
        public int? Priority { get; set; }
        /// <summary>
        /// Plain strings with no format enforced here. Callers must handle null as well as empty.
        /// </summary>
        public string TrackingLink { get; set; }
        public string TransportChannel { get; set; }
        /// <summary>
        /// Name der Transportart
        /// </summary>
        /// <value>Name der Transportart</value>
        public string Name { get; set; }
        /// <summary>
        /// Spediteur
        /// </summary>
        /// <value>Spediteur</value>
        public ShippingTypeCarrier Carrier { get; set; }
        /// <summary>
        /// Im Webshop verfügbar
        /// </summary>
        /// <value>Wenn gesetzt ist die Versandart im WebShop verfügbar.</value>
        public bool IsWeb { get; set; }
        /// <summary>
        /// These flags default to false when unset. An object built without them therefore has all
        /// of these options off.
        /// </summary>
        public bool AutoSplitWeight { get; set; }
        public bool UseNetWeightForCalculation { get; set; }
        public bool NoInvoiceForShipping { get; set; }
        /// <summary>
        /// An enum property. Its default is the member with value zero, so a new ShippingType
        /// silently gets that print method.
        /// </summary>
        public ShippingPrintMethod PrintMethod { get; set; }
        /// <summary>
        /// Defaults to false, so colli input is optional unless this is explicitly set.
        /// </summary>
        public bool MandatoryColliesInput { get; set; }
    }
}
