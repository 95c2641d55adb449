namespace obvaRel.Controls
{
    /// <summary>
    /// An editor that shows and edits a model of type T.
    /// </summary>
    public interface IBindable<T>
    {
        void Bind(T model);
    }
}
