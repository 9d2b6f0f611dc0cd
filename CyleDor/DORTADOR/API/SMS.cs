/*
 * Contracts for SendSMS. The response carries only the inherited Success and ErrorMessage.
 */
namespace CyleDor.DORTADOR.API
{
    public class SendSMSRequest : RequestAuthentification
    {
        public string PhoneNumber { get; set; }
        public string MessageText { get; set; }        
    }

    public class SendSMSResponse : ResponseInformation
    {        
    }
}
