/*
 * Declares an empty class marked serializable, with no members.
 */
using System;

namespace GarsaTia.TK
{
    [Serializable]
    public class NodeBase
    {
    }
}
