using System;

namespace obvaRel.Util
{
    /// <summary>
    /// An item identified by a Guid; SqlObjectMapper caches such items by Id.
    /// </summary>
    public interface IGuidId
    {
        Guid Id { get; }
    }
}
