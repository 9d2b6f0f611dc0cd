/*
 * Holds a database alias with visibility and demo flags; it lacks DataContract, so all its public
 * properties get serialized.
 */
namespace WELROFEN.SharedObjects.Global.LogInOff
{
    public class DatabaseInfo
    {
        #region dataMember

        public string Alias { get; set; }

        public bool IsVisible { get; set; }

        public bool IsDemoDatabase { get; set; }

        #endregion dataMember
    }
}
