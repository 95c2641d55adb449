using System;
using System.Runtime.Remoting.Contexts;
using obvaRel.Crypto;
using obvaRel.Util;
using DateTime = System.DateTime;

namespace obvaRel.Util
{
    /// <summary>
    /// záznam udržující informace o kopírování z objektu A na objekt B.
    /// v podstatě se jedná o mapu bajektiv do řetězce.
    /// zde se k tomu přidávají i bajektivy mezi mapami.
    /// </summary>
    public class MappingContext : MappingContextBase
    {
    }
    /// <summary>
    /// Adds no members of its own; the whole mapping behaviour comes from MappingContextBase.
    /// </summary>
    public class MappingContextImp : MappingContext
    {
    }
}
