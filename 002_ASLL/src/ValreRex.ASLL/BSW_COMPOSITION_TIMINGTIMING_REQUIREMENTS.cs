/*
 * Reads and writes an element that holds an ordered list of timing-constraint and event-triggering
 * objects, all kept in one shared list of ARIdentifiable. Writing goes from ToXml to ToXmlI, which
 * writes the open tag, hands each list item to its own type's ToXml, and then closes the section.
 * Reading goes from FromXml to FromXmlI, which walks a raw character buffer through the scanner's
 * position index i2p. It matches each child's opening tag against fixed constants and passes
 * control to that child type's FromXmlI. Both public entry points call VToolbox.INSTANCE.require()
 * before any other work, and the list stays null until a first child is read.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;





namespace ValreRex.ASLL {
	/// <summary>
	/// Holds a single list field. The runtime type of each element, not its position, decides which
	/// tag it is written under and which parser reads it back.
	/// </summary>
	public class BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS {
		/// <summary>
		/// Backing list used in both directions: FromXmlI fills it in document order and ToXmlI
		/// writes it back in that same order. Null means no children were read or set, and ToXmlI
		/// then writes the element with no children.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;		
		public List<ARIdentifiable> Choice {
			get{return m_Choice;}	
			set{m_Choice = value;}	
		}		


		/// <summary>
		/// Public writer: it writes the element and its children through ToXmlI, then ends the line
		/// with CR LF, so each call produces one complete, line-terminated element.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag){
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlI(sbXml, sTag);
			// The line break is added only here; ToXmlI leaves it out.
			sbXml.WriteRawBytes('\r','\n');
		}
		/// <summary>
		/// Writes the open tag, every supported child and the closing section, without the trailing
		/// CR LF that ToXml adds.
		/// </summary>
		internal void ToXmlI(XmlStreamWriter sbXml, string sTag){
  			// The value passed to BookWriteLength is the tag length plus 5. For sTag
  			// "TIMING-REQUIREMENTS" (19 characters) that is 24, which covers the '<', the tag, the
  			// '>' and CR LF that follow (23 in all).
  			int iLen = 5 + sTag.Length;
			sbXml.BookWriteLength((uint)iLen);sbXml.WriteRawBytes('<');sbXml.WriteRawBytes(sTag);sbXml.WriteRawBytes('>', '\r', '\n');				
			
			// A null list writes no children, so the output is just the open tag followed by
			// EndSection.
			if (m_Choice != null)	{
				// Each item is tested against the twelve supported types with 'as', and the
				// matching type writes itself, with its element tag passed twice. An item of none
				// of these types, or a null item, produces no output.
				foreach (ARIdentifiable ari in m_Choice) {					
						
					{AGE_CONSTRAINT e=ari as AGE_CONSTRAINT;if (e!=null){e.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");}}
					{ARBITRARY_EVENT_TRIGGERING e=ari as ARBITRARY_EVENT_TRIGGERING;if (e!=null){e.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");}}
					{BURST_PATTERN_EVENT_TRIGGERING e=ari as BURST_PATTERN_EVENT_TRIGGERING;if (e!=null){e.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");}}
					{CONCRETE_PATTERN_EVENT_TRIGGERING e=ari as CONCRETE_PATTERN_EVENT_TRIGGERING;if (e!=null){e.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");}}
					{EXECUTION_ORDER_CONSTRAINT e=ari as EXECUTION_ORDER_CONSTRAINT;if (e!=null){e.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");}}
					{EXECUTION_TIME_CONSTRAINT e=ari as EXECUTION_TIME_CONSTRAINT;if (e!=null){e.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");}}
					{LATENCY_TIMING_CONSTRAINT e=ari as LATENCY_TIMING_CONSTRAINT;if (e!=null){e.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");}}
					{OFFSET_TIMING_CONSTRAINT e=ari as OFFSET_TIMING_CONSTRAINT;if (e!=null){e.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");}}
					{PERIODIC_EVENT_TRIGGERING e=ari as PERIODIC_EVENT_TRIGGERING;if (e!=null){e.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");}}
					{SPORADIC_EVENT_TRIGGERING e=ari as SPORADIC_EVENT_TRIGGERING;if (e!=null){e.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");}}
					{SYNCHRONIZATION_POINT_CONSTRAINT e=ari as SYNCHRONIZATION_POINT_CONSTRAINT;if (e!=null){e.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");}}
					{SYNCHRONIZATION_TIMING_CONSTRAINT e=ari as SYNCHRONIZATION_TIMING_CONSTRAINT;if (e!=null){e.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");}}				
				}
			}
			
			// Closes the section opened at the top, using the same sTag.
			sbXml.EndSection(sTag);
		}




		/// <summary>
		/// Parses a standalone XML string. The scanner is built for the tag TIMING-REQUIREMENTS and
		/// is disposed by the using block once FromXmlI returns or throws.
		/// </summary>
		public static BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS FromXml(string sXml) {             	
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlHelper s = new XmlHelper(sXml, "TIMING-REQUIREMENTS",false)){								
				bool bScanEndTag = true;
				
				// The end-tag flag that FromXmlI reports is not used by this caller.
				return FromXmlI(s,out bScanEndTag);					
			}
		}
		/// <summary>
		/// Core reader. It expects s.i2p at the character after the element's own tag name, decides
		/// whether the element has content, and then reads one child per loop pass until no known
		/// child tag matches. It returns with the scanner forwarded to the next start tag. Its out
		/// flag works the way this method uses the flags of the child parsers: true means the
		/// caller still has to match a closing tag.
		/// </summary>
		internal unsafe static BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS FromXmlI(XmlHelper s, out bool bScanEndTag) {
			// The result is returned even when no child is found; in that case Choice stays null.
			BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS OBJ = new BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS();
			bScanEndTag = true;
			
			
			// A '>' at the current position ends the open tag at once, and bScanEndTag stays true.
			// Any other character is left to ScanEndTag, whose return value then decides whether
			// children are read at all.
			if (*(s.p+(s.i2p)) == '>'){
				s.i2p++; // we are done with this tag
			}else{
				bScanEndTag = s.ScanEndTag();
			}
			
			// When the flag is false, no child is parsed and Choice stays null; only the forward
			// step to the next start tag is done.
			if (bScanEndTag == true) {
				// Each pass reads at most one child. The candidates are tried in a fixed order,
				// and once one matches, the ari == null guards skip all the rest.
				for (;;) {        					
	     			// Moves to the next start tag, so the comparisons below read from its '<'.
	     			s.FwdToStartTag();    					
	     			// Reset on every pass, so the first candidate, which has no guard, is always
	     			// tried, and a non-null ari afterwards means a child was consumed.
	     			ARIdentifiable ari = null;
	     			
					// Each candidate pushes its tag name onto s.sStack before its test and pops it
					// afterwards, whether it matched or not. This returns iStackPtr to its earlier
					// value before the next candidate.
					s.sStack[++s.iStackPtr] = "AGE-CONSTRAINT";
		     		// The count passed to BookPtr is one more than the open-tag length given to
		     		// ScanTag (0x10 against 0xf). The same +1 pattern holds for every candidate
		     		// below.
		     		s.BookPtr((int) 0x10u);
		     		// Match test: '<' at i2p, a fixed letter at i2p+2, then 8-byte reads at i2p+1,
		     		// +5 and +9 and a 4-byte read at i2p+13, each compared with a fixed constant.
		     		// Because && short-circuits, the first mismatch stops the reads, and
		     		// ScanTag(0xf) runs only after every comparison passes. The reads do not move
		     		// i2p, so a failed comparison leaves the position unchanged for the next
		     		// candidate.
		     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='G' &&  (*((long*)(s.p+(s.i2p+1)))-12666670309376065l) == 0l && (*((long*)(s.p+(s.i2p+5)))-23362758079610947l) == 0l && (*((long*)(s.p+(s.i2p+9)))-20547952478126164l) == 0l && (*((uint*)(s.p+(s.i2p+13)))-5505102u) == 0 && s.ScanTag(0xfu)){
		     			// Steps over the matched opening by the same count that was given to
		     			// ScanTag.
		     			s.i2p+=15;
						if (ari != null) {
							throw new XmlScanException(Error.ReadRepeatedTag, "AGE-CONSTRAINT", s.XmlData);
						}
		     			
     					bool bScanEndTag_AGE_CONSTRAINT;
     					// The child parser continues from here and reports through its out flag
     					// whether its closing tag still has to be matched.
     					ari = AGE_CONSTRAINT.FromXmlI(s, out bScanEndTag_AGE_CONSTRAINT);
     					// The closing tag is checked here only in that case; a child that reports
     					// false is treated as already finished.
     					if (bScanEndTag_AGE_CONSTRAINT) {	
			     			// Booked one larger than the opening check (0x11 against 0x10),
			     			// because the closing form has one more leading position.
			     			s.BookPtr(0x11);										
		     				// The closing test reads a 4-byte value at offset 0 and compares it
		     				// with a constant shared by all twelve closing checks. It then
		     				// compares the same long constants as the opening test, at offsets
		     				// shifted up by one. Any mismatch goes to ErrExitTag with this
		     				// candidate's tag name.
		     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-12666670309376065l) != 0 || (*((long*)(s.p+(s.i2p+6)))-23362758079610947l) != 0 || (*((long*)(s.p+(s.i2p+10)))-20547952478126164l) != 0 || (*((uint*)(s.p+(s.i2p+14)))-5505102u) != 0){
								s.ErrExitTag("AGE-CONSTRAINT");
							}					
		     				// Skips the closing tag: 16 positions here, one more than the 15 taken
		     				// for the opening.
		     				s.i2p+=16;
		     				// As at the start of FromXmlI, a '>' is consumed directly and anything
		     				// else is left to ScanEndTag; here its return value is ignored.
		     				if (*(s.p+(s.i2p)) == '>'){		 
								s.i2p++;// we are done with this tag										
							}else{		
								s.ScanEndTag();	// We need to set the end tag index pointer here				
							}
						}
					}
					// Popped outside the match test, so the stack stays balanced on both the
					// matched and the unmatched path.
					s.iStackPtr--;
		
					// This guard skips the candidate once an earlier one has produced a child.
					// Every block below repeats the same shape with its own lengths and constants.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "ARBITRARY-EVENT-TRIGGERING";
			     		s.BookPtr((int) 0x1cu);
			     		// Same shape as the first candidate, with a 27-position opening (0x1b)
			     		// checked by six 8-byte reads and one 4-byte read at i2p+25.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='R' &&  (*((long*)(s.p+(s.i2p+1)))-20547956773093441l) == 0l && (*((long*)(s.p+(s.i2p+5)))-23081227268522068l) == 0l && (*((long*)(s.p+(s.i2p+9)))-24207144352809049l) == 0l && (*((long*)(s.p+(s.i2p+13)))-12666734734344261l) == 0l && (*((long*)(s.p+(s.i2p+17)))-19985036884443220l) == 0l && (*((long*)(s.p+(s.i2p+21)))-20548025491718215l) == 0l && (*((uint*)(s.p+(s.i2p+25)))-4653134u) == 0 && s.ScanTag(0x1bu)){
			     			s.i2p+=27;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "ARBITRARY-EVENT-TRIGGERING", s.XmlData);
							}
			     			
     						bool bScanEndTag_ARBITRARY_EVENT_TRIGGERING;
     						ari = ARBITRARY_EVENT_TRIGGERING.FromXmlI(s, out bScanEndTag_ARBITRARY_EVENT_TRIGGERING);
     						if (bScanEndTag_ARBITRARY_EVENT_TRIGGERING) {	
				     			s.BookPtr(0x1du);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-20547956773093441l) != 0 || (*((long*)(s.p+(s.i2p+6)))-23081227268522068l) != 0 || (*((long*)(s.p+(s.i2p+10)))-24207144352809049l) != 0 || (*((long*)(s.p+(s.i2p+14)))-12666734734344261l) != 0 || (*((long*)(s.p+(s.i2p+18)))-19985036884443220l) != 0 || (*((long*)(s.p+(s.i2p+22)))-20548025491718215l) != 0 || (*((uint*)(s.p+(s.i2p+26)))-4653134u) != 0){
									s.ErrExitTag("ARBITRARY-EVENT-TRIGGERING");
								}					
			     				s.i2p+=28;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// Tried only if neither of the two candidates above matched.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "BURST-PATTERN-EVENT-TRIGGERING";
			     		s.BookPtr((int) 0x20u);
			     		// A 31-position opening (0x1f): seven 8-byte reads and a 4-byte read at
			     		// i2p+29.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='U' &&  (*((long*)(s.p+(s.i2p+1)))-23362775259873346l) == 0l && (*((long*)(s.p+(s.i2p+5)))-18296217086525524l) == 0l && (*((long*)(s.p+(s.i2p+9)))-23081244448522324l) == 0l && (*((long*)(s.p+(s.i2p+13)))-24207144352809038l) == 0l && (*((long*)(s.p+(s.i2p+17)))-12666734734344261l) == 0l && (*((long*)(s.p+(s.i2p+21)))-19985036884443220l) == 0l && (*((long*)(s.p+(s.i2p+25)))-20548025491718215l) == 0l && (*((uint*)(s.p+(s.i2p+29)))-4653134u) == 0 && s.ScanTag(0x1fu)){
			     			s.i2p+=31;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "BURST-PATTERN-EVENT-TRIGGERING", s.XmlData);
							}
			     			
     						bool bScanEndTag_BURST_PATTERN_EVENT_TRIGGERING;
     						ari = BURST_PATTERN_EVENT_TRIGGERING.FromXmlI(s, out bScanEndTag_BURST_PATTERN_EVENT_TRIGGERING);
     						if (bScanEndTag_BURST_PATTERN_EVENT_TRIGGERING) {	
				     			s.BookPtr(0x21u);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-23362775259873346l) != 0 || (*((long*)(s.p+(s.i2p+6)))-18296217086525524l) != 0 || (*((long*)(s.p+(s.i2p+10)))-23081244448522324l) != 0 || (*((long*)(s.p+(s.i2p+14)))-24207144352809038l) != 0 || (*((long*)(s.p+(s.i2p+18)))-12666734734344261l) != 0 || (*((long*)(s.p+(s.i2p+22)))-19985036884443220l) != 0 || (*((long*)(s.p+(s.i2p+26)))-20548025491718215l) != 0 || (*((uint*)(s.p+(s.i2p+30)))-4653134u) != 0){
									s.ErrExitTag("BURST-PATTERN-EVENT-TRIGGERING");
								}					
			     				s.i2p+=32;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// The longest opening among the candidates, tied with the last one at 34
					// positions.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
			     		s.BookPtr((int) 0x23u);
			     		// The opening ends with a 2-byte read at i2p+33, which makes it 34
			     		// positions (0x22); the closing check repeats that read at i2p+34.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='O' &&  (*((long*)(s.p+(s.i2p+1)))-18859158452240451l) == 0l && (*((long*)(s.p+(s.i2p+5)))-19422134174810194l) == 0l && (*((long*)(s.p+(s.i2p+9)))-23644177221812269l) == 0l && (*((long*)(s.p+(s.i2p+13)))-21955400375271508l) == 0l && (*((long*)(s.p+(s.i2p+17)))-19422142764744749l) == 0l && (*((long*)(s.p+(s.i2p+21)))-23644091322728526l) == 0l && (*((long*)(s.p+(s.i2p+25)))-19985028293918802l) == 0l && (*((long*)(s.p+(s.i2p+29)))-21955361721417797l) == 0l && (*((ushort*)(s.p+(s.i2p+33)))-71) == 0 && s.ScanTag(0x22u)){
			     			s.i2p+=34;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.XmlData);
							}
			     			
     						bool bScanEndTag_CONCRETE_PATTERN_EVENT_TRIGGERING;
     						ari = CONCRETE_PATTERN_EVENT_TRIGGERING.FromXmlI(s, out bScanEndTag_CONCRETE_PATTERN_EVENT_TRIGGERING);
     						if (bScanEndTag_CONCRETE_PATTERN_EVENT_TRIGGERING) {	
				     			s.BookPtr(0x24u);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-18859158452240451l) != 0 || (*((long*)(s.p+(s.i2p+6)))-19422134174810194l) != 0 || (*((long*)(s.p+(s.i2p+10)))-23644177221812269l) != 0 || (*((long*)(s.p+(s.i2p+14)))-21955400375271508l) != 0 || (*((long*)(s.p+(s.i2p+18)))-19422142764744749l) != 0 || (*((long*)(s.p+(s.i2p+22)))-23644091322728526l) != 0 || (*((long*)(s.p+(s.i2p+26)))-19985028293918802l) != 0 || (*((long*)(s.p+(s.i2p+30)))-21955361721417797l) != 0 || (*((ushort*)(s.p+(s.i2p+34)))-71) != 0){
									s.ErrExitTag("CONCRETE-PATTERN-EVENT-TRIGGERING");
								}					
			     				s.i2p+=35;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// Its closing check has 28 positions, the same as
					// ARBITRARY-EVENT-TRIGGERING's.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "EXECUTION-ORDER-CONSTRAINT";
			     		s.BookPtr((int) 0x1cu);
			     		// The 8-byte constants at i2p+1 and i2p+5 are the same as those of the
			     		// EXECUTION-TIME-CONSTRAINT candidate below, so the reads from i2p+9
			     		// onward are what tell the two apart. This candidate is tried first.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='X' &&  (*((long*)(s.p+(s.i2p+1)))-18859119798124613l) == 0l && (*((long*)(s.p+(s.i2p+5)))-22236836698259541l) == 0l && (*((long*)(s.p+(s.i2p+9)))-23081287395639374l) == 0l && (*((long*)(s.p+(s.i2p+13)))-12666726143819844l) == 0l && (*((long*)(s.p+(s.i2p+17)))-23362758079610947l) == 0l && (*((long*)(s.p+(s.i2p+21)))-20547952478126164l) == 0l && (*((uint*)(s.p+(s.i2p+25)))-5505102u) == 0 && s.ScanTag(0x1bu)){
			     			s.i2p+=27;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "EXECUTION-ORDER-CONSTRAINT", s.XmlData);
							}
			     			
     						bool bScanEndTag_EXECUTION_ORDER_CONSTRAINT;
     						ari = EXECUTION_ORDER_CONSTRAINT.FromXmlI(s, out bScanEndTag_EXECUTION_ORDER_CONSTRAINT);
     						if (bScanEndTag_EXECUTION_ORDER_CONSTRAINT) {	
				     			s.BookPtr(0x1du);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-18859119798124613l) != 0 || (*((long*)(s.p+(s.i2p+6)))-22236836698259541l) != 0 || (*((long*)(s.p+(s.i2p+10)))-23081287395639374l) != 0 || (*((long*)(s.p+(s.i2p+14)))-12666726143819844l) != 0 || (*((long*)(s.p+(s.i2p+18)))-23362758079610947l) != 0 || (*((long*)(s.p+(s.i2p+22)))-20547952478126164l) != 0 || (*((uint*)(s.p+(s.i2p+26)))-5505102u) != 0){
									s.ErrExitTag("EXECUTION-ORDER-CONSTRAINT");
								}					
			     				s.i2p+=28;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// Reached only when EXECUTION-ORDER-CONSTRAINT failed on one of its later
					// comparisons, or on an earlier one.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "EXECUTION-TIME-CONSTRAINT";
			     		s.BookPtr((int) 0x1bu);
			     		// Shares its first two constants with the previous candidate; a 2-byte
			     		// read at i2p+25 ends the 26-position opening (0x1a).
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='X' &&  (*((long*)(s.p+(s.i2p+1)))-18859119798124613l) == 0l && (*((long*)(s.p+(s.i2p+5)))-22236836698259541l) == 0l && (*((long*)(s.p+(s.i2p+9)))-20548034080079950l) == 0l && (*((long*)(s.p+(s.i2p+13)))-18859016717664333l) == 0l && (*((long*)(s.p+(s.i2p+17)))-23644254531092559l) == 0l && (*((long*)(s.p+(s.i2p+21)))-21955361720303698l) == 0l && (*((ushort*)(s.p+(s.i2p+25)))-84) == 0 && s.ScanTag(0x1au)){
			     			s.i2p+=26;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "EXECUTION-TIME-CONSTRAINT", s.XmlData);
							}
			     			
     						bool bScanEndTag_EXECUTION_TIME_CONSTRAINT;
     						ari = EXECUTION_TIME_CONSTRAINT.FromXmlI(s, out bScanEndTag_EXECUTION_TIME_CONSTRAINT);
     						if (bScanEndTag_EXECUTION_TIME_CONSTRAINT) {	
				     			s.BookPtr(0x1cu);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-18859119798124613l) != 0 || (*((long*)(s.p+(s.i2p+6)))-22236836698259541l) != 0 || (*((long*)(s.p+(s.i2p+10)))-20548034080079950l) != 0 || (*((long*)(s.p+(s.i2p+14)))-18859016717664333l) != 0 || (*((long*)(s.p+(s.i2p+18)))-23644254531092559l) != 0 || (*((long*)(s.p+(s.i2p+22)))-21955361720303698l) != 0 || (*((ushort*)(s.p+(s.i2p+26)))-84) != 0){
									s.ErrExitTag("EXECUTION-TIME-CONSTRAINT");
								}					
			     				s.i2p+=27;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// Same 26-position opening length as the previous candidate, but with
					// different leading constants.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "LATENCY-TIMING-CONSTRAINT";
			     		s.BookPtr((int) 0x1bu);
			     		// Its reads at i2p+17 and i2p+21 and its 2-byte tail use the same
			     		// constants as the EXECUTION-TIME-CONSTRAINT test, so the earlier reads
			     		// decide between them.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='A' &&  (*((long*)(s.p+(s.i2p+1)))-19422134174548044l) == 0l && (*((long*)(s.p+(s.i2p+5)))-12666756208459854l) == 0l && (*((long*)(s.p+(s.i2p+9)))-20548004017143892l) == 0l && (*((long*)(s.p+(s.i2p+13)))-18859016717795406l) == 0l && (*((long*)(s.p+(s.i2p+17)))-23644254531092559l) == 0l && (*((long*)(s.p+(s.i2p+21)))-21955361720303698l) == 0l && (*((ushort*)(s.p+(s.i2p+25)))-84) == 0 && s.ScanTag(0x1au)){
			     			s.i2p+=26;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "LATENCY-TIMING-CONSTRAINT", s.XmlData);
							}
			     			
     						bool bScanEndTag_LATENCY_TIMING_CONSTRAINT;
     						ari = LATENCY_TIMING_CONSTRAINT.FromXmlI(s, out bScanEndTag_LATENCY_TIMING_CONSTRAINT);
     						if (bScanEndTag_LATENCY_TIMING_CONSTRAINT) {	
				     			s.BookPtr(0x1cu);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-19422134174548044l) != 0 || (*((long*)(s.p+(s.i2p+6)))-12666756208459854l) != 0 || (*((long*)(s.p+(s.i2p+10)))-20548004017143892l) != 0 || (*((long*)(s.p+(s.i2p+14)))-18859016717795406l) != 0 || (*((long*)(s.p+(s.i2p+18)))-23644254531092559l) != 0 || (*((long*)(s.p+(s.i2p+22)))-21955361720303698l) != 0 || (*((ushort*)(s.p+(s.i2p+26)))-84) != 0){
									s.ErrExitTag("LATENCY-TIMING-CONSTRAINT");
								}					
			     				s.i2p+=27;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// The shortest opening after AGE-CONSTRAINT: 25 positions (0x19).
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "OFFSET-TIMING-CONSTRAINT";
			     		s.BookPtr((int) 0x1au);
			     		// The opening is covered entirely by six 8-byte reads, with no trailing 4-
			     		// or 2-byte read, so the closing check likewise ends with a long
			     		// comparison at i2p+22.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='F' &&  (*((long*)(s.p+(s.i2p+1)))-23362723719282767l) == 0l && (*((long*)(s.p+(s.i2p+5)))-23644091322728517l) == 0l && (*((long*)(s.p+(s.i2p+9)))-21955361721090121l) == 0l && (*((long*)(s.p+(s.i2p+13)))-22236810925899847l) == 0l && (*((long*)(s.p+(s.i2p+17)))-23081308872966222l) == 0l && (*((long*)(s.p+(s.i2p+21)))-23644233055928385l) == 0l && s.ScanTag(0x19u)){
			     			s.i2p+=25;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "OFFSET-TIMING-CONSTRAINT", s.XmlData);
							}
			     			
     						bool bScanEndTag_OFFSET_TIMING_CONSTRAINT;
     						ari = OFFSET_TIMING_CONSTRAINT.FromXmlI(s, out bScanEndTag_OFFSET_TIMING_CONSTRAINT);
     						if (bScanEndTag_OFFSET_TIMING_CONSTRAINT) {	
				     			s.BookPtr(0x1bu);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-23362723719282767l) != 0 || (*((long*)(s.p+(s.i2p+6)))-23644091322728517l) != 0 || (*((long*)(s.p+(s.i2p+10)))-21955361721090121l) != 0 || (*((long*)(s.p+(s.i2p+14)))-22236810925899847l) != 0 || (*((long*)(s.p+(s.i2p+18)))-23081308872966222l) != 0 || (*((long*)(s.p+(s.i2p+22)))-23644233055928385l) != 0l){
									s.ErrExitTag("OFFSET-TIMING-CONSTRAINT");
								}					
			     				s.i2p+=26;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// 26-position opening, booked as 0x1b and scanned as 0x1a.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "PERIODIC-EVENT-TRIGGERING";
			     		s.BookPtr((int) 0x1bu);
			     		// Its last four 8-byte constants and its 2-byte tail match the
			     		// SPORADIC-EVENT-TRIGGERING test below, so only the reads at i2p+1 and
			     		// i2p+5, plus the letter at i2p+2, separate the two.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='E' &&  (*((long*)(s.p+(s.i2p+1)))-20548025491718224l) == 0l && (*((long*)(s.p+(s.i2p+5)))-18859136976683087l) == 0l && (*((long*)(s.p+(s.i2p+9)))-19422142764744749l) == 0l && (*((long*)(s.p+(s.i2p+13)))-23644091322728526l) == 0l && (*((long*)(s.p+(s.i2p+17)))-19985028293918802l) == 0l && (*((long*)(s.p+(s.i2p+21)))-21955361721417797l) == 0l && (*((ushort*)(s.p+(s.i2p+25)))-71) == 0 && s.ScanTag(0x1au)){
			     			s.i2p+=26;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "PERIODIC-EVENT-TRIGGERING", s.XmlData);
							}
			     			
     						bool bScanEndTag_PERIODIC_EVENT_TRIGGERING;
     						ari = PERIODIC_EVENT_TRIGGERING.FromXmlI(s, out bScanEndTag_PERIODIC_EVENT_TRIGGERING);
     						if (bScanEndTag_PERIODIC_EVENT_TRIGGERING) {	
				     			s.BookPtr(0x1cu);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-20548025491718224l) != 0 || (*((long*)(s.p+(s.i2p+6)))-18859136976683087l) != 0 || (*((long*)(s.p+(s.i2p+10)))-19422142764744749l) != 0 || (*((long*)(s.p+(s.i2p+14)))-23644091322728526l) != 0 || (*((long*)(s.p+(s.i2p+18)))-19985028293918802l) != 0 || (*((long*)(s.p+(s.i2p+22)))-21955361721417797l) != 0 || (*((ushort*)(s.p+(s.i2p+26)))-71) != 0){
									s.ErrExitTag("PERIODIC-EVENT-TRIGGERING");
								}					
			     				s.i2p+=27;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// Tried only after PERIODIC-EVENT-TRIGGERING failed on its first reads.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "SPORADIC-EVENT-TRIGGERING";
			     		s.BookPtr((int) 0x1bu);
			     		// Differs from the PERIODIC-EVENT-TRIGGERING test only in the letter at
			     		// i2p+2 and the reads at i2p+1 and i2p+5.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='P' &&  (*((long*)(s.p+(s.i2p+1)))-23081287397933139l) == 0l && (*((long*)(s.p+(s.i2p+5)))-18859136976683073l) == 0l && (*((long*)(s.p+(s.i2p+9)))-19422142764744749l) == 0l && (*((long*)(s.p+(s.i2p+13)))-23644091322728526l) == 0l && (*((long*)(s.p+(s.i2p+17)))-19985028293918802l) == 0l && (*((long*)(s.p+(s.i2p+21)))-21955361721417797l) == 0l && (*((ushort*)(s.p+(s.i2p+25)))-71) == 0 && s.ScanTag(0x1au)){
			     			s.i2p+=26;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "SPORADIC-EVENT-TRIGGERING", s.XmlData);
							}
			     			
     						bool bScanEndTag_SPORADIC_EVENT_TRIGGERING;
     						ari = SPORADIC_EVENT_TRIGGERING.FromXmlI(s, out bScanEndTag_SPORADIC_EVENT_TRIGGERING);
     						if (bScanEndTag_SPORADIC_EVENT_TRIGGERING) {	
				     			s.BookPtr(0x1cu);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-23081287397933139l) != 0 || (*((long*)(s.p+(s.i2p+6)))-18859136976683073l) != 0 || (*((long*)(s.p+(s.i2p+10)))-19422142764744749l) != 0 || (*((long*)(s.p+(s.i2p+14)))-23644091322728526l) != 0 || (*((long*)(s.p+(s.i2p+18)))-19985028293918802l) != 0 || (*((long*)(s.p+(s.i2p+22)))-21955361721417797l) != 0 || (*((ushort*)(s.p+(s.i2p+26)))-71) != 0){
									s.ErrExitTag("SPORADIC-EVENT-TRIGGERING");
								}					
			     				s.i2p+=27;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// Opening of 33 positions (0x21), eight 8-byte reads with no tail.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "SYNCHRONIZATION-POINT-CONSTRAINT";
			     		s.BookPtr((int) 0x22u);
			     		// The reads at i2p+1 through i2p+13 are the same as in the
			     		// SYNCHRONIZATION-TIMING-CONSTRAINT test below, so the read at i2p+17 is
			     		// the first that tells the two apart.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='Y' &&  (*((long*)(s.p+(s.i2p+1)))-18859158452895827l) == 0l && (*((long*)(s.p+(s.i2p+5)))-21955387491221576l) == 0l && (*((long*)(s.p+(s.i2p+9)))-23644177222467657l) == 0l && (*((long*)(s.p+(s.i2p+13)))-12666708964606025l) == 0l && (*((long*)(s.p+(s.i2p+17)))-21955361721221200l) == 0l && (*((long*)(s.p+(s.i2p+21)))-22236810925899860l) == 0l && (*((long*)(s.p+(s.i2p+25)))-23081308872966222l) == 0l && (*((long*)(s.p+(s.i2p+29)))-23644233055928385l) == 0l && s.ScanTag(0x21u)){
			     			s.i2p+=33;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "SYNCHRONIZATION-POINT-CONSTRAINT", s.XmlData);
							}
			     			
     						bool bScanEndTag_SYNCHRONIZATION_POINT_CONSTRAINT;
     						ari = SYNCHRONIZATION_POINT_CONSTRAINT.FromXmlI(s, out bScanEndTag_SYNCHRONIZATION_POINT_CONSTRAINT);
     						if (bScanEndTag_SYNCHRONIZATION_POINT_CONSTRAINT) {	
				     			s.BookPtr(0x23u);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-18859158452895827l) != 0 || (*((long*)(s.p+(s.i2p+6)))-21955387491221576l) != 0 || (*((long*)(s.p+(s.i2p+10)))-23644177222467657l) != 0 || (*((long*)(s.p+(s.i2p+14)))-12666708964606025l) != 0 || (*((long*)(s.p+(s.i2p+18)))-21955361721221200l) != 0 || (*((long*)(s.p+(s.i2p+22)))-22236810925899860l) != 0 || (*((long*)(s.p+(s.i2p+26)))-23081308872966222l) != 0 || (*((long*)(s.p+(s.i2p+30)))-23644233055928385l) != 0){
									s.ErrExitTag("SYNCHRONIZATION-POINT-CONSTRAINT");
								}					
			     				s.i2p+=34;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
		
					// The last candidate; if it also fails, ari stays null and the loop ends.
					if (ari == null) {
						s.sStack[++s.iStackPtr] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
			     		s.BookPtr((int) 0x23u);
			     		// A 34-position opening (0x22) ending with a 2-byte read at i2p+33; the
			     		// closing check reads that same tail at i2p+34 and advances 35.
			     		if(*(s.p+(s.i2p)) =='<' && *(s.p+(s.i2p+2))=='Y' &&  (*((long*)(s.p+(s.i2p+1)))-18859158452895827l) == 0l && (*((long*)(s.p+(s.i2p+5)))-21955387491221576l) == 0l && (*((long*)(s.p+(s.i2p+9)))-23644177222467657l) == 0l && (*((long*)(s.p+(s.i2p+13)))-12666708964606025l) == 0l && (*((long*)(s.p+(s.i2p+17)))-20548004017143892l) == 0l && (*((long*)(s.p+(s.i2p+21)))-18859016717795406l) == 0l && (*((long*)(s.p+(s.i2p+25)))-23644254531092559l) == 0l && (*((long*)(s.p+(s.i2p+29)))-21955361720303698l) == 0l && (*((ushort*)(s.p+(s.i2p+33)))-84) == 0 && s.ScanTag(0x22u)){
			     			s.i2p+=34;
							if (ari != null) {
								throw new XmlScanException(Error.ReadRepeatedTag, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.XmlData);
							}
			     			
     						bool bScanEndTag_SYNCHRONIZATION_TIMING_CONSTRAINT;
     						ari = SYNCHRONIZATION_TIMING_CONSTRAINT.FromXmlI(s, out bScanEndTag_SYNCHRONIZATION_TIMING_CONSTRAINT);
     						if (bScanEndTag_SYNCHRONIZATION_TIMING_CONSTRAINT) {	
				     			s.BookPtr(0x24u);										
			     				if((*((uint*)(s.p+(s.i2p+0)))-3080252u)!=0 || (*((long*)(s.p+(s.i2p+2)))-18859158452895827l) != 0 || (*((long*)(s.p+(s.i2p+6)))-21955387491221576l) != 0 || (*((long*)(s.p+(s.i2p+10)))-23644177222467657l) != 0 || (*((long*)(s.p+(s.i2p+14)))-12666708964606025l) != 0 || (*((long*)(s.p+(s.i2p+18)))-20548004017143892l) != 0 || (*((long*)(s.p+(s.i2p+22)))-18859016717795406l) != 0 || (*((long*)(s.p+(s.i2p+26)))-23644254531092559l) != 0 || (*((long*)(s.p+(s.i2p+30)))-21955361720303698l) != 0 || (*((ushort*)(s.p+(s.i2p+34)))-84) != 0){
									s.ErrExitTag("SYNCHRONIZATION-TIMING-CONSTRAINT");
								}					
			     				s.i2p+=35;
			     				if (*(s.p+(s.i2p)) == '>'){		 
									s.i2p++;// we are done with this tag										
								}else{		
									s.ScanEndTag();	// We need to set the end tag index pointer here				
								}
							}
						}
						s.iStackPtr--;
					}
						
					// No candidate matched, so the list is complete; an unknown child ends reading
					// instead of raising an error.
					if (ari == null) break;
	
					// Created lazily, so an element with no children keeps Choice null.
					if (OBJ.m_Choice == null) {
						OBJ.m_Choice = new List<ARIdentifiable>();
					}
	
					// Children are appended in document order, and ToXmlI writes them back in that
					// order.
					OBJ.m_Choice.Add(ari);
				}
				// Shrinks the list's capacity to its count once all children are read.
				if (OBJ.m_Choice != null) {
					OBJ.m_Choice.TrimExcess();
				}
				// Leaves the scanner at the next start tag after the last child.
				s.FwdToStartTag();
			}else{
				// The branch without content forwards the same way, so the caller resumes from the
				// same kind of position either way.
				s.FwdToStartTag();
			}
			return OBJ;				
		}
	}
	
}
