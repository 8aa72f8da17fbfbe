// Stand-in for Mono.Android's Org.Json.JSONObject: the static Quote the code calls, escaping as org.json does.
using System.Text;
using Android.Runtime;

namespace Org.Json
{
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {
        public static string Quote(string data)
        {
            if (string.IsNullOrEmpty(data))
                return "\"\"";
            var sb = new StringBuilder("\"");
            var previous = '\0';
            foreach (var c in data)
            {
                switch (c)
                {
                    case '\\':
                    case '"': sb.Append('\\').Append(c); break;
                    // A slash is escaped only after '<', as in the json.org library; Android's
                    // org.json quote, which Mono.Android binds, escapes every slash.
                    case '/': if (previous == '<') sb.Append('\\'); sb.Append(c); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < ' ' || (c >= '\u0080' && c < '\u00a0') || (c >= '\u2000' && c < '\u2100'))
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
                previous = c;
            }
            return sb.Append('"').ToString();
        }
    }
}
