/*
 * Reads and writes an element that holds a list of EVENT-HANDLER-REF children. Writing emits the
 * start tag, lets each non-null child write itself under the child type name, then closes the tag.
 * Reading works on a scanner already placed just after the element's name. It takes children while
 * the next tag is exactly EVENT-HANDLER-REF, has each child parse its own attributes and text, and
 * then checks that child's end tag here. The loop stops at the first other tag, restores the
 * scanner depth and returns.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENTHANDLERREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
	{
		// TagNames: EVENT-HANDLER-REFS; 
		protected System.Collections.Generic.List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> m_EVENT_HANDLER_REF;
		/// <summary>
		/// Stays null until reading meets a first child; a null list serializes as an empty
		/// element.
		/// </summary>
		public System.Collections.Generic.List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> EVENT_HANDLER_REF
		{
			get {return m_EVENT_HANDLER_REF;}
			set {m_EVENT_HANDLER_REF = value;}
		}


		/// <summary>
		/// Writes the whole element followed by CR LF, while __ToXmlA writes it without that final
		/// line break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			DebugWatch.Check();
			__ToXmlA(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void __ToXmlA(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CR LF; for EVENT-HANDLER-REFS that is 5 + 18
			// = 23 chars, and each child reserves its own space.
			int iNeeded = 5 + sTag.Length;													// <{0}

			sbXml.NeedCapacity((uint)iNeeded);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			
			if(m_EVENT_HANDLER_REF !=	 null)
			{
				foreach (SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF obj in m_EVENT_HANDLER_REF)
				{
					// Null entries are skipped; passing the child's own type name keeps the child
					// from writing an xsi:type attribute.
					if(obj != null)
						obj.ToXml(sbXml, "EVENT-HANDLER-REF", "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF");
				}
			}

			sbXml.WriteEndTag(sTag);
		}

		#region XmlTagScan
		public static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS	FromXml(string sXml)
		{
			DebugWatch.Check();
			// Parses a string whose root is EVENT-HANDLER-REFS; the end-tag flag from the parse is
			// discarded here.
			using(XmlScanner s = new XmlScanner(sXml, "EVENT-HANDLER-REFS", false))
			{
				bool bScanEndTag;
				return FromXml_LocalRef(s, out bScanEndTag);
			}
		}

		internal static unsafe SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml_LocalRef(XmlScanner s, out bool bScanEndTag)
		{
			SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS obj = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS();


			bScanEndTag = true;
			// bScanEndTag is true when the start tag closes with '>' directly, otherwise it is
			// whatever ScanSTagGTChildren returns; children are read only when it is true.
			if (s.s_pwc[s.m_iCurWC] == '>')
				s.m_iCurWC++;
			else
				bScanEndTag = s.ScanSTagGTChildren();

			if (bScanEndTag)
			{
				s.m_iDepth++;	// next line will use as index, so it MUST be up one!
				// The scanner's tag-name slot at the raised depth holds the child name expected in
				// the loop.
				s.s_aTagNames[s.m_iDepth] = "EVENT-HANDLER-REF";
				for(;;)
				{
					s.SkipSpace();
					// Requests enough chars for the 18 compared below, '<' plus the 17-char name.
					s.NeedCapacity(19);

					#region EVENT_HANDLER_REF
					// Matches '<EVENT-HANDLER-REF': 'E' is tested first, then four 64-bit reads
					// each compare four UTF-16 chars packed first-char-lowest, then 'F'; the
					// differences are ORed, so any mismatch gives nonzero. LoopSkipTag(18) must
					// also accept what follows, or the loop ends.
					if (
						s.s_pwc[s.m_iCurWC] != '<'
						|| s.s_pwc[s.m_iCurWC + 1] != 'E'
						|| (
						((*(long*)(s.s_pwc + s.m_iCurWC + 1)) - ((((long)'N') << 48) | (((long)'E') << 32) | (((long)'V') << 16) | 'E'))
						| ((*(long*)(s.s_pwc + s.m_iCurWC + 1 + 4)) - ((((long)'A') << 48) | (((long)'H') << 32) | (((long)'-') << 16) | 'T'))
						| ((*(long*)(s.s_pwc + s.m_iCurWC + 1 + 8)) - ((((long)'E') << 48) | (((long)'L') << 32) | (((long)'D') << 16) | 'N'))
						| ((*(long*)(s.s_pwc + s.m_iCurWC + 1 + 12)) - ((((long)'E') << 48) | (((long)'R') << 32) | (((long)'-') << 16) | 'R'))
						| (long)(uint)(s.s_pwc[s.m_iCurWC + 1 + 16] - 'F'))
						!= 0
						|| !s.LoopSkipTag(18)
					)
					{
						break;
					}
					// Skips '<' and the 17 name chars so the child parser starts at its
					// attributes.
					s.m_iCurWC += 1 + 16 + 1;
					if (obj.m_EVENT_HANDLER_REF == null)
						obj.m_EVENT_HANDLER_REF = new List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF>();
					bool bScanned;
					// The child reads its attributes and text; bScanned true means its end tag
					// must follow and is checked here.
					obj.m_EVENT_HANDLER_REF.Add(SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF.FromXml_LocalRef(s, out bScanned));
					if(bScanned)
					{
						s.NeedCapacity(20);
						// Same packed comparison for '</' plus the name; any other tag at this
						// point throws through ThrowETAG.
						if (
							(((long)(*(uint*)(s.s_pwc + s.m_iCurWC) - ((((uint)'/') << 16) | '<')))
							| ((*(long*)(s.s_pwc + s.m_iCurWC + 2)) - ((((long)'N') << 48) | (((long)'E') << 32) | (((long)'V') << 16) | 'E'))
							| ((*(long*)(s.s_pwc + s.m_iCurWC + 2 + 4)) - ((((long)'A') << 48) | (((long)'H') << 32) | (((long)'-') << 16) | 'T'))
							| ((*(long*)(s.s_pwc + s.m_iCurWC + 2 + 8)) - ((((long)'E') << 48) | (((long)'L') << 32) | (((long)'D') << 16) | 'N'))
							| ((*(long*)(s.s_pwc + s.m_iCurWC + 2 + 12)) - ((((long)'E') << 48) | (((long)'R') << 32) | (((long)'-') << 16) | 'R'))
							| (long)(uint)(s.s_pwc[s.m_iCurWC + 2 + 16] - 'F')
							)!= 0
						)
						{
							s.ThrowETAG("EVENT-HANDLER-REF");
						}
						// Skips '</' and the 17-char name; the closing '>' is taken directly or
						// through ScanETagGT.
						s.m_iCurWC += 2 + 16 + 1;

						if (s.s_pwc[s.m_iCurWC] == '>')
							s.m_iCurWC++;
						else
							s.ScanETagGT();
					}
					#endregion
				}
				// Shrinks capacity to the count; with no children the list stays null.
				if(obj.m_EVENT_HANDLER_REF != null)
					obj.m_EVENT_HANDLER_REF.TrimExcess();
				// Undoes the depth raised before the loop.
				s.m_iDepth--;
				s.SkipSpace();
			}
			else
			{
				s.SkipSpace();
			}

			return obj;
		}
		#endregion
	} // endof: public class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
} // endof: namespace ValreRex.ASLL
