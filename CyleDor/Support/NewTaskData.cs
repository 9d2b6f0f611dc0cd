/*
 * Request payload for adding a task to an existing process, identified by ProcessNumber. It holds
 * contact, priority, text, role settings, creator and signal-code updates. The first four
 * properties use explicit backing fields and the rest are auto-properties. Both kinds serialize
 * the same way because DataMember sits on the properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Support
{
    [DataContract]
    public class NewTaskData
    {
        /// <summary>
        /// The zero initializers match the type defaults; serialization goes through the
        /// properties, not these fields.
        /// </summary>
        private double _ProcessNumber = 0;
        private int _ContactPersonIndex = 0;
        private ProcessPriority _Priority;
        private string _Text;

        [DataMember]
        public double ProcessNumber
        {
            get { return _ProcessNumber; }
            set { _ProcessNumber = value; }
        }
        [DataMember]
        public int ContactPersonIndex
        {
            get { return _ContactPersonIndex; }
            set { _ContactPersonIndex = value; }
        }
        [DataMember]
        public ProcessPriority Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }
        [DataMember]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        [DataMember]
        public List<int> NoneDefaultRoleSignalcodes { get; set; }

        [DataMember]
        public string DefaultRole { get; set; }

        [DataMember]
        public long CreateUserNumber { get; set; }

        /// <summary>
        /// Maps int signal codes to int values; NoneDefaultRoleSignalcodes and this dictionary stay
        /// null unless set.
        /// </summary>
        [DataMember]
        public Dictionary<int, int> UpdateSignalCodes  { get; set; }
    }
}
