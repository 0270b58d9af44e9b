/*
 * Writes and reads a choice element that holds one debounce algorithm object in the ARIdentifiable
 * field m_Choice. ToXml adds a line break after m_ToXml, which writes the open tag, a child
 * element for each of DIAG_EVENT_DEBOUNCE_COUNTER_BASED, DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL and
 * DIAG_EVENT_DEBOUNCE_TIME_BASED that the field's runtime type matches, and then the end tag.
 * FromXml wraps a string in a ScanTable and calls m_FromXml. That method tests the three
 * alternatives once each, in that order, at the shared cursor s.i. It delegates a matched body to
 * that type's m_FromXml, checks the closing tag, and stores the result.
 */
using ScanTable = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSDiagEventDebounceAlgorithm;
using System;
using System.Xml;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM{
    /// <summary>
    /// Only instances of the three debounce types are written by m_ToXml, so null or any other
    /// ARIdentifiable yields an element with no child.
    /// </summary>
    protected ARIdentifiable m_Choice;
    public ValreRex.ASLL.ARIdentifiable Choice {
      get{
        return m_Choice;}
      set{
        m_Choice = value;}
    }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag){
      {
        Guard.Check();
        m_ToXml(sbXml, sTag);
        sbXml.Write('\x0d','\x0a');}}
    
    
    
    
    
    internal void m_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag){
      {
        // Reserves five characters beyond the tag name length, for example 34 for a 29-character
        // tag, ahead of writing '<', the name, '>' and CR LF.
        Int32 iMinLength = 5 + sTag.Length;
        sbXml.LreserveSpace((UInt32)(iMinLength));
        {
          sbXml.Write('<');
          sbXml.Write(sTag);
          sbXml.Write('>','\x0d','\x0a');
          {
            // Each type is tested with an as cast, and every cast that succeeds writes its own
            // child element; the element name is passed as both string arguments.
            ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_COUNTER_BASED DIAG_EVENT_DEBOUNCE_COUNTER_BASEDp = m_Choice as ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_COUNTER_BASED;
            if (DIAG_EVENT_DEBOUNCE_COUNTER_BASEDp != null){
              DIAG_EVENT_DEBOUNCE_COUNTER_BASEDp .ToXml(sbXml, "DIAG-EVENT-DEBOUNCE-COUNTER-BASED","DIAG-EVENT-DEBOUNCE-COUNTER-BASED");}
            ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALp = m_Choice as ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL;
            if (DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALp != null){
              DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALp .ToXml(sbXml, "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL","DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL");}
            ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_TIME_BASED DIAG_EVENT_DEBOUNCE_TIME_BASEDp = m_Choice as ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_TIME_BASED;
            if (DIAG_EVENT_DEBOUNCE_TIME_BASEDp != null){
              DIAG_EVENT_DEBOUNCE_TIME_BASEDp .ToXml(sbXml, "DIAG-EVENT-DEBOUNCE-TIME-BASED","DIAG-EVENT-DEBOUNCE-TIME-BASED");}}
          
          sbXml.WriteEndTag(sTag);}}}
    
    
    
    
    
    /// <summary>
    /// The scanner is disposed on return or exception, and the end-tag flag from m_FromXml is not
    /// used.
    /// </summary>
    public static ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM FromXml(System.String sXml){
      {
        Guard.Check();
        using (ScanTable s = new ScanTable(sXml, "DIAG-EVENT-DEBOUNCE-ALGORITHM", false)) {
          Boolean bScanEndTag;
          return m_FromXml( s, out bScanEndTag);}}}
    
    
    internal static unsafe ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM m_FromXml(ScanTable s, out Boolean bScanEndTag){
      {
        ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHMx = new ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHM();
        bScanEndTag = true;
        // A '>' at the cursor is consumed and bScanEndTag stays true; otherwise STag sets it, and
        // a false result skips the choice scanning entirely.
        if (s.p[s.i] == '>') {
          s.i++;
        } else {
          bScanEndTag = s.STag();
        }
        if (bScanEndTag) {
          s.TrimAll();
          {
            {
              // Stays null when none of the three alternatives is found at the cursor, which
              // leaves m_Choice null.
              ValreRex.ASLL.ARIdentifiable ChoicexParsed = null;
              // Pushes the first alternative's name onto the scanner's name stack s.s; the final
              // s.si-- pops it.
              s.s[++s.si] = "DIAG-EVENT-DEBOUNCE-COUNTER-BASED";
              s.SchemaTag( 35);
              // The single character at offset 21 is checked first, so the wide 64-bit constant
              // comparison runs only where that character already fits. All differences are ORed
              // and must be zero, and CNSchemaTag(34) must also pass.
              if (s.p[s.i] == '<' && s.p[s.i + 21] == 'C' && (*(long*)&s.p[s.i + 1] - 19985002524115012L | *(long*)&s.p[s.i + 5] - 19422142764744749L | *(long*)&s.p[s.i + 9] - 19140491695358030L | *(long*)&s.p[s.i + 13] - 23925712327147589L | *(long*)&s.p[s.i + 17] - 12666670309113934L | *(long*)&s.p[s.i + 21] - 21955413260828739L | *(long*)&s.p[s.i + 25] - 12666726143819860L | *(long*)&s.p[s.i + 29] - 19422129879580738L | (uint)(s.p[s.i + 33] - 68)) == 0 && s.CNSchemaTag(34)) {
                s.i += 34;
                if (ChoicexParsed != null) {
                  throw new XmlScanException(Error.SchemaMemberSingle, "DIAG-EVENT-DEBOUNCE-COUNTER-BASED", s.Position);}
                
                bool bScanTag_xv6;
                ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_COUNTER_BASED DIAG_EVENT_DEBOUNCE_COUNTER_BASEDp = ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_COUNTER_BASED.m_FromXml(s, out bScanTag_xv6);
                // The closing tag is checked only when the child's m_FromXml reports that one
                // follows. On a mismatch SchemaErr is called, and the cursor still advances 35
                // characters and then past '>' or through ETag.
                if (bScanTag_xv6) {
                  s.SchemaTag( 36);
                  if (((uint)(*(uint*)&s.p[s.i] - 3080252) | *(long*)&s.p[s.i + 2] - 19985002524115012L | *(long*)&s.p[s.i + 6] - 19422142764744749L | *(long*)&s.p[s.i + 10] - 19140491695358030L | *(long*)&s.p[s.i + 14] - 23925712327147589L | *(long*)&s.p[s.i + 18] - 12666670309113934L | *(long*)&s.p[s.i + 22] - 21955413260828739L | *(long*)&s.p[s.i + 26] - 12666726143819860L | *(long*)&s.p[s.i + 30] - 19422129879580738L | (uint)(s.p[s.i + 34] - 68)) != 0) {
                    s.SchemaErr("DIAG-EVENT-DEBOUNCE-COUNTER-BASED");}
                  s.i += (int)(35);
                  if (s.p[s.i] == '>') {
                    s.i++;
                  } else {
                    s.ETag();}}
                ChoicexParsed = DIAG_EVENT_DEBOUNCE_COUNTER_BASEDp;}
              s.si--;
              // Decrementing and then incrementing leaves s.si unchanged, so the next
              // alternative's name replaces the top of the stack instead of growing it.
              s.si++;
              s.s[s.si] = "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL";
              s.SchemaTag( 38);
              if (s.p[s.i] == '<' && s.p[s.i + 21] == 'M' && (*(long*)&s.p[s.i + 1] - 19985002524115012L | *(long*)&s.p[s.i + 5] - 19422142764744749L | *(long*)&s.p[s.i + 9] - 19140491695358030L | *(long*)&s.p[s.i + 13] - 23925712327147589L | *(long*)&s.p[s.i + 17] - 12666670309113934L | *(long*)&s.p[s.i + 21] - 20548008312504397L | *(long*)&s.p[s.i + 25] - 12666726144475220L | *(long*)&s.p[s.i + 29] - 19422134175400009L | *(long*)&s.p[s.i + 33] - 21392377407995986L) == 0 && s.CNSchemaTag(37)) {
                s.i += 37;
                // An earlier alternative was already parsed and this one directly follows it, so
                // SchemaMemberSingle is thrown with the scanner position. At most one choice is
                // accepted.
                if (ChoicexParsed != null) {
                  throw new XmlScanException(Error.SchemaMemberSingle, "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL", s.Position);}
                
                bool bScanTag_p0w;
                ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALp = ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL.m_FromXml(s, out bScanTag_p0w);
                if (bScanTag_p0w) {
                  s.SchemaTag( 39);
                  if (((uint)(*(uint*)&s.p[s.i] - 3080252) | *(long*)&s.p[s.i + 2] - 19985002524115012L | *(long*)&s.p[s.i + 6] - 19422142764744749L | *(long*)&s.p[s.i + 10] - 19140491695358030L | *(long*)&s.p[s.i + 14] - 23925712327147589L | *(long*)&s.p[s.i + 18] - 12666670309113934L | *(long*)&s.p[s.i + 22] - 20548008312504397L | *(long*)&s.p[s.i + 26] - 12666726144475220L | *(long*)&s.p[s.i + 30] - 19422134175400009L | *(long*)&s.p[s.i + 34] - 21392377407995986L) != 0) {
                    s.SchemaErr("DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL");}
                  s.i += (int)(38);
                  if (s.p[s.i] == '>') {
                    s.i++;
                  } else {
                    s.ETag();}}
                ChoicexParsed = DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALp;}
              s.si--;
              s.si++;
              s.s[s.si] = "DIAG-EVENT-DEBOUNCE-TIME-BASED";
              s.SchemaTag( 32);
              // The time-based alternative is tested last, and the tail of its comparison uses one
              // 32-bit read. Because each test runs only once, an element of an earlier
              // alternative that follows this one is not consumed here.
              if (s.p[s.i] == '<' && s.p[s.i + 21] == 'T' && (*(long*)&s.p[s.i + 1] - 19985002524115012L | *(long*)&s.p[s.i + 5] - 19422142764744749L | *(long*)&s.p[s.i + 9] - 19140491695358030L | *(long*)&s.p[s.i + 13] - 23925712327147589L | *(long*)&s.p[s.i + 17] - 12666670309113934L | *(long*)&s.p[s.i + 21] - 19422104110301268L | *(long*)&s.p[s.i + 25] - 23362702244184109L | (uint)(*(uint*)&s.p[s.i + 29] - 4456517)) == 0 && s.CNSchemaTag(31)) {
                s.i += 31;
                if (ChoicexParsed != null) {
                  throw new XmlScanException(Error.SchemaMemberSingle, "DIAG-EVENT-DEBOUNCE-TIME-BASED", s.Position);}
                
                bool bScanTag_o1w;
                ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_TIME_BASED DIAG_EVENT_DEBOUNCE_TIME_BASEDp = ValreRex.ASLL.DIAG_EVENT_DEBOUNCE_TIME_BASED.m_FromXml(s, out bScanTag_o1w);
                if (bScanTag_o1w) {
                  s.SchemaTag( 33);
                  if (((uint)(*(uint*)&s.p[s.i] - 3080252) | *(long*)&s.p[s.i + 2] - 19985002524115012L | *(long*)&s.p[s.i + 6] - 19422142764744749L | *(long*)&s.p[s.i + 10] - 19140491695358030L | *(long*)&s.p[s.i + 14] - 23925712327147589L | *(long*)&s.p[s.i + 18] - 12666670309113934L | *(long*)&s.p[s.i + 22] - 19422104110301268L | *(long*)&s.p[s.i + 26] - 23362702244184109L | (uint)(*(uint*)&s.p[s.i + 30] - 4456517)) != 0) {
                    s.SchemaErr("DIAG-EVENT-DEBOUNCE-TIME-BASED");}
                  s.i += (int)(32);
                  if (s.p[s.i] == '>') {
                    s.i++;
                  } else {
                    s.ETag();}}
                ChoicexParsed = DIAG_EVENT_DEBOUNCE_TIME_BASEDp;}
              s.si--;
              // Assigned even when nothing matched, so m_Choice is then null.
              DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHMx.m_Choice = ChoicexParsed;
              s.TrimAll();
            }}
        } else {
          s.TrimAll();
        }
        
        return DIAGNOSTIC_EVENT_NEEDSDIAG_EVENT_DEBOUNCE_ALGORITHMx;}}}}
