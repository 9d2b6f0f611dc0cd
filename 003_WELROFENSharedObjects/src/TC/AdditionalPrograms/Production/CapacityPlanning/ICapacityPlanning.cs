/*
 * Declares the WCF contract for capacity planning: teams and their PCC records, team calendars,
 * schedules, shift calendar edits, team capacity and factors, team types, production cockpit data
 * and simulations. Each operation passes one request object and gets one response object. Most
 * operations have their own response type. UpdateProductionCockpitData and the three simulation
 * operations return the shared ServiceResponse, so callers get only what that base type carries.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production.CapacityPlanning {
	/// <summary>
	/// Marks ICapacityPlanning as a service contract at the given relative .svc path. It inherits
	/// IBaseService, so those members belong to this contract as well.
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/AdditionalPrograms/Production/CapacityPlanning.svc")]
	public interface ICapacityPlanning : IBaseService {
		[OperationContract]
		GetTeamsResponse GetTeams(GetTeamsRequest request);
		[OperationContract]
		GetTeamResponse GetTeam(GetTeamRequest request);
		[OperationContract]
		CreateTeamResponse CreateTeam(CreateTeamRequest request);
		[OperationContract]
		UpdateTeamResponse UpdateTeam(UpdateTeamRequest request);
		/// <summary>
		/// Single and plural forms, such as UpdateTeam and UpdateTeams, are separate operations
		/// with separate request types. At the contract level neither one is routed through the
		/// other.
		/// </summary>
		[OperationContract]
		UpdateTeamsResponse UpdateTeams(UpdateTeamsRequest request);
		[OperationContract]
		DeleteTeamResponse DeleteTeam(DeleteTeamRequest request);
		[OperationContract]
		GetTeamPCCsResponse GetTeamPCCs(GetTeamPCCsRequest request);
		[OperationContract]
		GetTeamPCCsForTeamResponse GetTeamPCCsForTeam(GetTeamPCCsForTeamRequest request);
		[OperationContract]
		GetTeamPCCResponse GetTeamPCC(GetTeamPCCRequest request);
		[OperationContract]
		CreateTeamPCCResponse CreateTeamPCC(CreateTeamPCCRequest request);
		[OperationContract]
		UpdateTeamPCCResponse UpdateTeamPCC(UpdateTeamPCCRequest request);
		[OperationContract]
		UpdateTeamPCCsResponse UpdateTeamPCCs(UpdateTeamPCCsRequest request);
		[OperationContract]
		DeleteTeamPCCResponse DeleteTeamPCC(DeleteTeamPCCRequest request);
		/// <summary>
		/// DeleteTeamPCCsForTeam and DeleteTeam are separate operations, and nothing in this
		/// contract makes deleting a team also remove its PCC records.
		/// </summary>
		[OperationContract]
		DeleteTeamPCCsForTeamResponse DeleteTeamPCCsForTeam(DeleteTeamPCCsForTeamRequest request);
		[OperationContract]
		GetTeamCalendarsResponse GetTeamCalendars(GetTeamCalendarsRequest request);
		[OperationContract]
		UpdateTeamCalendarsResponse UpdateTeamCalendars(UpdateTeamCalendarsRequest request);
		[OperationContract]
		GetSchedulesResponse GetSchedules(GetSchedulesRequest request);
		[OperationContract]
		CreateScheduleDayResponse CreateScheduleDay(CreateScheduleDayRequest request);
		[OperationContract]
		UpdateScheduleDayResponse UpdateScheduleDay(UpdateScheduleDayRequest request);
		[OperationContract]
		UpdateSchedulesResponse UpdateSchedules(UpdateSchedulesRequest request);
		/// <summary>
		/// EditShiftCalendars belongs to this contract, while creating and updating single shift
		/// calendars is declared on IShiftCalendars, a separate service at its own address.
		/// </summary>
		[OperationContract]
		EditShiftCalendarsResponse EditShiftCalendars(EditShiftCalendarsRequest request);
		[OperationContract]
		GetTeamCapacityResponse GetTeamCapacity(GetTeamCapacityRequest request);
		[OperationContract]
		UpdateTeamFactorsResponse UpdateTeamFactors(UpdateTeamFactorsRequest request);
		[OperationContract]
		GetTeamTypesResponse GetTeamTypes(GetTeamTypesRequest request);
		[OperationContract]
		GetProductionCockpitDataResponse GetProductionCockpitData(GetProductionCockpitDataRequest request);
		/// <summary>
		/// Returns the base ServiceResponse, so no cockpit data comes back from an update; a caller
		/// that needs the new state must call GetProductionCockpitData again.
		/// </summary>
		[OperationContract]
		ServiceResponse UpdateProductionCockpitData(UpdateProductionCockpitDataRequest request);
		/// <summary>
		/// Create, update and delete of simulations all return the shared ServiceResponse, with no
		/// operation-specific result type.
		/// </summary>
		[OperationContract]
		ServiceResponse CreateSimulation(CreateSimulationRequest request);
		[OperationContract]
		ServiceResponse UpdateSimulation(UpdateSimulationRequest request);
		[OperationContract]
		ServiceResponse DeleteSimulation(DeleteSimulationRequest request);
	}
}
