/*
 * Builds a table from a language code such as "en" to that language's string-to-string dictionary,
 * filling it from one factory method per code and then passing it to ExtraTranslations.Add before
 * returning it.
 */
using System.Collections.Generic;

namespace TorneLix.WindowsClient
{
    internal static partial class GeneratedTranslations
    {
        private static Dictionary<string, Dictionary<string, string>> Create()
        {
            var translations = new Dictionary<string, Dictionary<string, string>>();
            // Indexer assignment replaces an existing entry rather than throwing, so a repeated
            // code would keep only the last factory's result.
            translations["en"] = make_en();
            translations["es"] = make_es();
            translations["pt"] = make_pt();
            translations["fr"] = make_fr();
            translations["de"] = make_de();
            translations["it"] = make_it();
            translations["zh"] = make_zh();
            translations["ja"] = make_ja();
            translations["ar"] = make_ar();
            translations["hi"] = make_hi();
            translations["ko"] = make_ko();
            translations["tr"] = make_tr();
            translations["id"] = make_id();
            translations["th"] = make_th();
            translations["vi"] = make_vi();
            translations["ro"] = make_ro();
            // This runs after all sixteen built-in codes are set, so ExtraTranslations.Add
            // receives the fully filled table.
            ExtraTranslations.Add(translations);
            return translations;
        }
    }
}
