using System;

namespace TorneLix.WindowsClient {
    internal static class QrMatrix {
        /// <summary>
        /// The server sends the code's modules as rows of '0' and '1' (1 is dark) joined by line
        /// breaks, without the quiet zone. Anything that is not a square of a QR size gives no
        /// rows, and the page shows its error text. This runs on the UI thread with nothing to
        /// catch it, so it never throws.
        /// </summary>
        internal static string[] Rows(string matrix) {
            if (string.IsNullOrEmpty(matrix) || matrix.Length > 65536) return new string[0];
            string[] rows = matrix.Replace("\r", "").Trim('\n').Split('\n');
            int size = rows.Length;
            // QR versions 1 to 40 are 21 to 177 modules wide, in steps of four.
            if (size < 21 || size > 177 || (size - 21) % 4 != 0) return new string[0];
            foreach (string row in rows) {
                if (row.Length != size) return new string[0];
                foreach (char c in row) if (c != '0' && c != '1') return new string[0];
            }
            return rows;
        }
    }
}
