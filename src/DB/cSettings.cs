namespace ZalveRix.DB
{
    /// <summary>The program's stored settings (the operations-by-day report holds one and reads none).</summary>
    class cSettings
    {
    }
}
