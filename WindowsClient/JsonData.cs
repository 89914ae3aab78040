using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// Strict readers over the JavaScriptSerializer object model: objects are
    /// Dictionary&lt;string, object&gt;, arrays are object[], whole numbers are int or long. Every
    /// mismatch throws Invalid, so a server answer of the wrong shape never reaches the caller as
    /// a default value.
    /// </summary>
    internal static class JsonData {
        internal static object Parse(string json, int maxLength) {
            if (json == null || json.Length > maxLength) throw Invalid();
            try { return new JavaScriptSerializer { MaxJsonLength = maxLength, RecursionLimit = 32 }.DeserializeObject(json); }
            catch (ArgumentException) { throw Invalid(); }
            catch (InvalidOperationException) { throw Invalid(); }
        }

        /// <summary>
        /// Returns the same instance, so callers can check its exact key count.
        /// </summary>
        internal static Dictionary<string, object> Map(object value) {
            Dictionary<string, object> map = value as Dictionary<string, object>;
            if (map == null) throw Invalid();
            return map;
        }

        internal static IList List(object value) {
            // A string is not an array, although it enumerates.
            if (!(value is object[]) && !(value is ArrayList)) throw Invalid();
            return (IList)value;
        }

        internal static object Get(Dictionary<string, object> map, string key) {
            object value;
            if (map == null || !map.TryGetValue(key, out value)) throw Invalid();
            return value;
        }

        internal static string Text(Dictionary<string, object> map, string key, int maxLength) { return Str(Get(map, key), maxLength); }

        internal static string Str(object value, int maxLength) {
            string text = value as string;
            if (text == null || text.Length > maxLength) throw Invalid();
            return text;
        }

        /// <summary>
        /// Only whole numbers count: a decimal such as 1.0 or a bool is refused, as is anything
        /// outside min..max.
        /// </summary>
        internal static long Number(object value, long min, long max) {
            if (!(value is int) && !(value is long)) throw Invalid();
            long number = Convert.ToInt64(value);
            if (number < min || number > max) throw Invalid();
            return number;
        }

        /// <summary>
        /// Only the hyphenated 36-character form is read, so "{…}" or bare hex from a server is
        /// refused.
        /// </summary>
        internal static Guid Id(object value) {
            Guid id;
            if (!Guid.TryParseExact(Str(value, 36), "D", out id)) throw Invalid();
            return id;
        }

        internal static string Serialize(object value) {
            return new JavaScriptSerializer { MaxJsonLength = 8 * 1024 * 1024 }.Serialize(value);
        }

        internal static ApiFailure Invalid() {
            return new ApiFailure("invalid_response", "Сервер вернул некорректные данные. Обновите приложение или повторите позже.");
        }

        internal static bool HasControls(string value) {
            if (value == null) return false;
            foreach (char c in value) if (char.IsControl(c)) return true;
            return false;
        }
    }
}
