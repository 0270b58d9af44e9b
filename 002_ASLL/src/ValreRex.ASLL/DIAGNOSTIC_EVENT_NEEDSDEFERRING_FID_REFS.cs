/*
 * Writes and reads a list container element whose children are
 * DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF items. ToXml wraps m_ToXml, which
 * writes the opening tag, hands each non-null item to that item's own ToXml, and then writes the
 * end tag. FromXml wraps a string in a ScanTable and calls m_FromXml, which moves the scanner's
 * shared cursor s.i through repeated child elements. For each child it delegates the body to the
 * item type's m_FromXml and checks the closing tag itself.
 */
using ScanTable = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS{
    /// <summary>
    /// Stays null after parsing when no child element was found, and m_ToXml then writes an empty
    /// container.
    /// </summary>
    protected List<DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF> m_DEFERRING_FID_REF;
    public System.Collections.Generic.List<ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF> DEFERRING_FID_REF {
      get{
        return m_DEFERRING_FID_REF;}
      set{
        m_DEFERRING_FID_REF = value;}
    }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag){
      {
        Guard.Check();
        m_ToXml(sbXml, sTag);
        sbXml.Write('\x0d','\x0a');}}
    
    
    
    
    
    internal void m_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag){
      {
        // Reserves five characters more than the tag name, for example 23 for an 18-character tag,
        // before '<', the name, '>' and CR LF are written.
        Int32 iMinLength = 5 + sTag.Length;
        sbXml.LreserveSpace((UInt32)(iMinLength));
        {
          sbXml.Write('<');
          sbXml.Write(sTag);
          sbXml.Write('>','\x0d','\x0a');
          {
            List<ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF> DEFERRING_FID_REFp = m_DEFERRING_FID_REF;
            // A null list writes nothing between the tags, and null entries inside it are skipped
            // rather than written as empty elements.
            if (DEFERRING_FID_REFp != null){
              {
                foreach(ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF DEFERRING_FID_REFx in DEFERRING_FID_REFp){
                  {
                    if (DEFERRING_FID_REFx != null){
                      DEFERRING_FID_REFx.ToXml(sbXml, "DEFERRING-FID-REF","DIAGNOSTIC-EVENT-NEEDSDEFERRING-FID-REFSDEFERRING-FID-REF");
                    }
                  }
                }
              }
            }
          }
          
          
          sbXml.WriteEndTag(sTag);}}}
    
    
    
    
    
    /// <summary>
    /// The scanner is disposed on return or exception, and the end-tag flag from m_FromXml is
    /// discarded here.
    /// </summary>
    public static ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS FromXml(System.String sXml){
      {
        Guard.Check();
        using (ScanTable s = new ScanTable(sXml, "DEFERRING-FID-REFS", false)) {
          Boolean bScanEndTag;
          return m_FromXml( s, out bScanEndTag);}}}
    
    
    internal static unsafe ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS m_FromXml(ScanTable s, out Boolean bScanEndTag){
      {
        ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSx = new ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS();
        bScanEndTag = true;
        // A '>' at the cursor is consumed and leaves bScanEndTag true; otherwise STag decides it,
        // and a false result skips all child scanning below.
        if (s.p[s.i] == '>') {
          s.i++;
        } else {
          bScanEndTag = s.STag();
        }
        if (bScanEndTag) {
          {
            {
              // Pushes the child name onto the scanner's name stack s.s at index s.si; the s.si--
              // after the loop pops it.
              s.s[++s.si] = "DEFERRING-FID-REF";
              {
                bool nullp = false;
                {
                  for (;;) {
                    s.TrimAll();
                    s.SchemaTag( 19);
                    // Compares the characters at the cursor against fixed constants, several
                    // characters per 64-bit read, and ORs the differences so any mismatch gives
                    // nonzero. A mismatch or a false CNSchemaTag(18) ends the loop with the cursor
                    // left where it was.
                    if (s.p[s.i] != '<' || s.p[s.i + 1] != 'D' || (*(long*)&s.p[s.i + 1] - 19422074045268036L | *(long*)&s.p[s.i + 5] - 21955361721417810L | *(long*)&s.p[s.i + 9] - 20547973950537799L | *(long*)&s.p[s.i + 13] - 19422125583302724L | (uint)(s.p[s.i + 17] - 70)) != 0 || !s.CNSchemaTag(18)) {
                      break;
                    }
                    s.i += (int)(18);
                    nullp = true;
                    // The list is created lazily on the first match, so a container without
                    // children keeps m_DEFERRING_FID_REF null.
                    if (DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSx.m_DEFERRING_FID_REF == null) {
                      DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSx.m_DEFERRING_FID_REF = new List<ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF>();}
                    bool bScanTag_xv6;
                    DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF DEFERRING_FID_REFp = ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF.m_FromXml(s, out bScanTag_xv6);
                    // The closing tag is compared only when the child reports that one follows. On
                    // a mismatch SchemaErr is called, and the cursor still moves 19 characters and
                    // then past '>' or through ETag.
                    if (bScanTag_xv6) {
                      s.SchemaTag( 20);
                      if (((uint)(*(uint*)&s.p[s.i] - 3080252) | *(long*)&s.p[s.i + 2] - 19422074045268036L | *(long*)&s.p[s.i + 6] - 21955361721417810L | *(long*)&s.p[s.i + 10] - 20547973950537799L | *(long*)&s.p[s.i + 14] - 19422125583302724L | (uint)(s.p[s.i + 18] - 70)) != 0) {
                        s.SchemaErr("DEFERRING-FID-REF");}
                      s.i += (int)(19);
                      if (s.p[s.i] == '>') {
                        s.i++;
                      } else {
                        s.ETag();}}
                    DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSx.m_DEFERRING_FID_REF.Add(DEFERRING_FID_REFp ); }
                  if (nullp && DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSx.m_DEFERRING_FID_REF != null){
                    DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSx.m_DEFERRING_FID_REF.TrimExcess();}}}
              s.si--;
              s.TrimAll();
            }}
        } else {
          s.TrimAll();
        }
        
        return DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSx;}}}}
