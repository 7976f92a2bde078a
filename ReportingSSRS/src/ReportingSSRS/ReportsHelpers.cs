using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ReportingSSRS
{
    /// <summary>
    /// Translated folder and report names. Each language is one embedded UTF-8 resource
    /// "ReportingSSRS.Names.&lt;lang&gt;.txt" of "key=value" lines, read once on first use.
    /// </summary>
    public static class ReportsHelpers
    {
        /// <summary>
        /// Server codes of the languages whose client code differs (see GlobalConsts LANG_*).
        /// </summary>
        private static readonly Dictionary<string, string> SERVER_CODES = new Dictionary<string, string>
        {
            { "jp", "ja" }, { "kr", "ko" }, { "cs", "zh-chs" }, { "ct", "zh-cht" }
        };

        private static readonly ConcurrentDictionary<string, Dictionary<string, string>> names =
            new ConcurrentDictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Returns the text of key ("Folder_&lt;Name&gt;" or "ReportName_&lt;Name&gt;", spaces
        /// dropped) in lang, or null when that language or key has none.
        /// </summary>
        public static string getString(string key, string lang)
        {
            if (key == null || lang == null)
                return null;
            lang = lang.ToLowerInvariant();
            string code;
            if (SERVER_CODES.TryGetValue(lang, out code))
                lang = code;
            string value;
            return names.GetOrAdd(lang, Load).TryGetValue(key, out value) ? value : null;
        }

        private static Dictionary<string, string> Load(string lang)
        {
            var result = new Dictionary<string, string>();
            using (Stream stream = typeof(ReportsHelpers).Assembly.GetManifestResourceStream("ReportingSSRS.Names." + lang + ".txt"))
            {
                if (stream == null)
                    return result;
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int split = line.IndexOf('=');
                        if (split > 0)
                            result[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }
            return result;
        }
    }
}
