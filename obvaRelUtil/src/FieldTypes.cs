/*
 * Declares the FieldTypes enum in obvaRel.Util; it lists no named values.
 */
namespace obvaRel.Util
{
    public enum FieldTypes
    {
    }
}
