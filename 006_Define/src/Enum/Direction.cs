/*
 * A connection side: Client is 0 and the default, Server 1.
 */
using System;

namespace Define.Enum
{
    public enum Direction
    {
        Client,
        Server
    }
}
