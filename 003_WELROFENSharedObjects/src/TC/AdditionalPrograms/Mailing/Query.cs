/*
 * Plain filter classes, with no serialization attributes, describe which records a mailing should
 * pick. Query groups one filter each for customers, suppliers and contacts, and
 * GetAssignmentRequest carries it. CustomerQuery and SupplierQuery both inherit the shared
 * Generals filter, and CustomerQuery adds lists of its own, while ContactQuery stands alone. Every
 * property other than the plain bool flags can be null, so an unset filter stays null.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    /// <summary>
    /// Each of the three sub-queries is a separate reference and may be left null.
    /// </summary>
    public class Query
    {
        #region Properties

        public CustomerQuery Customer { get; set; }

        public SupplierQuery Supplier { get; set; }

        public ContactQuery Contact { get; set; }

        #endregion
    }

    public class Generals
    {
        #region Properties

        public long? Number { get; set; }

        public string Name { get; set; }

        public List<string> Attribute1 { get; set; }

        public List<string> Attribute2 { get; set; }

        public List<string> Attribute3 { get; set; }

        public string Country { get; set; }

        public string City { get; set; }

        public string FromPostcode { get; set; }

        public string ToPostcode { get; set; }

        /// <summary>
        /// Each From/To pair below is a nullable decimal, so either bound can be left null.
        /// </summary>
        public decimal? FromCurrentSalesAmount { get; set; }

        public decimal? ToCurrentSalesAmount { get; set; }

        public decimal? FromLastYearSalesAmount { get; set; }

        public decimal? ToLastYearSalesAmount { get; set; }

        public bool WithContacts { get; set; }

        #endregion
    }

    public class CustomerQuery : Generals
    {
        #region Properties

        public List<long> SalesRepNumbers { get; set; }

        public List<string> Regions { get; set; }

        public List<long> DiscountGroups { get; set; }

        public List<Profiling> Profiling { get; set; }

        #endregion
    }

    /// <summary>
    /// Adds no members, so a supplier filter has exactly the Generals properties.
    /// </summary>
    public class SupplierQuery : Generals
    {

    }

    public class ContactQuery
    {
        #region Properties

        public List<string> Salutations { get; set; }

        public List<string> Titles { get; set; }

        /// <summary>
        /// These are three separate flags; nothing here stops all three, or none of them, from
        /// being set.
        /// </summary>
        public bool IsMale { get; set; }

        public bool IsFemale { get; set; }

        public bool IsGeneral { get; set; }

        public List<string> Functions { get; set; }

        public List<string> Departments { get; set; }

        public List<string> Assortments { get; set; }

        public List<string> Hobbies { get; set; }

        public DateTime? FromBirthday { get; set; }

        public DateTime? ToBirthday { get; set; }

        public DateTime? FromLastVisit { get; set; }

        public DateTime? ToLastVisit { get; set; }

        public DateTime? FromNextVisit { get; set; }

        public DateTime? ToNextVisit { get; set; }

        public bool WithSystemContact { get; set; }

        public List<string> MailingActivities { get; set; }

        public List<string> MailingAttributes { get; set; }

        public List<Profiling> Profiling { get; set; }

        /// <summary>
        /// Nullable bools give three states, null, true and false, unlike the plain bool flags
        /// above.
        /// </summary>
        public bool? Newsletter { get; set; }

        public bool? MailingStop { get; set; }

        #endregion
    }

    /// <summary>
    /// A pair of strings, criterion and value; both CustomerQuery and ContactQuery hold lists of
    /// these.
    /// </summary>
    public class Profiling
    {
        #region Properties

        public string Criteria { get; set; }

        public string Value { get; set; }

        #endregion
    }
}
