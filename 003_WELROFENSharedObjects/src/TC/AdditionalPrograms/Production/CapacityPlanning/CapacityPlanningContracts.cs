/*
 * Declares empty request and response types for calls on teams, team PCCs, team calendars,
 * schedules, capacity, team factors, team types, cockpit data and simulations. Each adds no
 * member, so serialization writes only the base's members. The contract name comes from the class
 * name and the namespace from the CLR namespace, so renaming a class or moving it to another
 * namespace changes that contract name.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production.CapacityPlanning
{
    // Requests and responses of ICapacityPlanning that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetTeamsResponse : ServiceResponse { }
    [DataContract] public class GetTeamsRequest : ServiceRequest { }
    [DataContract] public class GetTeamResponse : ServiceResponse { }
    /// <summary>
    /// Most team operations come in a single and a plural form, such as UpdateTeamRequest and
    /// UpdateTeamsRequest. These are distinct types that share no content beyond the base.
    /// </summary>
    [DataContract] public class GetTeamRequest : ServiceRequest { }
    [DataContract] public class CreateTeamResponse : ServiceResponse { }
    [DataContract] public class CreateTeamRequest : ServiceRequest { }
    [DataContract] public class UpdateTeamResponse : ServiceResponse { }
    [DataContract] public class UpdateTeamRequest : ServiceRequest { }
    [DataContract] public class UpdateTeamsResponse : ServiceResponse { }
    [DataContract] public class UpdateTeamsRequest : ServiceRequest { }
    [DataContract] public class DeleteTeamResponse : ServiceResponse { }
    [DataContract] public class DeleteTeamRequest : ServiceRequest { }
    [DataContract] public class GetTeamPCCsResponse : ServiceResponse { }
    [DataContract] public class GetTeamPCCsRequest : ServiceRequest { }
    /// <summary>
    /// GetTeamPCCsForTeam and DeleteTeamPCCsForTeam are pairs of their own, separate from
    /// GetTeamPCCs and DeleteTeamPCC. Code that picks a request type by operation must keep them
    /// apart, since nothing in their content differs.
    /// </summary>
    [DataContract] public class GetTeamPCCsForTeamResponse : ServiceResponse { }
    [DataContract] public class GetTeamPCCsForTeamRequest : ServiceRequest { }
    [DataContract] public class GetTeamPCCResponse : ServiceResponse { }
    [DataContract] public class GetTeamPCCRequest : ServiceRequest { }
    [DataContract] public class CreateTeamPCCResponse : ServiceResponse { }
    [DataContract] public class CreateTeamPCCRequest : ServiceRequest { }
    [DataContract] public class UpdateTeamPCCResponse : ServiceResponse { }
    [DataContract] public class UpdateTeamPCCRequest : ServiceRequest { }
    [DataContract] public class UpdateTeamPCCsResponse : ServiceResponse { }
    [DataContract] public class UpdateTeamPCCsRequest : ServiceRequest { }
    [DataContract] public class DeleteTeamPCCResponse : ServiceResponse { }
    [DataContract] public class DeleteTeamPCCRequest : ServiceRequest { }
    [DataContract] public class DeleteTeamPCCsForTeamResponse : ServiceResponse { }
    [DataContract] public class DeleteTeamPCCsForTeamRequest : ServiceRequest { }
    [DataContract] public class GetTeamCalendarsResponse : ServiceResponse { }
    [DataContract] public class GetTeamCalendarsRequest : ServiceRequest { }
    [DataContract] public class UpdateTeamCalendarsResponse : ServiceResponse { }
    [DataContract] public class UpdateTeamCalendarsRequest : ServiceRequest { }
    [DataContract] public class GetSchedulesResponse : ServiceResponse { }
    [DataContract] public class GetSchedulesRequest : ServiceRequest { }
    /// <summary>
    /// Schedule changes come as CreateScheduleDay, UpdateScheduleDay and the plural
    /// UpdateSchedules, and each has its own response type.
    /// </summary>
    [DataContract] public class CreateScheduleDayResponse : ServiceResponse { }
    [DataContract] public class CreateScheduleDayRequest : ServiceRequest { }
    [DataContract] public class UpdateScheduleDayResponse : ServiceResponse { }
    [DataContract] public class UpdateScheduleDayRequest : ServiceRequest { }
    [DataContract] public class UpdateSchedulesResponse : ServiceResponse { }
    [DataContract] public class UpdateSchedulesRequest : ServiceRequest { }
    [DataContract] public class EditShiftCalendarsResponse : ServiceResponse { }
    [DataContract] public class EditShiftCalendarsRequest : ServiceRequest { }
    [DataContract] public class GetTeamCapacityResponse : ServiceResponse { }
    [DataContract] public class GetTeamCapacityRequest : ServiceRequest { }
    [DataContract] public class UpdateTeamFactorsResponse : ServiceResponse { }
    [DataContract] public class UpdateTeamFactorsRequest : ServiceRequest { }
    [DataContract] public class GetTeamTypesResponse : ServiceResponse { }
    [DataContract] public class GetTeamTypesRequest : ServiceRequest { }
    /// <summary>
    /// GetProductionCockpitData is declared with a paired response. The cockpit update and the
    /// three simulation types that follow are declared in this file as requests only.
    /// </summary>
    [DataContract] public class GetProductionCockpitDataResponse : ServiceResponse { }
    [DataContract] public class GetProductionCockpitDataRequest : ServiceRequest { }
    [DataContract] public class UpdateProductionCockpitDataRequest : ServiceRequest { }
    [DataContract] public class CreateSimulationRequest : ServiceRequest { }
    [DataContract] public class UpdateSimulationRequest : ServiceRequest { }
    /// <summary>
    /// Fields added to these classes need [DataMember] to be serialized, because [DataContract]
    /// makes serialization opt-in. If an incoming payload lacks a member, that member keeps its
    /// default value unless IsRequired is set.
    /// </summary>
    [DataContract] public class DeleteSimulationRequest : ServiceRequest { }
}
