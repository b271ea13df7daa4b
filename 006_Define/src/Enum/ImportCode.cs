/*
 * Two import ways: IMPORT_FILES is 0 and the default, IMPORT_FROM_DIR 1.
 */
using System;

namespace Define.Enum
{
    public enum ImportCode
    {
        IMPORT_FILES,
        IMPORT_FROM_DIR
    }
}
