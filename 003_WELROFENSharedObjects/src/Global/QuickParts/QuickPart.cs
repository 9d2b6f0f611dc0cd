/*
 * Plain record for one QuickPart, used by the get, update and add-or-update contracts. It holds
 * the create fields plus an Int64 Index and the user names and dates of creation and last edit.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    public class QuickPart
    {
        [DataMember]
        public Int64 Index { get; set; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Identifier { get; set; }

        [DataMember]
        public String UserName { get; set; }

        [DataMember]
        public String Text { get; set; }

        [DataMember]
        public Boolean IsEnabled { get; set; }

        [DataMember]
        public String CreateUserName { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset date is DateTime.MinValue rather than null; the
        /// same holds for LastEditDate.
        /// </summary>
        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public String LastEditUserName { get; set; }

        [DataMember]
        public DateTime LastEditDate { get; set; }
    }
}
