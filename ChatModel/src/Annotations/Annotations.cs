/*
 * Declares flag enums whose named combinations are unions of their single bits, plus a plain
 * four-value enum of assertion conditions.
 */
using System;

namespace ChatModel.Annotations
{
    [Flags]
    public enum CollectionAccessType
    {
        None = 0x0,
        Read = 0x1,
        ModifyExistingContent = 0x2,
        /// <summary>
        /// 0x6 adds bit 0x4 to ModifyExistingContent's 0x2, so it includes that value.
        /// </summary>
        UpdatedContent = 0x6
    }

    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default is 1|2|4, that is 7.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default = Itself,
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }

    public enum AssertionConditionType
    {
        IS_TRUE = 0,
        IS_FALSE = 1,
        IS_NULL = 2,
        IS_NOT_NULL = 3
    }
}
