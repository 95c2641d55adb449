namespace XMLSchema
{
    using global::obvaRel.Util;
    using global::obvaRel.Xsd;

    /// <summary>
    /// Concrete context type used by Clone and CopyTo; all behaviour comes from the base.
    /// </summary>
    public class MappingContext : obvaRel.Util.MappingContext
    {

    }

    public class MappingContextImp : MappingContext
    {
    }
}
