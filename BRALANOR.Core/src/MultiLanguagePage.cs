using System;
using System.Web.UI;

namespace BRALANOR.Core
{
    /// <summary>
    /// Base page that shows the application in the visitor's language: the culture follows the
    /// browser's first language when the application speaks it, English otherwise.
    /// </summary>
    public class MultiLanguagePage : Page
    {
        private static readonly string[] languages = { "en-US", "sk-SK", "cs-CZ" };

        protected override void InitializeCulture()
        {
            string culture = languages[0];
            if (Request.UserLanguages != null && Request.UserLanguages.Length > 0)
            {
                string wanted = Request.UserLanguages[0].Split(';')[0].Trim();
                foreach (string language in languages)
                {
                    if (language.Equals(wanted, StringComparison.OrdinalIgnoreCase) || language.StartsWith(wanted + "-", StringComparison.OrdinalIgnoreCase))
                    {
                        culture = language;
                    }
                }
            }
            UICulture = culture;
            Culture = culture;
            base.InitializeCulture();
        }
    }
}
