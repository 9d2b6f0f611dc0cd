namespace LC.LCFunctions.MasterData.ContactPersons
{
    /// <summary>
    /// A contact person of a customer (table ANSPRECHPARTNER).
    /// </summary>
    public class ContactPerson
    {
        /// <summary>Key of the contact person (INX).</summary>
        public long Index { get; set; }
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
    }
}
