/*
 * Flag enums that describe implicit use of code. ImplicitUseKindFlags.Default combines 1, 2 and 4
 * into 7. ImplicitUseTargetFlags.WithMembers is 1|2, which is 3, and its Default equals Itself,
 * which is 1.
 */
using System;

namespace JetBrains.Annotations {
    [Flags]
    internal enum ImplicitUseKindFlags
    {
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8,
    }

    [Flags]
    internal enum ImplicitUseTargetFlags
    {
        Default = Itself,
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }
}
