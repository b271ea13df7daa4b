/*
 * Two builder codes that start at 1, so ECAT_BUILDER is 2.
 */
using System;

namespace Define.Enum
{
    public enum ExternalExecuteBuilder
    {
        /// <summary>
        /// Because numbering starts at 1, the default value 0 matches no member.
        /// </summary>
        EIP_BUILDER = 1,
        ECAT_BUILDER
    }
}
