using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{
    /// <summary>A contact person as IContactPersons reads, creates and updates it.</summary>
    [DataContract] public class ContactPerson { }

    /// <summary>A contact person that may be a duplicate of another.</summary>
    [DataContract] public class DuplicateContactPerson { }
}
