/*
 * Holds one account record: a nullable index, a description, a user name, a password, and
 * signature and replacement key strings.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.AccountData
{
    public class AccountData
    {
        public long? Inx { get; set; }

        public string Description { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string SignatureKey { get; set; }

        public string ReplacementKey { get; set; }
    }
}
