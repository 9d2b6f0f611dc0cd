using System.Runtime.Serialization;

namespace WELROFEN.Globals.Enumerations
{
    /// <summary>
    /// Program (application part) a call comes from or a record was created by; the numbers are
    /// those stored in the ERSTELLPROGRAMM columns, the same as LC.Globals.Enumerations.APType.
    /// </summary>
    [DataContract]
    public enum APType
    {
        [EnumMember] CP_GUI = 1,
        [EnumMember] CallFromSystem = 2,
        [EnumMember] WebShop = 3,
        [EnumMember] LCTACCOS = 4,
        [EnumMember] TRADE_COMPANION_MOBILE_REST_SERVICE = 5
    }

    /// <summary>Object kinds the internal search looks in.</summary>
    [DataContract]
    public enum SearchType
    {
        [EnumMember] Item,
        [EnumMember] ItemText,
        [EnumMember] ItemProfilingCriterion,
        [EnumMember] Customer,
        [EnumMember] Supplier,
        [EnumMember] ContactPerson,
        [EnumMember] Employee,
        [EnumMember] Process,
        [EnumMember] ProcessTask,
        [EnumMember] Task,
        [EnumMember] GarletixDMS,
        [EnumMember] Device,
        [EnumMember] DeviceSupplier,
        [EnumMember] DeviceManufacturer,
        [EnumMember] Legacy,
        [EnumMember] CRMObjectOrder,
        [EnumMember] CRMSortation,
        [EnumMember] ProcessProfilingCriterion
    }
}

namespace WELROFEN.Globals.Enumerations.POS
{
    /// <summary>Version of the data collection protocol (DEP) of a cash register.</summary>
    [DataContract]
    public enum DEPVersion
    {
    }
}

namespace WELROFEN.Globals.Enumerations.Scheduling
{
    /// <summary>Kind of an appointment.</summary>
    [DataContract]
    public enum AppointmentType
    {
        [EnumMember] NotSpecified,
        [EnumMember] Customer,
        [EnumMember] Closed,
        [EnumMember] FeastDay,
        [EnumMember] Holiday,
        [EnumMember] Maintenance,
        [EnumMember] Task
    }

    /// <summary>How an appointment repeats.</summary>
    [DataContract]
    public enum AppointmentRepetitiveType
    {
        [EnumMember] None,
        [EnumMember] Daily,
        [EnumMember] Weekly,
        [EnumMember] Monthly,
        [EnumMember] Yearly
    }

    /// <summary>How an appointment is shown.</summary>
    [DataContract]
    public enum AppointmentDisplayType
    {
        [EnumMember] Free,
        [EnumMember] Reserved,
        [EnumMember] Occupied,
        [EnumMember] Absent
    }
}

namespace WELROFEN.Globals.Enumerations.MasterData.Items
{
    /// <summary>Kind of follow-up item of a document position.</summary>
    [DataContract]
    public enum FollowUpItemType
    {
    }

    /// <summary>Code of a special price.</summary>
    [DataContract]
    public enum SpecialPriceCode
    {
    }
}

namespace WELROFEN.Globals.Enumerations.AdditionalPrograms.Production
{
    /// <summary>Day of the week of a shift calendar entry.</summary>
    [DataContract]
    public enum ShiftCalendarDayOfWeekType
    {
    }
}

namespace WELROFEN.Globals.Enumerations.PriceManagement.CostCenter
{
    /// <summary>Kind of a cost center.</summary>
    [DataContract]
    public enum CostCenterType
    {
    }
}

namespace WELROFEN.Globals.Enumerations.Search.FullTextSearch
{
    /// <summary>Kind of a full text search pattern.</summary>
    [DataContract]
    public enum PatternType
    {
    }

    /// <summary>A field the full text search looks in.</summary>
    [DataContract]
    public class SearchField
    {
    }
}
