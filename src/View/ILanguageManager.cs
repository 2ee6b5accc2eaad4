using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace qualelia.Client.View
{
    /// <summary>
    /// Interface to enable the user to switch to a different
    /// user interface language.
    /// </summary>
    public interface ILanguageManager
    {
        /// <summary>
        /// Gets a list of all user interface languages the
        /// application is able to display.
        /// </summary>
        IList<CultureInfo> GetSupportedCultures();

        /// <summary>
        /// Gets a list of languages the user of the application
        /// is most likely to chose from, i.e. French and English
        /// instead of Irish and Liberian English
        /// </summary>
        IList<CultureInfo> GetMostCommonCultures();

        /// <summary>
        /// Switch application culture / user interface language.
        /// </summary>
        /// <param name="cultureCode">Code of culture to switch to</param>
        void ChangeLanguage(string cultureCode);

        /// <summary>
        /// Raised when the application culture / user interface language has changed.
        /// </summary>
        event System.EventHandler LanguageChanged;
    }
}
