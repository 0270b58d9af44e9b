/*
 * Holds an ordered list of server call points, each either ASYNCHRONOUS_SERVER_CALL_POINT or
 * SYNCHRONOUS_SERVER_CALL_POINT, kept under their common type ARIdentifiable, and converts it to
 * and from XML. Writing picks the child tag from the runtime type of each item. Reading loops:
 * each pass first tries the asynchronous start tag, then, if that did not match, the synchronous
 * one, hands the element to that type's FromXml and appends the result. The first pass in which
 * neither tag matches ends the list, so children of both kinds may appear in any order and mix.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYSERVER_CALL_POINTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class RUNNABLE_ENTITYSERVER_CALL_POINTS
    {
        /// <summary>
        /// Null until the first call point is read; elements in the list keep the order they had in
        /// the XML.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;

        public List<ARIdentifiable> Choice
        {
          get {return m_Choice;}
          set {m_Choice = value;}
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
          WriteXml(sbXml, sTag);
          sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
          // Reserves the tag length plus 5 characters before the opening tag is appended.
          int iTag = 5 + sTag.Length;
          sbXml.Ensure((uint)iTag);
          sbXml.Append('<');
          sbXml.Append(sTag);
          sbXml.Append('>', '\r', '\n');
          if (m_Choice != null)
          {
            foreach (var m_Choice_item in m_Choice)
            {
              // Each item is tested against both types; an item that is null or of any other
              // ARIdentifiable type matches neither test and writes nothing.
              if (m_Choice_item is ASYNCHRONOUS_SERVER_CALL_POINT m_Choice_item0)
                m_Choice_item0.ToXml(sbXml, "ASYNCHRONOUS-SERVER-CALL-POINT", "ASYNCHRONOUS-SERVER-CALL-POINT");
              if (m_Choice_item is SYNCHRONOUS_SERVER_CALL_POINT m_Choice_item1)
                m_Choice_item1.ToXml(sbXml, "SYNCHRONOUS-SERVER-CALL-POINT", "SYNCHRONOUS-SERVER-CALL-POINT");
            }
          }
          sbXml.AppendEndTag(sTag);
        }

        public static RUNNABLE_ENTITYSERVER_CALL_POINTS FromXml(string sXml)
        {
          unsafe
          {
            // The scanner is disposed when parsing returns; the end-tag flag of the root is not
            // used here.
            using (XmlScanner s = new XmlScanner(sXml, "SERVER-CALL-POINTS", false))
            {
              return FromXml(s, out var bScanEndTag);
            }
          }
        }

        internal static unsafe RUNNABLE_ENTITYSERVER_CALL_POINTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
          RUNNABLE_ENTITYSERVER_CALL_POINTS result = new RUNNABLE_ENTITYSERVER_CALL_POINTS();
          bScanEndTag = true;
          // When the character at the cursor equals 62 it is consumed directly; otherwise
          // ScanAttributes reads the attributes and its result decides whether content and an end
          // tag follow.
          if (s.p[s.i] == 62)
            ++s.i;
          else
            bScanEndTag = s.ScanAttributes();
          if (bScanEndTag)
          {
            while (true)
            {
              s.Trim();

              // Reset on every pass, so it records only the child matched in this pass and tells
              // the loop whether to continue.
              ARIdentifiable Choice = null;

              // Unlike the single-type lists, the expected name is pushed and popped around each
              // attempt, so the stack names whichever alternative is being tried.
              ++s.d;
              s.h[s.d] = "ASYNCHRONOUS-SERVER-CALL-POINT";
              s.Ensure(32);
              // Ensure(32) makes enough characters available for the packed compare; the && chain
              // skips the rest once one part fails.
              if (s.p[s.i] == 60 && s.p[s.i + 1] == 65 && (Str.uTag(s.p + s.i + 1) - 21955430440960065uL | Str.uTag(s.p + s.i + 5) - 22236875352178755uL | Str.uTag(s.p + s.i + 9) - 23362788144382030uL | Str.uTag(s.p + s.i + 13) - 23081244448456749uL | Str.uTag(s.p + s.i + 17) - 12666726143819862uL | Str.uTag(s.p + s.i + 21) - 21392424651784259uL | Str.uTag(s.p + s.i + 25) - 20548012607537197uL | Str.u1Tag(s.p + s.i + 29) - 5505102u) == 0UL && s.Tag(31))
              {
              s.i += 31;
              if (Choice != null)
                throw new XmlScanException(Error.Choice, "ASYNCHRONOUS-SERVER-CALL-POINT", s.x);
              Choice = ASYNCHRONOUS_SERVER_CALL_POINT.FromXml(s, out var bScanEndTag1);
              if (bScanEndTag1)
              {
                s.Ensure(33);
                // A wrong end tag only raises a warning; the cursor still advances 32 characters.
                if ((Str.u1Tag(s.p + s.i) - 3080252u | Str.uTag(s.p + s.i + 2) - 21955430440960065uL | Str.uTag(s.p + s.i + 6) - 22236875352178755uL | Str.uTag(s.p + s.i + 10) - 23362788144382030uL | Str.uTag(s.p + s.i + 14) - 23081244448456749uL | Str.uTag(s.p + s.i + 18) - 12666726143819862uL | Str.uTag(s.p + s.i + 22) - 21392424651784259uL | Str.uTag(s.p + s.i + 26) - 20548012607537197uL | Str.u1Tag(s.p + s.i + 30) - 5505102u) != 0UL)
                  s.WarningUnknownEndTag("ASYNCHRONOUS-SERVER-CALL-POINT");
                s.i += 32;
                if (s.p[s.i] == 62)
                  ++s.i;
                else
                  s.EndTagBracket();
              }
              }
              --s.d;
              // The synchronous alternative is tried only when the asynchronous one did not match
              // at this position.
              if (Choice == null)
              {
                ++s.d;
                s.h[s.d] = "SYNCHRONOUS-SERVER-CALL-POINT";
                s.Ensure(31);
                if (s.p[s.i] == 60 && s.p[s.i + 1] == 83 && (Str.uTag(s.p + s.i + 1) - 18859158452895827uL | Str.uTag(s.p + s.i + 5) - 21955387491221576uL | Str.uTag(s.p + s.i + 9) - 12666730439835727uL | Str.uTag(s.p + s.i + 13) - 24207200188956755uL | Str.uTag(s.p + s.i + 17) - 18859016718516293uL | Str.uTag(s.p + s.i + 21) - 12666700374474817uL | Str.uTag(s.p + s.i + 25) - 21955361721221200uL | (uint)(s.p[s.i + 29] - 84)) == 0UL && s.Tag(30))
                {
                s.i += 30;
                if (Choice != null)
                  throw new XmlScanException(Error.Choice, "SYNCHRONOUS-SERVER-CALL-POINT", s.x);
                Choice = SYNCHRONOUS_SERVER_CALL_POINT.FromXml(s, out var bScanEndTag1);
                if (bScanEndTag1)
                {
                  s.Ensure(32);
                  // A wrong end tag only raises a warning; the cursor still advances 31
                  // characters.
                  if ((Str.u1Tag(s.p + s.i) - 3080252u | Str.uTag(s.p + s.i + 2) - 18859158452895827uL | Str.uTag(s.p + s.i + 6) - 21955387491221576uL | Str.uTag(s.p + s.i + 10) - 12666730439835727uL | Str.uTag(s.p + s.i + 14) - 24207200188956755uL | Str.uTag(s.p + s.i + 18) - 18859016718516293uL | Str.uTag(s.p + s.i + 22) - 12666700374474817uL | Str.uTag(s.p + s.i + 26) - 21955361721221200uL | (uint)(s.p[s.i + 30] - 84)) != 0UL)
                    s.WarningUnknownEndTag("SYNCHRONOUS-SERVER-CALL-POINT");
                  s.i += 31;
                  if (s.p[s.i] == 62)
                    ++s.i;
                  else
                    s.EndTagBracket();
                }
                }
                --s.d;
              }
              // A pass that matched neither alternative ends the loop, leaving the cursor on the
              // unmatched content.
              if (Choice != null)
              {
                if (result.m_Choice == null)
                  result.m_Choice = new List<ARIdentifiable>();
                result.m_Choice.Add(Choice);
              }
              else
                break;
            }
            // Drops spare list capacity once no more children can be added.
            if (result.m_Choice != null)
              result.m_Choice.TrimExcess();
            s.Trim();
          }
          else
            s.Trim();
          return result;
        }


    }
}
