/*
 * Bit flags for a field's traits that combine with bitwise OR; Noraml, at 0, means no flag is set.
 */
using System;
using System.ComponentModel;

namespace Define.Enum
{
    [Flags]
    public enum FieldAttribute
    {
        Noraml = 0,
        ReadOnly = 1,
        ReadOnlyOrWriteable = 2,
        HiddenParameter = 4,
        ReferenceParameter = 8,
        AssociateParameter = 16,
        ExtendParameter = 32,
        /// <summary>
        /// Reserve is 0xFFC0, which covers bits 6 to 15, just above ExtendParameter at bit 5.
        /// </summary>
        Reserve = 65472
    }
}
