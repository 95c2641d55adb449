/*
 * Declares the GroupTypes enum in obvaRel.Util; it lists no named values.
 */
namespace obvaRel.Util
{
    public enum GroupTypes
    {
    }
}
