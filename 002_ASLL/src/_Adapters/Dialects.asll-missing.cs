// Scanner members that the read methods of files brought back for issue 7 call and that their dialect blocks in
// Dialects.g.cs lack, written from the core scanner's own members.
namespace ValreRex.Xml.Dialects.F5414
{
    internal static unsafe class D_asll_missing
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>true when the text at the read position is sText: an attribute name followed by '=' (the
            /// position is then behind the '='), or the tag end '>' or '/>' (the position is then behind it).</summary>
            internal bool CanMatch(string sText)
            {
                if (!s.Peek(sText))
                {
                    return false;
                }
                if (sText[0] == '>' || sText[0] == '/')
                {
                    s.ReadPosition += (uint)sText.Length;
                    return true;
                }
                if (s.CharBuffer[s.ReadPosition + (uint)sText.Length] != '=')
                {
                    return false;
                }
                s.LastAttributeName = sText;
                s.ReadPosition += (uint)sText.Length + 1;
                return true;
            }

            /// <summary>true when the text at the read position is sText; the position stays.</summary>
            internal bool Peek(string sText)
            {
                s.EnsureChars(sText.Length + 1);
                ushort* p = s.CharBuffer + s.ReadPosition;
                for (int i = 0; i < sText.Length; i++)
                {
                    if (p[i] != sText[i])
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}

namespace ValreRex.Xml.Dialects.F4111
{
    internal static unsafe class D_asll_missing
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>skips an attribute that the element does not know (its name, '=' and value).</summary>
            internal void UnknownChild() => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.F1545
{
    internal static unsafe class D_asll_missing
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>skips an attribute that the element does not know (its name, '=' and value).</summary>
            internal void _Scan_AttributesIgnore() => s.ExpectEqualSign();
        }
    }
}

namespace ValreRex.Xml.Dialects.F4234
{
    internal static unsafe class D_asll_missing
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>the element at the read position is not the end tag sTag that the list expects.</summary>
            internal void ReportUnexpectedElementSwitchError(string sTag) => s.ThrowEndTagMismatch(sTag);
        }
    }
}

namespace ValreRex.Xml.Dialects.F5661
{
    internal static unsafe class D_asll_missing
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>reads the rest of an end tag up to its '>'.</summary>
            internal void SkipEndOfEndTag() => s.ReadEndTagClose();
        }
    }
}

namespace ValreRex.Xml.Dialects.F505
{
    internal static unsafe class D_asll_missing
    {
        extension(global::Native.XmlStreamScanner s)
        {
            /// <summary>reads an attribute value that is one of the labels in aLabels and gives its index.</summary>
            internal int AttributeEnum(string[] aLabels) => s.ReadAttributeEnumIndex(aLabels);

            /// <summary>reads the rest of a start tag: true after '>', false after '/>'.</summary>
            internal bool ScanUntilGreaterThan() => s.SkipAttributesUntilTagEnd();
        }
    }
}
