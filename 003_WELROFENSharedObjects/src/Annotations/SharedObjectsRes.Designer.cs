#pragma warning disable 1591

namespace WELROFEN.SharedObjects.Annotations {
    
    
    /// <summary>
    ///   Specifies the condition type for the AssertionConditionAttribute
    /// </summary>
    public enum AssertionConditionType {
        
        /// <summary>
        /// Marked parameter should be evaluated to true
        /// </summary>
        IS_TRUE = 0,
        
        /// <summary>
        /// Marked parameter should be evaluated to false
        /// </summary>
        IS_FALSE = 1,
        
        /// <summary>
        /// Marked parameter should be evaluated to null value
        /// </summary>
        IS_NULL = 2,
        
        /// <summary>
        /// Marked parameter should be evaluated to not null value
        /// </summary>
        IS_NOT_NULL = 3,
    }
    
    [System.Flags()]
    public enum CollectionAccessType {
        
        /// <summary>
        /// Method does not use or modifies content of the collection
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Method only reads content of the collection but does not modify it
        /// </summary>
        Read = 1,
        
        /// <summary>
        /// Method can change content of the collection but does not add new elements
        /// </summary>
        ModifyExistingContent = 2,
        
        /// <summary>
        /// Method can add new elements to the collection
        /// </summary>
        UpdatedContent = 6,
    }
    
    [System.Flags()]
    public enum ImplicitUseKindFlags {
        
        Default = 7,
        
        /// <summary>
        /// Indicates implicit usage of the member. 
        /// </summary>
        Access = 1,
        
        /// <summary>
        /// Indicates implicit assignment to the member. 
        /// </summary>
        Assign = 2,
        
        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature. 
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,
        
        /// <summary>
        /// Indicates implicit instantiation of a type. 
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }
    
    [System.Flags()]
    public enum ImplicitUseTargetFlags {
        
        Default = 1,
        
        Itself = 1,
        
        Members = 2,
        
        /// <summary>
        /// Marked entity and all its members considered used. 
        /// </summary>
        WithMembers = 3,
    }
}

#pragma warning restore 1591
