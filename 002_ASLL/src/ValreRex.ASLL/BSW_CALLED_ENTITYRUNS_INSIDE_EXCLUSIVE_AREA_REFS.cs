/*
 * Writes and reads an XML element whose children are a list of repeated reference elements. ToXml
 * writes the start tag, then each non-null list entry through the child type's own ToXml, then the
 * end tag and a line break. FromXml wraps the string in a scanner, and FromXmlInternal reads child
 * elements in a loop. It passes each child to the child type's FromXmlInternal and then consumes
 * that child's end tag here. The list stays null until the first child is read, so parsing an
 * element with no children gives back null rather than an empty list.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
  {
    /// <summary>
    /// Null means no children. ToXmlInternal then writes only the start and end tags, and
    /// FromXmlInternal creates the list only when it meets the first matching child.
    /// </summary>
    protected List<BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF> m_RUNS_INSIDE_EXCLUSIVE_AREA_REF;

    public List<BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF> RUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
      get { return m_RUNS_INSIDE_EXCLUSIVE_AREA_REF; }
      set { m_RUNS_INSIDE_EXCLUSIVE_AREA_REF = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml, sTag);
      // The line break is added only by the public ToXml, so ToXmlInternal leaves the cursor right
      // after the end tag.
      sbXml.AppendSequence('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
      // This is a capacity hint written before anything else. For a 30-character tag it reserves
      // 35 more characters; child output grows the buffer on its own.
      int nLength = 5 + sTag.Length;
      sbXml.SetCapacityAdditional((uint) nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.AppendSequence('>', '\r', '\n');

      if (m_RUNS_INSIDE_EXCLUSIVE_AREA_REF != null)
      {
        foreach (BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF v in m_RUNS_INSIDE_EXCLUSIVE_AREA_REF)
        {
          // Null entries are skipped, so they vanish from the output and never come back on a
          // parse.
          if (v != null)
          {
            v.ToXml(sbXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REF", "BSW-CALLED-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF");
          }
        }
      }

      sbXml.AppendEndTag(sTag);
    }

    public static BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlScanner s = new XmlScanner(sXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS", false))
        return FromXmlInternal(s, out bool _);
    }

    /// <summary>
    /// The scanner must sit just after the tag name. bScanEndTag tells the caller whether it still
    /// has to consume this element's end tag.
    /// </summary>
    internal static BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
    {
      BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS v = new BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS();

      unsafe
      {
        bScanEndTag = true;
        // Reads the UTF-16 character at the cursor. If it is 62, the '>' is consumed at once.
        // Otherwise SearchForEndChar decides, and a false result skips all child parsing.
        if (*(ushort*) (s.Pointer + s.Position * 2) == 62)
          ++s.Position;
        else
          bScanEndTag = s.SearchForEndChar();

        if (bScanEndTag)
        {
          // Level and Path are raised for the children and restored after the loop, before the
          // method returns.
          ++s.Level;
          s.Path[s.Level] = "RUNS-INSIDE-EXCLUSIVE-AREA-REF";

          for (;;)
          {
            s.SkipSpaceAndComment();
            // The test below reads up to Position+30, because the uint at +29 covers +29 and +30,
            // and it also calls CompareContent(31). So 32 readable characters are required first.
            s.CheckReadable(32);

            // Each long read packs four UTF-16 characters. Each read minus its constant is OR-ed
            // with the rest, and the result is zero only when every group matches. Any other
            // element or text ends the loop and is left for the caller.
            if ((*(ushort*) (s.Pointer + s.Position * 2) != 60 || *(ushort*) (s.Pointer + (s.Position + 1) * 2) != 82 || (*(long*) (s.Pointer + (s.Position + 1) * 2) - 23362758080004178L | *(long*) (s.Pointer + (s.Position + 5) * 2) - 23362758079217709L | *(long*) (s.Pointer + (s.Position + 9) * 2) - 12666670309179465L | *(long*) (s.Pointer + (s.Position + 13) * 2) - 21392385998585925L | *(long*) (s.Pointer + (s.Position + 17) * 2) - 24207161535168597L | *(long*) (s.Pointer + (s.Position + 21) * 2) - 23081227266097221L | *(long*) (s.Pointer + (s.Position + 25) * 2) - 23081141368062021L | (long) (ulong) (*(uint*) (s.Pointer + (s.Position + 29) * 2) - 4587589)) != 0 || !s.CompareContent(31)))
              break;
            // Skips the 31 matched characters, so the child parser starts at the child's
            // attributes.
            s.Position += 31;

            if (v.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF == null)
              v.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF = new List<BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF>();

            // The child parse leaves the cursor after its content. bChildScanEndTag reports
            // whether the child's end tag is still in the input.
            v.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF.Add(BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.FromXmlInternal(s, out bool bChildScanEndTag));

            if (bChildScanEndTag)
            {
              // 33 characters are needed: the 32 compared below plus the closing character checked
              // at Position+32.
              s.CheckReadable(33);

              // On any mismatch, the end-missing error is raised and names the child tag.
              if ((((long) (ulong) (*(uint*) (s.Pointer + s.Position * 2) - 3080252)) | *(long*) (s.Pointer + (s.Position + 2) * 2) - 23362758080004178L | *(long*) (s.Pointer + (s.Position + 6) * 2) - 23362758079217709L | *(long*) (s.Pointer + (s.Position + 10) * 2) - 12666670309179465L | *(long*) (s.Pointer + (s.Position + 14) * 2) - 21392385998585925L | *(long*) (s.Pointer + (s.Position + 18) * 2) - 24207161535168597L | *(long*) (s.Pointer + (s.Position + 22) * 2) - 23081227266097221L | *(long*) (s.Pointer + (s.Position + 26) * 2) - 23081141368062021L | (long) (ulong) (*(uint*) (s.Pointer + (s.Position + 30) * 2) - 4587589)) != 0)
                s.ThrowEndMissingError("RUNS-INSIDE-EXCLUSIVE-AREA-REF");

              s.Position += 32;

              if (*(ushort*) (s.Pointer + s.Position * 2) == 62)
                ++s.Position;
              else
                s.ThrowEndCharMissingError();
            }
          }

          // TrimExcess runs only after the loop has ended, so the list is not shrunk again for
          // each child.
          if (v.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF != null)
            v.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF.TrimExcess();

          --s.Level;

          // Skips trailing whitespace and comments, so the caller sees the next token directly.
          s.SkipSpaceAndComment();
        }
        else
          s.SkipSpaceAndComment();

        return v;
      }
    }
  }
}
