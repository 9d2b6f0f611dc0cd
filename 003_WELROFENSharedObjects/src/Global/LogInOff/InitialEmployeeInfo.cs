/*
 * Describes an employee within the initial user info: organisational unit, number, name, item
 * number, Inx, e-mail and CRM name.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class InitialEmployeeInfo
    {
        /// <summary>
        /// The three double fields start as NaN so an unset value differs from 0.
        /// DataContractSerializer skips these initializers, so members absent from a message come
        /// back as 0.
        /// </summary>
        private double _OrganizationalUnit = double.NaN;
        private double _Number = double.NaN;
        private double _Inx = double.NaN;
        #region dataMember

        [DataMember]
        public double OrganizationalUnit
        {
            get => _OrganizationalUnit;
            set => _OrganizationalUnit = value;
        }

        [DataMember]
        public double Number
        {
            get => _Number;
            set => _Number = value;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public double Inx
        {
            get => _Inx;
            set => _Inx = value;
        }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string CrmName { get; set; }

        #endregion dataMember
    }
}
