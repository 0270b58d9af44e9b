/*
 * Maps an element with optional S, T and MIME-TYPE attributes and a text value to and from XML.
 * ToXml and WriteXmlContent build the start tag, emitting each attribute only when its field is
 * non-null, then write the escaped text and the end tag. FromXml wraps the string in a scanner and
 * hands it to Scan. Scan reads the attributes one by one until the start tag closes, then reads
 * the text content when the tag is not self-closing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_URL;
using ValreRex.Xml.Helper;

#nullable disable
namespace ValreRex.ASLL
{
  public partial class URL : ARObjectBase
  {
    protected string m_MIME_TYPE;
    protected string m_Value;

    public string MIME_TYPE
    {
      get => this.m_MIME_TYPE;
      set => this.m_MIME_TYPE = value;
    }

    public string Value
    {
      get => this.m_Value;
      set => this.m_Value = value;
    }

    /// <summary>
    /// Calls LicenseGuard.Check before any output, then appends CRLF after the element so that
    /// consecutive elements land on separate lines.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      LicenseGuard.Check();
      this.WriteXmlContent(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXmlContent(
      XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      // Reserves room ahead of writing: fixed overheads plus 8 per character of S, T and
      // MIME_TYPE. With sTag "URL", S and T null and MIME_TYPE "text", this gives
      // 5+3+5+0+5+0+13+32+3+12 = 78.
      int iSize = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 13 + (this.m_MIME_TYPE == null ? 0 : this.m_MIME_TYPE.Length * 8) + 3 + 12;
      sbXml.EnsureCapacity((uint) iSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's declared type differs from "URL",
      // so a plain URL slot stays unannotated.
      if (sType != "URL")
        sbXml.Append(" xsi:type=\"URL\"");
      if (this.m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(this.m_T);
        sbXml.Append('"');
      }
      if (this.m_MIME_TYPE != null)
      {
        sbXml.Append(" MIME-TYPE=\"");
        sbXml.AppendEscaped(this.m_MIME_TYPE);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (this.m_Value != null)
        sbXml.AppendEscaped(this.m_Value);
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The end-tag flag from Scan is discarded because a standalone parse has no enclosing element
    /// to continue.
    /// </summary>
    public static URL FromXml(string sXml)
    {
      LicenseGuard.Check();
      using (XmlScanner s = new XmlScanner(sXml, "URL", false))
        return URL.Scan(s, out bool _);
    }

        internal static unsafe URL Scan(XmlScanner s, out bool bScanEndTag)
        {
            var url = new URL();

            // These flags let a repeated S, T or MIME-TYPE attribute raise DUPLICATE_ELEMENT
            // instead of silently overwriting the earlier value.
            var bHasS = false;
            var bHasT = false;
            var bHasMimeType = false;

            while (true)
            {
                s.JumpWhitespace();
                s.EnsureCapacity(10);
                s.m_CurrentXsdPart = "S";

                // The buffer holds two bytes per character, so the read index is scaled by 2 to
                // get a byte address. EnsureCapacity(10) guarantees that the wide reads below stay
                // inside loaded data.
                byte* p = (byte*) s.m_pBuffer + s.m_iReadIndex * 2;

                if (*(uint*) p == 3997779U)
                {
                    s.m_iReadIndex += 2;
                    if (bHasS) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "S", s.m_sContext);

                    url.m_S = s.ScanAttributeString();
                    bHasS = true;
                    continue;
                }

                s.m_CurrentXsdPart = "T";

                if (*(uint*) p == 3997780U)
                {
                    s.m_iReadIndex += 2;
                    if (bHasT) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "T", s.m_sContext);

                    url.m_T = s.ScanAttributeString();
                    bHasT = true;
                    continue;
                }

                // A MIME-TYPE match consumes 10 characters, and each field is stored as it is
                // found, so attribute order in the input does not matter.
                s.m_CurrentXsdPart = "MIME-TYPE";

                if (*(ushort*) p == 77 && (*(long*) p - 19422104110301261L | *(long*) (p + 8) - 22518380394446893L | (long) (*(uint*) (p + 16) - 3997765U)) == 0L)
                {
                    s.m_iReadIndex += 10;
                    if (bHasMimeType) throw new XmlScanException(Error.DUPLICATE_ELEMENT, "MIME-TYPE", s.m_sContext);

                    url.m_MIME_TYPE = s.ScanAttributeString();
                    bHasMimeType = true;
                    continue;
                }

                // Any attribute that matched none of the three known names is consumed by
                // ScanAttribute and dropped. The loop exits only on one of the two tag-closing
                // patterns checked here.
                if (*(ushort*) p == 62 || *(ushort*) p == 47 && *(ushort*) (p + 2) == 62)
                    break;

                s.ScanAttribute();
            }

            s.m_CurrentXsdPart = (string) null;
            bScanEndTag = true;

            // A single closing character means the element has content to read. Otherwise
            // ScanTagEndPatient decides, and when it returns false, m_Value stays null.
            if (*(ushort*) ((byte*) s.m_pBuffer + s.m_iReadIndex * 2) == 62)
                ++s.m_iReadIndex;
            else
                bScanEndTag = s.ScanTagEndPatient();

            if (bScanEndTag)
            {
                // The text before the next start tag is joined with any remaining text, so the
                // value is collected across both scanner calls.
                string sValue = s.ScanUntilStartTag();
                url.m_Value = sValue + s.ScanRemainingText();
                s.JumpWhitespace();
                return url;
            }

            s.JumpWhitespace();
            return url;
        }
    }
}
