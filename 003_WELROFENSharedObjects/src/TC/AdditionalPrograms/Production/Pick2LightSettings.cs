/*
 * Holds pick-to-light settings. Only the four string properties are serialized. ColorCode is
 * derived from ColorCodes each time it is read, and IsActivated is in turn derived from ColorCode.
 */
using System;
using WELROFEN.SmartMethods;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class Pick2LightSettings
    {
        /// <summary>
        /// This is not a data member: it is rebuilt on every read and is null when ColorCodes is
        /// null, empty or whitespace.
        /// </summary>
        public string[] ColorCode
        {
            get
            {
                string[] retVal = null;
              
                if (!string.IsNullOrWhiteSpace(ColorCodes))
                {
                    // For example, "a;b;" splits into three entries, the last one empty, because
                    // Split keeps empty entries.
                    retVal = ColorCodes.Split(';');
                }
                return retVal;
            }
        }
       
        [DataMember]
        public string OutputPath { get; set; }
        [DataMember]
        public string ColorCodes { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string StationID { get; set; }

        public bool IsActivated
        {
            get
            {
                bool retVal = false;
                // The result rests on HasValues from WELROFEN.SmartMethods, applied to an array
                // that may be null.
                if(ColorCode.HasValues())
                {
                    retVal = true;
                }
                return retVal;
            }
        }
    }
}
