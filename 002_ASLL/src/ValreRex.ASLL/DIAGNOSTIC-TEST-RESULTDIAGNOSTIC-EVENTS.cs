/*
 * Reads and writes a DIAGNOSTIC-EVENTS element whose only content is a list of
 * DIAGNOSTIC-EVENT-REF-CONDITIONAL children. ToXml writes the open tag, then each non-null child
 * through the child's own ToXml, then the end tag. FromXml wraps a scanner around a string and
 * passes it to __MSC_FromXml, which reads the children in a loop while the scanner's index moves
 * forward. The scanner's element name stack is pushed before the child loop and popped after it.
 */
using XmlElementScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public  partial class DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS
    {
        /// <summary>
        /// Stays null when parsing finds no child, and ToXml then writes only an empty open and end
        /// tag pair.
        /// </summary>
        protected List<DIAGNOSTIC_EVENT_REF_CONDITIONAL> m_DIAGNOSTIC_EVENT_REF_CONDITIONAL;
        public List<DIAGNOSTIC_EVENT_REF_CONDITIONAL> DIAGNOSTIC_EVENT_REF_CONDITIONAL {get {return m_DIAGNOSTIC_EVENT_REF_CONDITIONAL;}set {m_DIAGNOSTIC_EVENT_REF_CONDITIONAL = value;}}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			__MSC_ToXml(sbXml,sTag);
			sbXml.Append("\r\n");
		}
		internal void __MSC_ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag before it is appended: the tag name plus fixed
			// angle brackets and a line break.
			var nSize = 5 + sTag.Length;
			sbXml.InsertSpace( (uint) nSize );
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if(m_DIAGNOSTIC_EVENT_REF_CONDITIONAL != null)
			{
				foreach(var item in m_DIAGNOSTIC_EVENT_REF_CONDITIONAL)
				{
					if(item != null)
					{
						item.ToXml(sbXml,"DIAGNOSTIC-EVENT-REF-CONDITIONAL","DIAGNOSTIC-EVENT-REF-CONDITIONAL");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS FromXml(string sXml)
		{
			using(XmlElementScanner scanner = new XmlElementScanner( sXml, "DIAGNOSTIC-EVENTS", false ))
			{
				bool bScanEndTag;
				return __MSC_FromXml(scanner,out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner just past this element's name. bScanEndTag tells the caller whether
		/// content was read, and so whether a closing tag must still be matched. When it is false,
		/// no children are read.
		/// </summary>
		internal static unsafe DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS __MSC_FromXml(XmlElementScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS me = new DIAGNOSTIC_TEST_RESULTDIAGNOSTIC_EVENTS();
			bScanEndTag = true;
			if( s.__MSC_p[ s.__MSC_i ] == '>' )
			{
				s.__MSC_i ++;
			}
			else
			{
				bScanEndTag = s.ScanElementEndTag();
			}
			if(bScanEndTag)
			{
				s.__MSC_stStackSize ++;
				s.__MSC_stElementName[s.__MSC_stStackSize] = "DIAGNOSTIC-EVENT-REF-CONDITIONAL";
				for(;;)
				{
					s.SkipSpaces();
					// MatchesAt reads ahead of the index without a bound check, so room for the
					// 33-character open tag is requested first.
					s.InsertSpace(34);
					if( MatchesAt(s, "<DIAGNOSTIC-EVENT-REF-CONDITIONAL") && s.Has(33))
					{
						// Moves past the tag name only. The child's own __MSC_FromXml then handles
						// its attributes and its '>'.
						s.__MSC_i += 33;
						if(me.m_DIAGNOSTIC_EVENT_REF_CONDITIONAL == null)
						{
							me.m_DIAGNOSTIC_EVENT_REF_CONDITIONAL = new List<DIAGNOSTIC_EVENT_REF_CONDITIONAL>();
						}
						bool bScanEndTag2;
						me.m_DIAGNOSTIC_EVENT_REF_CONDITIONAL.Add(ValreRex.ASLL.DIAGNOSTIC_EVENT_REF_CONDITIONAL.__MSC_FromXml(s,out bScanEndTag2));
						// The child reports that it read content, so its 34-character closing tag
						// must follow; if that tag is missing, parsing throws.
						if(bScanEndTag2)
						{
							s.InsertSpace(35);
							if( !MatchesAt(s, "</DIAGNOSTIC-EVENT-REF-CONDITIONAL") )
							{
								s.ThrowCloseTagNotFound("DIAGNOSTIC-EVENT-REF-CONDITIONAL");
							}
							s.__MSC_i += 34;
							if( s.__MSC_p[ s.__MSC_i ] == '>' )
							{
								s.__MSC_i ++;
							}
							else
							{
								s.ScanTagEnd();
							}
						}
					}
					else
					{
						// Any other text, such as this element's own closing tag, ends the child
						// list and is left for the caller.
						break;
					}
				}
				if(me.m_DIAGNOSTIC_EVENT_REF_CONDITIONAL != null)
				{
					me.m_DIAGNOSTIC_EVENT_REF_CONDITIONAL.TrimExcess();
				}
				s.__MSC_stStackSize --;
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return me;
		}
		/// <summary>
		/// Compares sText character by character at the current index without moving it. An empty
		/// sText returns true.
		/// </summary>
		private static unsafe bool MatchesAt(XmlElementScanner s, string sText)
		{
			for(int k = 0; k < sText.Length; k++)
			{
				if( s.__MSC_p[ s.__MSC_i + (uint)k ] != sText[k] )
				{
					return false;
				}
			}
			return true;
		}
    }
}
