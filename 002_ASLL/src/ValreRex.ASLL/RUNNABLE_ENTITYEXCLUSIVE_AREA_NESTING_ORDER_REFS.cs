/*
 * Serialises and parses a container element whose only content is a list of
 * EXCLUSIVE-AREA-NESTING-ORDER-REF child elements. ToXml and WriteXml write the start tag, one
 * child for each non-null list entry through that item's ToXml, and then the end tag. FromXml
 * opens an XmlStreamScanner on the string and calls ScanXml. ScanXml reads the children in a loop
 * and hands each child's body to the child type's ScanXml. When the child reports an end tag,
 * ScanXml checks that end tag itself. The element-depth counter on the shared scanner is pushed
 * before the loop and popped after it, so nested calls stay in step.
 */
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS;
using System.Runtime;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public partial class RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS {
		#region properties
		//RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
		//Properties

		//EXCLUSIVE_AREA_NESTING_ORDER_REF
		protected System.Collections.Generic.List<RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF> m_EXCLUSIVE_AREA_NESTING_ORDER_REF;
		/// <summary>
		/// A null list and an empty list both write only the start and end tags, and ScanXml leaves
		/// the list null when no child element is present.
		/// </summary>
		public System.Collections.Generic.List<RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF> EXCLUSIVE_AREA_NESTING_ORDER_REF {
			get { return m_EXCLUSIVE_AREA_NESTING_ORDER_REF; }
			set { m_EXCLUSIVE_AREA_NESTING_ORDER_REF = value; }
		}
		#endregion
		#region method serialisation
		//RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.Ooops();
			WriteXml(sbXml, sTag);
			// ToXml adds CRLF after the element that WriteXml writes, so a caller that uses
			// WriteXml directly gets no trailing newline.
			sbXml.Write('\r', '\n'); //autonewline
			return;
		} //ToXml()

		// Pure Life Cyle code for simple subtype - without derivates
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// The size hint covers only the start tag; children reserve their own space. For sTag
			// "EXCLUSIVE-AREA-NESTING-ORDER-REFS" (33 characters) it is 5 + 33 = 38.
			int dwXmlSize = 5 + sTag.Length;
			sbXml.Prepare((uint)dwXmlSize); //Preallocate
			sbXml.Write('<'); sbXml.Write(sTag); sbXml.Write('>', '\r', '\n');
			//EXCLUSIVE_AREA_NESTING_ORDER_REF
			if(null!=m_EXCLUSIVE_AREA_NESTING_ORDER_REF) {
				foreach(RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF item in m_EXCLUSIVE_AREA_NESTING_ORDER_REF)
				if(null != item) {
					// Null entries are skipped, so the written child count can be lower than the
					// list's Count.
					item.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER-REF", "RUNNABLE-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF");
				} //if(null != item)
			} //if(null!=m_EXCLUSIVE_AREA_NESTING_ORDER_REF)
			sbXml.WriteEndTag(sTag);
		} //WriteXml()


		public static RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS FromXml(string sXml) {
			d.h.oop.Ooops();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EXCLUSIVE-AREA-NESTING-ORDER-REFS", false)) {
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		} //FromXml()

		#endregion
		#region method XmlScanner
		//RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS

		// Pure Life Cyle code for simple subtype - without derivates
		internal static unsafe RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			#region instance local data
			RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS result=new RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS();
			char* p;
			#endregion
			// By default the element is taken to have content and an end tag. If the next
			// character is not '>', ScanTimeoutWhiteSpaceUntilDirty decides instead. A false
			// result skips the child loop and tells the caller that no end tag follows.
			bScanEndTag=true;

			//WS: ScanWhiteSpace
			p=(char*)(void*)s.m_pBuffer;
			if('>'==p[s.m_dwBufferIndex]) s.m_dwBufferIndex++; else {
				//WS: ScanTimeoutWhiteSpace
				bScanEndTag=s.ScanTimeoutWhiteSpaceUntilDirty();
			}
			if(bScanEndTag) {
				// Pushes the expected child name onto the scanner's element slots. The counter is
				// decremented after the loop, so the loop's only exit, the break, keeps depth
				// balanced.
				s.m_dwElementDepth++; s.m_sElements[s.m_dwElementDepth]="EXCLUSIVE-AREA-NESTING-ORDER-REF";
				//loop all elements
				for(; ; ) {
					s.ScanWhiteSpace();
					s.Prepare(34);
					// p is re-read after Prepare(34) so that it points at the buffer Prepare
					// leaves. The tag test then compares several characters at a time through long
					// reads, and CheckNameEnd(33) is part of the match condition.
					p=(char*)(void*)s.m_pBuffer;
					//is start tag or partial text
					if('<'==p[s.m_dwBufferIndex]&&'E'==p[s.m_dwBufferIndex+1]
					&&0x004C004300580045L==*(long*)(p+s.m_dwBufferIndex+1)&&0x0056004900530055L==*(long*)(p+s.m_dwBufferIndex+5)&&0x00520041002D0045L==*(long*)(p+s.m_dwBufferIndex+9)&&0x004E002D00410045L==*(long*)(p+s.m_dwBufferIndex+13)
					&&0x0049005400530045L==*(long*)(p+s.m_dwBufferIndex+17)&&0x004F002D0047004EL==*(long*)(p+s.m_dwBufferIndex+21)&&0x0052004500440052L==*(long*)(p+s.m_dwBufferIndex+25)&&0x004600450052002DL==*(long*)(p+s.m_dwBufferIndex+29)
					&&s.CheckNameEnd(33u)) {
						// On a match, the index skips '<' plus the 32-character name and rests on
						// whatever follows it, such as attributes, '>' or "/>", for the child's
						// ScanXml.
						s.m_dwBufferIndex+=33; //start tag "<EXCLUSIVE-AREA-NESTING-ORDER-REF"
						// The list is created on the first match only, so zero children leave the
						// field null.
						if(null==result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF) {
							result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF = new System.Collections.Generic.List<RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF>();
						}
						bool bChildEndTag;
						result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF.Add(RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.ScanXml(s, out bChildEndTag));
						// The child has content, so its end tag must come next. Prepare(35) covers
						// "</", the 32-character name and the closing '>'.
						if(bChildEndTag) {
							s.Prepare(35);
							p=(char*)(void*)s.m_pBuffer;
							if(0x002F003Cu!=*(uint*)(p+s.m_dwBufferIndex)
							||0x004C004300580045L!=*(long*)(p+s.m_dwBufferIndex+2)||0x0056004900530055L!=*(long*)(p+s.m_dwBufferIndex+6)||0x00520041002D0045L!=*(long*)(p+s.m_dwBufferIndex+10)||0x004E002D00410045L!=*(long*)(p+s.m_dwBufferIndex+14)
							||0x0049005400530045L!=*(long*)(p+s.m_dwBufferIndex+18)||0x004F002D0047004EL!=*(long*)(p+s.m_dwBufferIndex+22)||0x0052004500440052L!=*(long*)(p+s.m_dwBufferIndex+26)||0x004600450052002DL!=*(long*)(p+s.m_dwBufferIndex+30)
							) {
								s.ErrorBadEndTag("EXCLUSIVE-AREA-NESTING-ORDER-REF");
							}
							// 34 is "</" plus the 32-character name. A '>' directly after it is
							// consumed; otherwise CheckTimeoutWhiteSpaceEndTag handles what
							// follows.
							s.m_dwBufferIndex+=34; //end tag "</EXCLUSIVE-AREA-NESTING-ORDER-REF"
							//WS: ScanWhiteSpace
							if('>'==p[s.m_dwBufferIndex]) s.m_dwBufferIndex++;
							else {
								//WS: ScanTimeoutWhiteSpace
								s.CheckTimeoutWhiteSpaceEndTag();
							}
						} //if(bChildEndTag)
						// Keeps reading sibling children until the next tag no longer matches.
						continue; //EXCLUSIVE_AREA_NESTING_ORDER_REF
					} //if(tag)
					//no match, quit for loop
					break;
				} //for element loop
				// TrimExcess drops the spare capacity left by the Add calls.
				if(null!=result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF) {
					result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF.TrimExcess();
				}
				s.m_dwElementDepth--;
				// Leaves the index on the next tag, which the caller checks as this container's
				// end tag.
				s.ScanWhiteSpace(); //needed to proper detect end tag
			} //if(bScanEndTag)
			else s.ScanWhiteSpace(); //needed to proper detect end tag

			return result;
		} //ScanXml()
		#endregion
	} //class RUNNABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
} //ns
