/*
 * Holds a list of WAIT_POINT items and converts it to and from XML through XmlStreamWriter and the
 * native XmlStreamScanner. Writing emits the opening tag, each non-null item as a WAIT-POINT child
 * and the end tag. Reading scans the attributes, then loops: it matches a child start tag, lets
 * WAIT_POINT.FromXml parse that child and checks its end tag, stopping at the first position that
 * does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYWAIT_POINTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class RUNNABLE_ENTITYWAIT_POINTS
    {
        /// <summary>
        /// Stays null until the first matching child is read, so an element without children reads
        /// back with a null list.
        /// </summary>
        protected List<WAIT_POINT> m_WAIT_POINT;

        public List<WAIT_POINT> WAIT_POINT
        {
          get {return m_WAIT_POINT;}
          set {m_WAIT_POINT = value;}
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
          WriteXml(sbXml, sTag);
          sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
          // Reserves the tag length plus 5 characters; an 11-character sTag such as WAIT-POINTS
          // reserves 16.
          int iTag = 5 + sTag.Length;
          sbXml.Ensure((uint)iTag);
          sbXml.Append('<');
          sbXml.Append(sTag);
          sbXml.Append('>', '\r', '\n');
          if (m_WAIT_POINT != null)
          {
            foreach (var m_WAIT_POINT_item in m_WAIT_POINT)
          {
            // Null entries are skipped and so are not written.
            if (m_WAIT_POINT_item != null)
            {
            m_WAIT_POINT_item.ToXml(sbXml, "WAIT-POINT", "WAIT-POINT");
          }
          }
          }
          sbXml.AppendEndTag(sTag);
        }

        public static RUNNABLE_ENTITYWAIT_POINTS FromXml(string sXml)
        {
          unsafe
          {
            using (XmlScanner s = new XmlScanner(sXml, "WAIT-POINTS", false))
            {
              return FromXml(s, out var bScanEndTag);
            }
          }
        }

        internal static unsafe RUNNABLE_ENTITYWAIT_POINTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
          RUNNABLE_ENTITYWAIT_POINTS result = new RUNNABLE_ENTITYWAIT_POINTS();
          bScanEndTag = true;
          // When the character at the cursor equals 62 it is consumed directly; otherwise
          // ScanAttributes reads the attributes and its result decides whether children and an end
          // tag follow.
          if (s.p[s.i] == 62)
            ++s.i;
          else
            bScanEndTag = s.ScanAttributes();
          if (bScanEndTag)
          {
            // Pushed once for the whole loop and popped after it.
            ++s.d;
            s.h[s.d] = "WAIT-POINT";
            while (true)
            {
              s.Trim();
              s.Ensure(12);
              // Any mismatch in the packed compare or a failing s.Tag(11) ends the loop without
              // moving the cursor.
              if (s.p[s.i] != 60 | s.p[s.i + 1] != 87 | (Str.uTag(s.p + s.i + 1) - 23644211580567639uL | Str.uTag(s.p + s.i + 5) - 20548012607537197uL | Str.u1Tag(s.p + s.i + 9) - 5505102u) != 0uL || !s.Tag(11))
                break;
              s.i += 11;
              if (result.m_WAIT_POINT == null)
                result.m_WAIT_POINT = new List<WAIT_POINT>();
              result.m_WAIT_POINT.Add(ValreRex.ASLL.WAIT_POINT.FromXml(s, out var bScanEndTag1));
              if (bScanEndTag1)
              {
                s.Ensure(13);
                // A wrong end tag only raises a warning; the cursor still advances 12 characters.
                if ((Str.u1Tag(s.p + s.i) - 3080252u | Str.uTag(s.p + s.i + 2) - 23644211580567639uL | Str.uTag(s.p + s.i + 6) - 20548012607537197uL | Str.u1Tag(s.p + s.i + 10) - 5505102u) != 0UL)
                  s.WarningUnknownEndTag("WAIT-POINT");
                s.i += 12;
                if (s.p[s.i] == 62)
                  ++s.i;
                else
                  s.EndTagBracket();
              }
            }
            if (result.m_WAIT_POINT != null)
              result.m_WAIT_POINT.TrimExcess();
            --s.d;
            s.Trim();
          }
          else
            s.Trim();
          return result;
        }


    }
}
