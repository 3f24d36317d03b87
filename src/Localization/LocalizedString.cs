/*
 * Stores strings keyed by LanguageId and resolves them to one string, falling back when the
 * requested entry is missing or blank.
 */
using Bewildered;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Localization
{
    [System.Serializable]
    public class LocalizedString
    {
        [SerializeField]
        private UDictionary<LanguageId, string> localizedStrings;

        /// <summary>
        /// Tries the requested language first, then English, then the first non-blank entry in
        /// dictionary enumeration order, and finally returns an empty string; whitespace-only
        /// entries are skipped at each step.
        /// </summary>
        public string ResolveWithLanguageId(int languageIdAsInt)
        {
            if (localizedStrings.Count == 0)
            {
                return "";
            }

            // The int is cast without a range check; a value with no matching entry simply misses
            // the lookup and falls through.
            LanguageId languageId = (LanguageId)languageIdAsInt;

            if (localizedStrings.ContainsKey(languageId) && !string.IsNullOrWhiteSpace(localizedStrings[languageId]))
            {
                return localizedStrings[languageId];
            }

            if (localizedStrings.ContainsKey(LanguageId.English) && !string.IsNullOrWhiteSpace(localizedStrings[LanguageId.English]))
            {
                return localizedStrings[LanguageId.English];
            }
            
            foreach (var (_, value) in localizedStrings)
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
            }

            return "";
        }
    }
}
