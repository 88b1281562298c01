using System.Text;

namespace Core.Engine
{
    /// <summary>
    /// Builds the small RTF fragments that the results pane and the reports show.
    /// </summary>
    public static class Rtf
    {
        /// <summary>The text, without its paragraph mark, as one RTF paragraph.</summary>
        public static string FromText(string text)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0 ");
            foreach (char c in (text ?? "").TrimEnd('\r', '\n'))
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\r' || c == '\n') sb.Append(@"\line ");
                else if (c > 127) sb.Append(@"\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.Append('}').ToString();
        }
    }
}
