using System.Collections.Generic;
using System.Linq;

namespace qualelia.Client.View
{
    /// <summary>
    /// A dictionary that allows for modification of user messages
    /// </summary>
    public interface IUserStringDictionary
    {
        /// <summary>
        /// Gets the string for the current culture 
        /// </summary>
        /// <param name="key">Key of the string</param>
        /// <returns>The transalted string or null, if the string wasn't found</returns>
        string GetString(string key);
        /// <summary>
        /// Gets the string for a specified culture
        /// </summary>
        /// <param name="cultureCode">Culture code</param>
        /// <param name="key">Key of the string</param>
        /// <returns>The transalted string or null, if the string wasn't found</returns>
        string GetString(string cultureCode, string key);

        /// <summary>
        /// Gets the key of a specified user string
        /// </summary>
        /// <param name="userString">User string</param>
        /// <returns>The corresponding key or null if the user string wasn't found</returns>
        string FindKeyForString(string userString);
        /// <summary>
        /// Gets the key of a specified user string
        /// </summary>
        /// <param name="cultureCode">Culture code</param>
        /// <param name="userString">User string</param>
        /// <returns>The corresponding key or null if the user string wasn't found</returns>
        string FindKeyForString(string cultureCode, string userString);

        /// <summary>
        /// Changes the string of a specified key. Creates it if key wasn't found.
        /// </summary>
        /// <param name="cultureCode">Culture code</param>
        /// <param name="key">Key to specify the type of user message</param>
        /// <param name="userString">Message to use in user-defined layouts</param>
        void UpdateString(string cultureCode, string key, string userString);
        /// <summary>
        /// Resets the string of a specified key to the default value.
        /// </summary>
        /// <param name="cultureCode">Culture code</param>
        /// <param name="key">Key of the user message to reset</param>
        void RemoveString(string cultureCode, string key);

        /// <summary>
        /// Adds a new culture to the dictionary
        /// </summary>
        /// <param name="cultureCode">Culture code of the culture to use</param>
        /// <param name="copySourceCultureCode">Culture code of the source to copy string defaults from</param>
        void AddCulture(string cultureCode, string copySourceCultureCode);
        /// <summary>
        /// Removes a culture from the dictionary
        /// </summary>
        /// <param name="cultureCode">Culture code of the culture to remove</param>
        void RemoveCulture(string cultureCode);
        /// <summary>
        /// Gets a collection of the used culture codes
        /// </summary>
        /// <returns>A collection of the used culture codes</returns>
        List<string> GetCultureCodes();

        /// <summary>
        /// Gets the used message keys
        /// </summary>
        /// <returns>The used message keys.</returns>
        System.Collections.Generic.ISet<string> GetKeys();

        /// <summary>
        /// Clears the dictionary including all external sources. Mostly used for debug/development purposes
        /// to make the own translation independant of all other sources.
        /// </summary>
        void ClearAll();
    }
}
