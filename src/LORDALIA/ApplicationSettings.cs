namespace LORDALIA
{
    /// <summary>
    /// Portable mode keeps settings out of the user's profile. Nothing turns it on, so it stays
    /// off.
    /// </summary>
    public static class ApplicationSettings
    {
        public static bool Portable;
    }
}
