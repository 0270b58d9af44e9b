/*
 * Holds a list of VARIABLE_ACCESS items and converts it to and from XML through XmlStreamWriter
 * and the native XmlStreamScanner. Writing emits the opening tag, then each non-null item as a
 * VARIABLE-ACCESS child, then the end tag. Reading scans the attributes, then repeatedly matches a
 * child start tag, hands parsing of that child to VARIABLE_ACCESS.FromXml and checks its end tag,
 * stopping at the first position that does not match. Both FromXml methods work on the shared
 * scanner state: the buffer p, the cursor i and the depth d with its name stack h.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYREAD_LOCAL_VARIABLES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class RUNNABLE_ENTITYREAD_LOCAL_VARIABLES
    {
        /// <summary>
        /// Stays null until the parser meets a first matching child, so an element without children
        /// reads back with a null list, not an empty one.
        /// </summary>
        protected List<VARIABLE_ACCESS> m_VARIABLE_ACCESS;

        public List<VARIABLE_ACCESS> VARIABLE_ACCESS
        {
          get {return m_VARIABLE_ACCESS;}
          set {m_VARIABLE_ACCESS = value;}
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
          // Same output as WriteXml plus a line break after the closing tag.
          WriteXml(sbXml, sTag);
          sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
          // Reserves the tag length plus 5 characters before the opening tag is appended; a
          // 20-character sTag reserves 25.
          int iTag = 5 + sTag.Length;
          sbXml.Ensure((uint)iTag);
          sbXml.Append('<');
          sbXml.Append(sTag);
          sbXml.Append('>', '\r', '\n');
          if (m_VARIABLE_ACCESS != null)
          {
            foreach (var m_VARIABLE_ACCESS_item in m_VARIABLE_ACCESS)
          {
            // Null entries are skipped, so a list holding nulls writes fewer children than its
            // Count and reads back without them.
            if (m_VARIABLE_ACCESS_item != null)
            {
            m_VARIABLE_ACCESS_item.ToXml(sbXml, "VARIABLE-ACCESS", "VARIABLE-ACCESS");
          }
          }
          }
          sbXml.AppendEndTag(sTag);
        }

        public static RUNNABLE_ENTITYREAD_LOCAL_VARIABLES FromXml(string sXml)
        {
          unsafe
          {
            // The scanner is disposed when parsing returns; the end-tag flag of the root is not
            // used here.
            using (XmlScanner s = new XmlScanner(sXml, "READ-LOCAL-VARIABLES", false))
            {
              return FromXml(s, out var bScanEndTag);
            }
          }
        }

        internal static unsafe RUNNABLE_ENTITYREAD_LOCAL_VARIABLES FromXml(XmlScanner s, out bool bScanEndTag)
        {
          RUNNABLE_ENTITYREAD_LOCAL_VARIABLES result = new RUNNABLE_ENTITYREAD_LOCAL_VARIABLES();
          bScanEndTag = true;
          // When the character at the cursor equals 62 it is consumed directly; otherwise
          // ScanAttributes reads the attributes and its result decides whether child content and
          // an end tag follow.
          if (s.p[s.i] == 62)
            ++s.i;
          else
            bScanEndTag = s.ScanAttributes();
          if (bScanEndTag)
          {
            // The child name is pushed once before the loop and popped once after it, so it stays
            // on the stack while every child is parsed.
            ++s.d;
            s.h[s.d] = "VARIABLE-ACCESS";
            while (true)
            {
              s.Trim();
              s.Ensure(17);
              // Ensure(17) makes enough characters available for the packed compare; any mismatch
              // or a failing s.Tag(16) ends the loop and leaves the cursor where it is.
              if (s.p[s.i] != 60 | s.p[s.i + 1] != 86 | (Str.uTag(s.p + s.i + 1) - 20548025491456086uL | Str.uTag(s.p + s.i + 5) - 19422099814875201uL | Str.uTag(s.p + s.i + 9) - 18859111206682669uL | Str.u1Tag(s.p + s.i + 13) - 5439557u | (uint)(s.p[s.i + 15] - 83)) != 0uL || !s.Tag(16))
                break;
              s.i += 16;
              if (result.m_VARIABLE_ACCESS == null)
                result.m_VARIABLE_ACCESS = new List<VARIABLE_ACCESS>();
              result.m_VARIABLE_ACCESS.Add(ValreRex.ASLL.VARIABLE_ACCESS.FromXml(s, out var bScanEndTag1));
              if (bScanEndTag1)
              {
                s.Ensure(18);
                // A wrong end tag only raises a warning; the cursor still advances 17 characters
                // either way.
                if ((Str.u1Tag(s.p + s.i) - 3080252u | Str.uTag(s.p + s.i + 2) - 20548025491456086uL | Str.uTag(s.p + s.i + 6) - 19422099814875201uL | Str.uTag(s.p + s.i + 10) - 18859111206682669uL | Str.u1Tag(s.p + s.i + 14) - 5439557u | (uint)(s.p[s.i + 16] - 83)) != 0UL)
                  s.WarningUnknownEndTag("VARIABLE-ACCESS");
                s.i += 17;
                if (s.p[s.i] == 62)
                  ++s.i;
                else
                  s.EndTagBracket();
              }
            }
            // Drops spare list capacity once no more children can be added.
            if (result.m_VARIABLE_ACCESS != null)
              result.m_VARIABLE_ACCESS.TrimExcess();
            --s.d;
            s.Trim();
          }
          else
            s.Trim();
          return result;
        }


    }
}
