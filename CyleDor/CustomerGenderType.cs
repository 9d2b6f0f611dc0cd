namespace CyleDor
{
    /// <summary>
    /// Specifies the type of a customer gender.
    /// </summary>
    public enum CustomerGenderType
    {
        /// <summary>
        /// The value 0 is what an unset gender reads as.
        /// </summary>
        Unkown = 0,
        /// <summary>
        /// The customer is a man.
        /// </summary>
        Male = 1,
        /// <summary>
        /// The customer is a female.
        /// </summary>
        Female = 2,
        /// <summary>
        /// The customer is a company.
        /// </summary>
        Company = 3
    }
}
