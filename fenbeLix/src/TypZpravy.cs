namespace fenbeLix
{
    /// <summary>
    /// Datova is the default: a message read from S/MIME mail keeps it.
    /// </summary>
    public enum TypZpravy
    {
        Datova,
        Normalni,
        Email,
        Ruzne,
        PotvrzeniDoruceni,
        PotvrzeniZpracovani
    }
}
