/*
 * Declares the mailing service contract and the profiling type enum. Operations read and update
 * assignments and read profiling. They also read, delete, create or update mailing activities, and
 * read, create or update a contact person's newsletters and newsletter history.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;
using System.Xml.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Mailing.svc")]
    public interface IMailing : IBaseService
    {
        [OperationContract]
        GetAssignmentResponse GetAssignment(GetAssignmentRequest request);

        [OperationContract]
        UpdateAssignmentResponse UpdateAssignment(UpdateAssignmentRequest request);

        [OperationContract]
        GetProfilingResponse GetProfiling(GetProfilingRequest request);

        [OperationContract]
        GetMailingActivitiesResponse GetMailingActivities(GetMailingActivitiesRequest request);

        [OperationContract]
        DeleteMailingActivitiesResponse DeleteMailingActivities(DeleteMailingActivitiesRequest request);

        [OperationContract]
        CreateOrUpdateMailingActivitiesResponse CreateOrUpdateMailingActivities(CreateOrUpdateMailingActivitiesRequest request);

        /// <summary>
        /// Newsletter calls are scoped to a contact person; history can only be read here.
        /// </summary>
        [OperationContract]
        GetNewslettersForContactPersonResponse GetNewslettersForContactPerson(GetNewslettersForContactPersonRequest request);

        [OperationContract]
        CreateOrUpdateNewslettersForContactPersonResponse CreateOrUpdateNewslettersForContactPerson(CreateOrUpdateNewslettersForContactPersonRequest request);

        [OperationContract]
        GetNewsletterHistoryForContactPersonResponse GetNewsletterHistoryForContactPerson(GetNewsletterHistoryForContactPersonRequest request);
    }

    /// <summary>
    /// Values are fixed at 3 and 9 and there is no zero member, so default(ProfilingTypeEnums) is 0
    /// and names neither.
    /// </summary>
    public enum ProfilingTypeEnums
    {
        Customer = 3,
        Contact = 9
    }
}
