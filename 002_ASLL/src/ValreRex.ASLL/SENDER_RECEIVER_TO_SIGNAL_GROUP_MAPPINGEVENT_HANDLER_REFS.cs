/*
 * Reads and writes one XML element that holds a list of EVENT-HANDLER-REF children, using the
 * hand-written streaming writer and scanner. ToXml writes the open tag and then each non-null
 * child through the child's own ToXml, and closes the tag. FromXml opens a scanner over a string
 * and hands it to FromXmlCore. FromXmlCore reads child elements for as long as the next tag is
 * exactly EVENT-HANDLER-REF, and passes the shared scanner to the child's FromXmlCore. The parent
 * and child share the scanner's index and hierarchy state, so each one must leave the index just
 * past what it consumed.
 */
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS;
namespace ValreRex.ASLL {
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Xml.Serialization;
  using ValreRex.Xml.Helper;

  public partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS {
    protected List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> m_EVENT_HANDLER_REF;
    public List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> EVENT_HANDLER_REF {
      get { return this.m_EVENT_HANDLER_REF; }
      set { this.m_EVENT_HANDLER_REF = value; }
    } // EVENT_HANDLER_REF
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      DebugHelper.Trace.Instance.Enter();
      this.ToXmlCore(sbXml, sTag);
      sbXml.WriteNoIndentChars('\r', '\n');
    } // ToXml
    internal void ToXmlCore(XmlStreamWriter sbXml,
                          string sTag) {      
      // Reserves room for '<', the tag, '>' and CR LF, which is five characters plus the tag; for
      // "EVENT-HANDLER-REFS" this is 5+18=23.
      int _len = 5+sTag.Length;
      sbXml.ReserveChars((uint)_len);
      sbXml.WriteNoIndentChar('<');
      sbXml.WriteNoIndentString(sTag);
      sbXml.WriteNoIndentChars('>', '\r', '\n');
      // A null list, which is what FromXmlCore leaves when there are no children, writes only the
      // open and close tags.
      if(this.m_EVENT_HANDLER_REF != null) {
        foreach(SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF item in this.m_EVENT_HANDLER_REF) {
          if(item != null) {
            item.ToXml(sbXml, "EVENT-HANDLER-REF", "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF");
          }
        }
      }
      sbXml.WriteIndentEndTag(sTag);
    } // ToXml
    public static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS FromXml(string sXml) {
      DebugHelper.Trace.Instance.Enter();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EVENT-HANDLER-REFS", false)) {
        bool bScanEndTag;
        return FromXmlCore(s, out bScanEndTag);
      }
    } // FromXml
    internal static unsafe SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS FromXmlCore(global::Native.XmlStreamScanner s,
                                        out bool bScanEndTag) {
      SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS o = new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS();
      bScanEndTag = true;
      // A '>' right here means the start tag is closed and children may follow; otherwise the
      // scanner decides, and a false result means there is no content or end tag to read below.
      if (s.m_pScan[s.index] == (ushort)'>') {
        s.index++;
      } else {
        bScanEndTag = s.ScanForEndTagOrChildElement();
      }
      if(bScanEndTag) {
        // Pushes the expected child name for this nesting level; the matching pop is after the
        // loop.
        s.m_HierarchyLevels++;
        s.m_TagHierarchyNames[s.m_HierarchyLevels] = "EVENT-HANDLER-REF";
        while (true) {
          s.SkipWS();
          // Makes sure 19 characters can be read, because the packed long reads and the name-end
          // check look up to 18 characters past the index.
          s.ReserveScan(19);
          // Compares '<' and the 17 characters of EVENT-HANDLER-REF as 16-bit chars packed four to
          // a long, ORing the differences so that any mismatch gives a nonzero value. The name-end
          // check rejects a longer name that starts the same way. The first element that does not
          // match, such as the parent's closing tag, ends the loop.
          if (s.m_pScan[s.index] != (ushort)'<'
 || s.m_pScan[s.index + 1u] != (ushort)'E'
 || ((*(long*)(s.m_pScan + s.index + 1u)-(long)((ulong)'E' | (ulong)'V'<<16 | (ulong)'E'<<32 | (ulong)'N'<<48))
 | (*(long*)(s.m_pScan + s.index + 5u)-(long)((ulong)'T' | (ulong)'-'<<16 | (ulong)'H'<<32 | (ulong)'A'<<48))
 | (*(long*)(s.m_pScan + s.index + 9u)-(long)((ulong)'N' | (ulong)'D'<<16 | (ulong)'L'<<32 | (ulong)'E'<<48))
 | (*(long*)(s.m_pScan + s.index + 13u)-(long)((ulong)'R' | (ulong)'-'<<16 | (ulong)'R'<<32 | (ulong)'E'<<48))
 | (long)(uint)(s.m_pScan[s.index + 17u] - 'F')) != 0L
 || !s.IsTagNameEnd(18u)) {
            break;
          } // if
          // Skips '<' plus the 17-character name, 18 in all.
          s.index += 18u;
          // The list is created only when the first child is found, so an element without children
          // keeps it null.
          if(o.m_EVENT_HANDLER_REF == null){
            o.m_EVENT_HANDLER_REF = new List<SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF>();
          }
          bool bScanEndTag1;
          o.m_EVENT_HANDLER_REF.Add(SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.FromXmlCore(s, out bScanEndTag1));
          // When the child reports an end tag, "</" plus the child name must follow, and a
          // mismatch is reported through ScanEndTagError.
          if(bScanEndTag1) {
            s.ReserveScan(20);
            if (((long)(*(uint*)(s.m_pScan + s.index)-((uint)'<' | (uint)'/'<<16))
 | (*(long*)(s.m_pScan + s.index + 2u)-(long)((ulong)'E' | (ulong)'V'<<16 | (ulong)'E'<<32 | (ulong)'N'<<48))
 | (*(long*)(s.m_pScan + s.index + 6u)-(long)((ulong)'T' | (ulong)'-'<<16 | (ulong)'H'<<32 | (ulong)'A'<<48))
 | (*(long*)(s.m_pScan + s.index + 10u)-(long)((ulong)'N' | (ulong)'D'<<16 | (ulong)'L'<<32 | (ulong)'E'<<48))
 | (*(long*)(s.m_pScan + s.index + 14u)-(long)((ulong)'R' | (ulong)'-'<<16 | (ulong)'R'<<32 | (ulong)'E'<<48))
 | (long)(uint)(s.m_pScan[s.index + 18u] - 'F')) != 0L) {
              s.ScanEndTagError("EVENT-HANDLER-REF");
            }
            // Skips "</" and the 17-character name, 19 in all; a '>' is consumed directly, and
            // anything else goes to CommonScanEndTag.
            s.index += 19u;
            if (s.m_pScan[s.index] == (ushort)'>') {
              s.index++;
            } else {
              s.CommonScanEndTag();
            }
          } // if
        } // while
        if(o.m_EVENT_HANDLER_REF != null){
          // Releases spare list capacity once parsing has finished.
          o.m_EVENT_HANDLER_REF.TrimExcess();
        }
        s.m_HierarchyLevels--;
        s.SkipWS();
      } else {
        s.SkipWS();
      }
      return o;
    } // FromXmlCore
  } // SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS
} // namespace ValreRex.ASLL
