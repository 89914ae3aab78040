/*
 * Picks the display language and translates text. Resolve turns a user choice or system tag into a
 * supported code, falling back to "en", and Text looks up a source string in that code's catalog.
 */
namespace TorneLix.WindowsClient {
    internal static partial class GeneratedTranslations {
        internal static readonly string[] Codes = new string[] { "system", "ru", "en", "es", "pt", "fr", "de", "it", "zh", "ja", "ar", "hi", "ko", "tr", "id", "th", "vi", "ro" };
        internal static readonly string[] Names = new string[] { "System / Системный", "Русский", "English", "Español", "Português", "Français", "Deutsch", "Italiano", "简体中文", "日本語", "العربية", "हिन्दी", "한국어", "Türkçe", "Bahasa Indonesia", "ไทย", "Tiếng Việt", "Română" };
        private static readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> Catalogs = GeneratedTranslations.Create();

        internal static bool Supported(string code) {
            // "system" appears in Codes as a menu choice, not a language, so it never counts as
            // supported and Resolve moves on to the system tag.
            return code != "system" && System.Array.IndexOf<string>(GeneratedTranslations.Codes, code) >= 0;
        }

        internal static string Normalize(string tag) {
            if (string.IsNullOrEmpty(tag)) return "";
            // Keeps only the primary subtag in lower case: "pt_BR" becomes "pt-BR", then "pt".
            return tag.Replace('_', '-').Split('-')[0].ToLowerInvariant();
        }

        internal static string Resolve(string choice, string system) {
            string c = GeneratedTranslations.Normalize(choice);
            if (GeneratedTranslations.Supported(c)) return c;
            c = GeneratedTranslations.Normalize(system);
            return GeneratedTranslations.Supported(c) ? c : "en";
        }

        internal static string Text(string source, string fallback, string code) {
            if (source == null) return "";
            // "ru" returns the source text unchanged, with no catalog lookup.
            if (code == "ru") return source;
            System.Collections.Generic.Dictionary<string, string> dict;
            string text;
            if (GeneratedTranslations.Catalogs.TryGetValue(code, out dict) && dict.TryGetValue(source, out text)) return text;
            // A miss falls back to the English catalog, then to fallback, and to source itself
            // when fallback is null.
            return GeneratedTranslations.Catalogs["en"].TryGetValue(source, out text) ? text : fallback ?? source;
        }
    }
}
