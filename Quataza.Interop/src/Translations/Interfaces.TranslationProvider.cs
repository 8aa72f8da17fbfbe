namespace Quataza.Interop.Translations
{
    /// <summary>
    /// Resolves display strings by key. Leaving forceLanguage and forceRegion null applies no
    /// override.
    /// </summary>
    public interface ITranslationProvider
    {
        /// <summary>
        /// Get a string by its key.
        /// </summary>
        /// <param name="key">the key of the string to retrieve</param>
        /// <param name="forceLanguage">force the language of the translation</param>
        /// <param name="forceRegion">force the region of the translation</param>
        /// <returns>the string associated to the key.</returns>
        string GetString(string key, string forceLanguage = null, string forceRegion = null);
    }
}
