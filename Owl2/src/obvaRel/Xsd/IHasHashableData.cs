namespace obvaRel.Xsd
{
    /// <summary>
    /// Poskytuje informace pro hashování
    /// </summary>
    public interface IHasHashableData
    {
        /// <summary>
        /// Data, pro která se bude počítat hashe.
        /// </summary>
        byte[] HashableData { get; }
    }
}
