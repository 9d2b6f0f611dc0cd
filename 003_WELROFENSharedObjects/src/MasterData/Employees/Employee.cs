/*
 * Holds one employee record as a flat set of auto-properties with no logic, covering personal and
 * contact data, pay and commission values, default weekly working times, consignment limits and
 * reporting relations. GetEmployeeResponse and GetEmployeesResponse carry it to clients. Because
 * it has no DataContract attribute, DataContractSerializer treats it as a plain type and
 * serializes every public read-write property, so renaming, removing or retyping any property
 * changes the wire format of both responses.
 */
using System;

namespace WELROFEN.SharedObjects.MasterData.Employees
{
    /// <summary>
    /// Defaults matter here: non-nullable decimals and bools arrive as 0 and false when a sender
    /// leaves them out, while the nullable members arrive as null, so only the nullable ones can
    /// show a missing value.
    /// </summary>
    public class Employee
    {
        public string Department
        {
            get;
            set;
        }
        /// <summary>
        /// Together with ShowCurrentActionFrom this bounds the period for CurrentAction; both are
        /// nullable and this class does not check that From lies before To.
        /// </summary>
        public DateTime? ShowCurrentActionTo
        {
            get;
            set;
        }
        public string CurrentAction
        {
            get;
            set;
        }
        public DateTime? ShowCurrentActionFrom
        {
            get;
            set;
        }
        public string Salutation
        {
            get;
            set;
        }
        public string Kind
        {
            get;
            set;
        }
        public string DefaultWageItemNumber
        {
            get;
            set;
        }
        public DateTime? LeavingDate
        {
            get;
            set;
        }
        /// <summary>
        /// The seven day values and DefaultLunchBreakTime are non-nullable, so an unset day reads
        /// as 0 and cannot be told apart from a day with no working time.
        /// </summary>
        public decimal DefaultWorkingTimeTuesday
        {
            get;
            set;
        }
        public decimal DefaultWorkingTimeThursday
        {
            get;
            set;
        }
        public decimal DefaultWorkingTimeFriday
        {
            get;
            set;
        }
        public decimal DefaultLunchBreakTime
        {
            get;
            set;
        }
        public decimal DefaultWorkingTimeWednesday
        {
            get;
            set;
        }
        public decimal DefaultWorkingTimeMonday
        {
            get;
            set;
        }
        public decimal DefaultWorkingTimeSaturday
        {
            get;
            set;
        }
        public decimal DefaultWorkingTimeSunday
        {
            get;
            set;
        }
        public string BankDetails
        {
            get;
            set;
        }
        public string JobTitle
        {
            get;
            set;
        }
        public DateTime? EntryDate
        {
            get;
            set;
        }
        public string EMail
        {
            get;
            set;
        }
        public bool IsEuroConverted
        {
            get;
            set;
        }
        public string FamilyStatus
        {
            get;
            set;
        }
        public DateTime? Birthdate
        {
            get;
            set;
        }
        public decimal? GrossSalary
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        /// <summary>
        /// Internal record index, kept apart from EmployeeNumber; GetEmployeeRequest takes an
        /// internal index, while GetEmployeesRequest filters by EmployeeNumber.
        /// </summary>
        public long? Inx
        {
            get;
            set;
        }
        public decimal? AnnualSalary
        {
            get;
            set;
        }
        public string DistributionChannel
        {
            get;
            set;
        }
        public long? CountChildren
        {
            get;
            set;
        }
        public decimal? CostCenter
        {
            get;
            set;
        }
        public string MedicalInsurance
        {
            get;
            set;
        }
        public string Username
        {
            get;
            set;
        }
        public string Country
        {
            get;
            set;
        }
        public decimal? WageCosts
        {
            get;
            set;
        }
        public decimal? WageRate
        {
            get;
            set;
        }
        public DateTime? ModifyDate
        {
            get;
            set;
        }
        /// <summary>
        /// The consignment limits are nullable, so null stays distinct from a limit of 0.
        /// </summary>
        public decimal? MaxOrderWeightForConsignment
        {
            get;
            set;
        }
        public decimal? MaxOrderPositionsForConsignment
        {
            get;
            set;
        }
        public bool MaxSimultaneouslyNotesForConsignment
        {
            get;
            set;
        }

        public decimal? MaxOrderPositionWeightForConsignment
        {
            get;
            set;
        }
        public bool GetLightWeightOrdersFirstForConsignment
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so a record can exist without a number; ChangeEmployeeNumberRequest moves
        /// reference values from one number to another, so code keyed on this value must not assume
        /// it stays fixed.
        /// </summary>
        public long? EmployeeNumber
        {
            get;
            set;
        }
        public string MobileNumber
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public long? OrganizationalUnit
        {
            get;
            set;
        }
        public string City
        {
            get;
            set;
        }
        public string PostCode
        {
            get;
            set;
        }
        /// <summary>
        /// Held as long? beside the decimal CommissionAmount and CommissionRate; this class stores
        /// all three independently and does not choose between amount and rate.
        /// </summary>
        public long? CommissionBasis
        {
            get;
            set;
        }
        /// <summary>
        /// Festbetrag
        /// </summary>
        public decimal? CommissionAmount
        {
            get;
            set;
        }
        /// <summary>
        /// Provisionssatz
        /// </summary>
        public decimal? CommissionRate
        {
            get;
            set;
        }
        public string SocialInsurance
        {
            get;
            set;
        }
        public string Street
        {
            get;
            set;
        }
        public decimal? GrossHourlyWage
        {
            get;
            set;
        }
        public string FieldOfActivity
        {
            get;
            set;
        }
        public string FaxNumber
        {
            get;
            set;
        }
        public string PhoneNumber
        {
            get;
            set;
        }
        public string PersonInChargePhoneNumber
        {
            get;
            set;
        }
        public string Type
        {
            get;
            set;
        }
        public bool IsAgent
        {
            get;
            set;
        }
        /// <summary>
        /// RepresentationByEmployeeNumber, ViceBossEmployeeNumber and BossEmployeeNumber share the
        /// long? type of EmployeeNumber; nothing here checks that these numbers exist or differ
        /// from this employee's own.
        /// </summary>
        public long? RepresentationByEmployeeNumber
        {
            get;
            set;
        }
        public string FirstName
        {
            get;
            set;
        }
        public long? ViceBossEmployeeNumber
        {
            get;
            set;
        }
        public long? BossEmployeeNumber
        {
            get;
            set;
        }
        public string SurName
        {
            get;
            set;
        }
        public string Allowances
        {
            get;
            set;
        }

        public bool IsProduction
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable, so a record without a capacity factor carries 0 rather than null.
        /// </summary>
        public decimal CapacityPlanningFactor { get; set; }
        public string CapacityPlanningRemark { get; set; } 



    }
}
