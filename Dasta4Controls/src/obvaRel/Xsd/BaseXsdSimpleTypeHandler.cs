namespace obvaRel.Xsd
{
    /// <summary>
    /// Checks the text of an XSD simple type with the given parse function, e.g. a long for
    /// xs:long.
    /// </summary>
    public class BaseXsdSimpleTypeHandler<T>
    {
        public delegate bool TryParseDlg(string text, out T value);

        readonly TryParseDlg _tryParse;

        public BaseXsdSimpleTypeHandler(TryParseDlg tryParse)
        {
            _tryParse = tryParse;
        }

        /// <summary>
        /// True when the whole text parses into the type.
        /// </summary>
        public bool TryParse(string text)
        {
            T value;
            return _tryParse(text, out value);
        }
    }
}
