namespace fenbeLix
{
    /// <summary>
    /// Doruceno is the default: a message read from mail is a received one unless marked otherwise.
    /// </summary>
    public enum StavZpravy
    {
        Doruceno,
        KOdeslani,
        Odeslano
    }
}
