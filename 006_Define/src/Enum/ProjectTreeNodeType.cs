/*
 * Seven node kinds numbered 0 to 6, ProjectName first and Module last.
 */
using System;

namespace Define.Enum
{
    public enum ProjectTreeNodeType
    {
        ProjectName,
        MasterStation,
        ProgramingBlock,
        PlcTag,
        NetworkFolder,
        NodeFolder,
        Module
    }
}
