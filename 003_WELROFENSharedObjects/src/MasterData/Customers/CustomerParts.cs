using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
    // Parts of a customer that Customer carries.

    /// <summary>A catalog discount of the customer.</summary>
    [DataContract] public class CatalogDiscount { }

    /// <summary>A mailing attribute of the customer.</summary>
    [DataContract] public class MailingAttribute { }

    /// <summary>A contact person of the customer.</summary>
    [DataContract] public class CustomerContactPerson { }

    /// <summary>The special contract of the customer.</summary>
    [DataContract] public class SpecialContract { }

    /// <summary>The credit rating of the customer.</summary>
    [DataContract] public class CreditRating { }
}
