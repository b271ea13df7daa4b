/*
 * Main 0, Extend 1, and Main_and_Extend_Both 2 for both groups.
 */
using System;

namespace Define.Enum
{
    public enum ModuleSupportGroup
    {
        Main,
        Extend,
        Main_and_Extend_Both
    }
}
