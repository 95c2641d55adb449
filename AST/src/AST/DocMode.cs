/*
 * Enumerates four document modes, with NameOnly as zero.
 */
namespace AST
{
    public enum DocMode
    {
        NameOnly = 0,
        LabelAsPartOfName,
        DescriptionAspartOfName,
        Html
    }
}
