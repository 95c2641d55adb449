/*
 * Enumerates four database providers by name, one member for each.
 */
namespace obvaRel.Util
{
    public enum DbProviderNamesEnum
    {
        SqlServer,
        SqlCe,
        Sqlite,
        Npgsql
    }
}
