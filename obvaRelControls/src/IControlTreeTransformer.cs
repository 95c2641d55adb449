namespace obvaRel.Controls
{
    /// <summary>
    /// A model type that rearranges or relabels the controls generated for it.
    /// </summary>
    public interface IControlTreeTransformer
    {
        void Transform(AbstractControl ac);
    }
}
