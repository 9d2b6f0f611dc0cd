namespace LC.LCFunctions.MasterData.ContactPersons
{
    /// <summary>
    /// A contact person of a customer (table ANSPRECHPARTNER).
    /// </summary>
    public class ContactPerson
    {
        /// <summary>Key of the contact person (INX); null before it is written.</summary>
        public long? Index { get; set; }
        /// <summary>The customer; null for a contact person of no customer (a guest).</summary>
        public long? CustomerNumber { get; set; }
        public string Salutation { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string AcademicDegree { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>Direct dial (DURCHWAHL).</summary>
        public string PhoneNumber { get; set; }
        public string Street { get; set; }
        public string PostCode { get; set; }
        public string CountryCode { get; set; }
        public string City { get; set; }
        /// <summary>In the web support the person sees only its own processes (CSI_EIGENE_AUFGABEN).</summary>
        public bool WebSupportOnlyOwnTasks { get; set; }
        /// <summary>Password of the web support (CSI_PASSWORT); a '*' in it locks the login.</summary>
        public string WebSupportPassword { get; set; }
        /// <summary>Fax number (TELEFAX).</summary>
        public string FaxNumber { get; set; }
        /// <summary>Mobile phone number (HANDY).</summary>
        public string MobilePhoneNumber { get; set; }
        /// <summary>Form of address (GESCHLECHT).</summary>
        public GenderType Gender { get; set; }
        /// <summary>No mailings are sent to the person (MAILING_GESPERRT).</summary>
        public bool? IsMailingLocked { get; set; }
        /// <summary>The person receives the newsletter (NEWSLETTER).</summary>
        public bool? IsNewsletterEnabled { get; set; }
        /// <summary>Search term (SUCHBEZEICHNUNG).</summary>
        public string SearchCode { get; set; }
        /// <summary>Date of birth (GEBURTSDATUM).</summary>
        public System.DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Form of address of a contact person, stored as its number in ANSPRECHPARTNER.GESCHLECHT.
        /// </summary>
        public enum GenderType
        {
            NO_GENDER = 0,
            Men = 1,
            Women = 2,
            /// <summary>"Dear Sir or Madam": the person stands for a company.</summary>
            Sir = 3
        }
    }
}
