/*
 * Describes one signature pad: its name, type, pad id and URLs, the organisational unit it belongs
 * to, and whether it is active or works without biometric data. It also holds print settings with
 * a copy count and a preview flag.
 */
namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
    public class SignaturePad
    {
        public long? Inx { get; set; }
     
        public string Name { get; set; }
        
        public SignaturePadType PadType { get; set; }
              
        public string PadId { get; set; }
       
        public string PadUrl { get; set; }
       
        public string HostUrl { get; set; }
       
        public long? OrgUnit { get; set; }
     
        public bool IsActive { get; set; }

        public bool IsWithoutBiometricData { get; set; }

        public bool Print { get; set; }
        
        public int Copies { get; set; }
        
        public bool Preview { get; set; }

    }
}
