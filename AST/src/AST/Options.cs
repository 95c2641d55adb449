/*
 * Options with None as zero and DontTrimWhitespace as one.
 */
namespace AST
{
    public enum Options
    {
        None = 0,
        DontTrimWhitespace = 1
    }
}
