using System;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
    /// <summary>
    /// Same member order as ContactPersonCreateStatus, so the numbers line up; keep both in step.
    /// </summary>
    public enum CustomerCreateStatus
    {
        Rejected,

        Success,

        CountryCodeNotValid,

        WebShop3UserNameAlreadyExists
    }

    /// <summary>
    /// Same member order as CustomerCreateStatus.
    /// </summary>
    public enum CustomerUpdateStatus
    {
        Rejected,

        Success,

        CountryCodeNotValid,

        WebShop3UserNameAlreadyExists
    }

    /// <summary>
    /// Enum with the type of actions called for methods CheckAdvisorCustomerFieldsBySystem and CheckAdvisorCustomerFieldsByCustomer
    /// </summary>
    public enum CheckTypeEnum
    {
        /// <summary>
        /// Use this value when only need the result value
        /// </summary>
        DoNothing,

        /// <summary>
        /// Use this value when the method need to check Contract and Advisor Informations from the customer
        /// </summary>
        CheckCustomer,
       
        /// <summary>
        /// Use this value when the method need to check Contract and Advisor Informations from the Main Contact Person
        /// </summary>
        CheckContact
    }

    /// <summary>
    /// Enum to determine what type of customer is to create from each of POS, Offers&Orders, etc
    /// </summary>
    public enum CreateCustomerAPType
    {
        /// <summary>
        /// For Default Case like POS
        /// </summary>
        Default,

        /// <summary>
        /// For Own Module
        /// </summary>
        Stammdaten,

        /// <summary>
        /// For Offers&Orders
        /// </summary>
        Schnellanlage
    }
    
    /// <summary>
    /// Represent the different types of the criterion profiling
    /// </summary>
    public enum CustomerProfilingCriterionType
    {
        /// <summary>
        /// The member order fixes the numbers 0 to 4; reordering changes the stored values.
        /// </summary>
        String,

        Number,

        Date,

        Boolean,

        Range,
    }
}
