namespace obvaRel.Controls
{
    /// <summary>
    /// A control that carries the context of the editor it belongs to.
    /// </summary>
    public interface IHasCtx
    {
        AbstractCtx AbstractCtx { get; set; }
    }
}
