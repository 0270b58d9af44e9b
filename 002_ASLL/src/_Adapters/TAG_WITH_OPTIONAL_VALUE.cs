using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    // The text tests its read method calls as SCAN(s, ...) (the class's own name, so that the static class
    // ValreRex.ASLL.SCAN does not answer them). Each tests the text at the read position and leaves the position,
    // except an attribute name, which is passed with its '=' (the value is read next), and "/>", which closes an
    // element without content.
    public partial class TAG_WITH_OPTIONAL_VALUE
    {
        static unsafe bool TextAt(XmlScanner s, uint nAt, string sText)
        {
            s.EnsureChars((int)nAt + sText.Length + 1);
            for (int i = 0; i < sText.Length; i++)
            {
                if (s.CharBuffer[s.ReadPosition + nAt + (uint)i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        // '<' + sRest: the start of a start tag; else the attribute c + sRest + '=' (nLen chars, passed when found)
        static bool SCAN(XmlScanner s, char c, string sRest, int nLen)
        {
            if (c == '<')
            {
                return TextAt(s, 0, c + sRest);
            }
            if (!TextAt(s, 0, c + sRest + "="))
            {
                return false;
            }
            s.ReadPosition += (uint)nLen;
            return true;
        }

        static bool SCAN(XmlScanner s, char c1, char c2, int nLen) => TextAt(s, 0, new string(new[] { c1, c2 }));

        static bool SCAN(XmlScanner s, char c, int nLen) => TextAt(s, 0, c.ToString());

        // the tag name behind the '<' of a start tag (nLen: the length of "<NAME")
        static bool SCAN(XmlScanner s, int nLen, params char[] acName) => TextAt(s, 1, new string(acName));

        // the end tag "</TAG"; "/>" closes the start tag of an element without content: passed, false
        static bool SCAN(XmlScanner s, string sTag)
        {
            if (sTag == "/>")
            {
                return s.ReadTagClose();
            }
            return TextAt(s, 0, "</" + sTag);
        }
    }
}

namespace ValreRex.Xml.Dialects.File_TAG_WITH_OPTIONAL_VALUE
{
    internal static partial class DialectSupplement
    {
        [global::System.ThreadStatic] static int _ErrorContext;

        extension(global::Native.XmlStreamScanner s)
        {
            // the number of the step that reads (kept for error context)
            internal int nErrorContext { get => _ErrorContext; set => _ErrorContext = value; }
        }
    }
}
