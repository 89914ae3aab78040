using System.IO;

namespace TorneLix.WindowsClient {
    /// <summary>
    /// A failure the server or the client's own checks report, with a machine code for callers to
    /// branch on and a Russian message for I18n to translate. It is an IOException, so code that
    /// retries network failures treats it as one unless its Code says otherwise.
    /// </summary>
    internal sealed class ApiFailure : IOException {
        internal string Code { get; private set; }
        /// <summary>
        /// The HTTP status of the answer, or 0 when no answer came (network errors and local
        /// checks).
        /// </summary>
        internal int Status { get; private set; }

        internal ApiFailure(string code, string message) : this(0, code, message) { }

        internal ApiFailure(int status, string code, string message) : base(message) {
            Status = status; Code = code ?? "";
        }
    }
}
