/*
 * One profiling criterion and its value as a string pair; ProcessData.Profiling holds a list of
 * these. Both DbField attributes share the first argument VG_PROFKRIT.
 */
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Support
{
    [DataContract]
    public class ProfilingData
    {
        private string _Criterion;
        private string _Value;

        [DataMember]
        [DbField("VG_PROFKRIT", "KRITERIUM")]
        public string Criterion
        {
            get { return _Criterion; }
            set { _Criterion = value; }
        }

        [DataMember]
        [DbField("VG_PROFKRIT", "WERT")]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}
