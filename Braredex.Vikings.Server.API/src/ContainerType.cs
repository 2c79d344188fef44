/*
 * Codes how a container behaves; 0, the default, is Undefined.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum ContainerType
    {
        Undefined = 0,
        Simple = 1,
        AutoOpen = 2,
    }
}
