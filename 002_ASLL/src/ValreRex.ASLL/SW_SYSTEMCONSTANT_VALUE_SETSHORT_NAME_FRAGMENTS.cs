/*
 * Reads and writes two list-wrapper XML elements: one holds SHORT-NAME-FRAGMENT children and the
 * other holds SW-SYSTEMCONST-VALUE children. Writing emits the given open tag, a CRLF, each
 * non-null child through its own ToXml, and then the close tag. Reading shares one
 * XmlStreamScanner, moving its cursor s.i and its tag stack. The wrapper pushes its child name,
 * matches child open tags by fixed-width comparisons, passes the scanner to the child's
 * XmlScannerInternal and checks the child's close tag. It stops at the first thing that is not
 * that child.
 */
using ValreRex.Xml.Dialects.File_SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
	public partial class SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed or the setter assigns it, and both the writer
		/// and the reader treat null as no children.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get{return m_SHORT_NAME_FRAGMENT;} set{m_SHORT_NAME_FRAGMENT=value;} }
		/// <summary>
		/// Ends the element with a CRLF, which ToXmlInternal leaves off.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Class: SW-SYSTEMCONSTANT-VALUE-SET/SHORT-NAME-FRAGMENTS
			
			{
				ToXmlInternal(sbXml,sTag);
				sbXml.Append("\r\n");
			}
		}
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			{
				// Reserves the tag length plus 5 for the punctuation around the open and close
				// tags, so a 20-character tag requests 25.
				var iLen = sTag.Length;
				iLen += 5;
				sbXml.EnsureCapacity((uint)iLen);
			}
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>');
			{
				sbXml.Append("\r\n");
				// A null list or null entries write nothing, so the element then holds only the
				// CRLF between its tags.
				if (m_SHORT_NAME_FRAGMENT != null)
					foreach (var item in m_SHORT_NAME_FRAGMENT)
						if (item != null) 
							item.ToXml(sbXml, "SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		
		/// <summary>
		/// Starts a scanner over the whole string with the wrapper name and discards the end-tag
		/// flag that XmlScannerInternal returns.
		/// </summary>
		public static SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS FromXml(string sXml) 
		{
			using (var scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return XmlScannerInternal(scanner, out bool bScanEndTag);
		}
	  /// <summary>
	  /// Expects s.i just after this element's name and returns a new object every time. If
	  /// ScanTagEnd returns false, no children are read and the list stays null.
	  /// </summary>
	  internal static unsafe SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS XmlScannerInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS self = new SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS();
		  bScanEndTag = true;
			if (s.pBuffer[s.i] == '>') 
				s.i++;
			else
				bScanEndTag = s.ScanTagEnd();
			
			if (bScanEndTag)
			{
				// The child name pushed here is popped after the loop, so the caller sees the same
				// stack depth; these two steps must stay paired.
				s.iTagStackPos++;
				s.aTagArray[s.iTagStackPos] = "SHORT-NAME-FRAGMENT";
				// Zeige Elemente
				while (true)
				{
					s.ScanMinTokens();
					// Asks for 21 positions of lookahead, one more than the 20 that a match moves
					// past.
					s.EnsureCapacity(21);
					
													// A child is taken only when '<' is followed by the
													// fixed constants and ElementMatchLength(20) holds.
													// Anything else breaks the loop and leaves s.i on it
													// for the caller.
													if (s.pBuffer[s.i] == '<' && 
							(
									*(long*)(s.pBuffer + s.i + 1u) == 23081287397408851L &&
									*(long*)(s.pBuffer + s.i + 5u) == 18296208496590932L &&
									*(long*)(s.pBuffer + s.i + 9u) == 19703441647796301L &&
									*(long*)(s.pBuffer + s.i + 13u) == 21673878153658450L &&
									*(uint*)(s.pBuffer + s.i + 17u) == (78u << 16 | 69u) &&
									*(ushort*)(s.pBuffer + s.i + 19u) ==  84 
							) && 
							s.ElementMatchLength(20) == true)
					{
						s.i += 20u;
						if (self.m_SHORT_NAME_FRAGMENT == null)
							self.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bItemEndTag;
						// The child parser continues from the same scanner position and reports
						// whether a separate close tag follows.
						self.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.XmlScannerInternal(s, out bItemEndTag));
						if (bItemEndTag) 
						{
							s.EnsureCapacity(22);
												// The close-tag check starts at s.i and covers the
												// 21 positions skipped next, and a mismatch goes to
												// ScanEndTagError with the child name.
												if (!
							(
									*(uint*)(s.pBuffer + s.i) == (47u << 16 | 60u) &&
									*(long*)(s.pBuffer + s.i + 2u) == 23081287397408851L &&
									*(long*)(s.pBuffer + s.i + 6u) == 18296208496590932L &&
									*(long*)(s.pBuffer + s.i + 10u) == 19703441647796301L &&
									*(long*)(s.pBuffer + s.i + 14u) == 21673878153658450L &&
									*(uint*)(s.pBuffer + s.i + 18u) == (78u << 16 | 69u) &&
									*(ushort*)(s.pBuffer + s.i + 20u) ==  84 
							))
								s.ScanEndTagError("SHORT-NAME-FRAGMENT");
							s.i += 21u;
							// The character after the close name must be '>', otherwise
							// ScanTagEndError is called.
							if (s.pBuffer[s.i] == '>') 
								s.i++;
							else
								s.ScanTagEndError();
						}
					}
					else
						break;
				}
				
				// Trims spare list capacity once no more children can be added.
				if (self.m_SHORT_NAME_FRAGMENT != null)
					self.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iTagStackPos--;
				s.ScanMinTokens();
			}
			else
				s.ScanMinTokens();
			return self;
		}
	}
	
	public partial class SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES
	{
		protected System.Collections.Generic.List<SW_SYSTEMCONST_VALUE> m_SW_SYSTEMCONST_VALUE;
		public System.Collections.Generic.List<SW_SYSTEMCONST_VALUE> SW_SYSTEMCONST_VALUE { get{return m_SW_SYSTEMCONST_VALUE;} set{m_SW_SYSTEMCONST_VALUE=value;} }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Class: SW-SYSTEMCONSTANT-VALUE-SET/SW-SYSTEMCONSTANT-VALUES
			
			{
				ToXmlInternal(sbXml,sTag);
				sbXml.Append("\r\n");
			}
		}
		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			{
				var iLen = sTag.Length;
				iLen += 5;
				sbXml.EnsureCapacity((uint)iLen);
			}
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>');
			{
				sbXml.Append("\r\n");
				if (m_SW_SYSTEMCONST_VALUE != null)
					foreach (var item in m_SW_SYSTEMCONST_VALUE)
						if (item != null) 
							item.ToXml(sbXml, "SW-SYSTEMCONST-VALUE","SW-SYSTEMCONST-VALUE");
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		
		public static SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES FromXml(string sXml) 
		{
			using (var scanner = new global::Native.XmlStreamScanner(sXml, "SW-SYSTEMCONSTANT-VALUES", false))
				return XmlScannerInternal(scanner, out bool bScanEndTag);
		}
	  /// <summary>
	  /// Works like the fragments scan, but a child match moves 21 positions and a close-tag check
	  /// moves 22.
	  /// </summary>
	  internal static unsafe SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES XmlScannerInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES self = new SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES();
		  bScanEndTag = true;
			if (s.pBuffer[s.i] == '>') 
				s.i++;
			else
				bScanEndTag = s.ScanTagEnd();
			
			if (bScanEndTag)
			{
				s.iTagStackPos++;
				s.aTagArray[s.iTagStackPos] = "SW-SYSTEMCONST-VALUE";
				// Zeige Elemente
				while (true)
				{
					s.ScanMinTokens();
					s.EnsureCapacity(22);
					
													if (s.pBuffer[s.i] == '<' && 
							(
									*(long*)(s.pBuffer + s.i + 1u) == 23362616346214483L &&
									*(long*)(s.pBuffer + s.i + 5u) == 19422134175727705L &&
									*(long*)(s.pBuffer + s.i + 9u) == 21955387490238541L &&
									*(long*)(s.pBuffer + s.i + 13u) == 24207041276149843L &&
									*(long*)(s.pBuffer + s.i + 17u) == 19422138470236225L 
							) && 
							s.ElementMatchLength(21) == true)
					{
						s.i += 21u;
						if (self.m_SW_SYSTEMCONST_VALUE == null)
							self.m_SW_SYSTEMCONST_VALUE = new List<SW_SYSTEMCONST_VALUE>();
						bool bItemEndTag;
						self.m_SW_SYSTEMCONST_VALUE.Add(ValreRex.ASLL.SW_SYSTEMCONST_VALUE.XmlScannerInternal(s, out bItemEndTag));
						if (bItemEndTag) 
						{
							s.EnsureCapacity(23);
												if (!
							(
									*(uint*)(s.pBuffer + s.i) == (47u << 16 | 60u) &&
									*(long*)(s.pBuffer + s.i + 2u) == 23362616346214483L &&
									*(long*)(s.pBuffer + s.i + 6u) == 19422134175727705L &&
									*(long*)(s.pBuffer + s.i + 10u) == 21955387490238541L &&
									*(long*)(s.pBuffer + s.i + 14u) == 24207041276149843L &&
									*(long*)(s.pBuffer + s.i + 18u) == 19422138470236225L 
							))
								s.ScanEndTagError("SW-SYSTEMCONST-VALUE");
							s.i += 22u;
							if (s.pBuffer[s.i] == '>') 
								s.i++;
							else
								s.ScanTagEndError();
						}
					}
					else
						break;
				}
				
				// The list is still null here when no SW-SYSTEMCONST-VALUE child matched.
				if (self.m_SW_SYSTEMCONST_VALUE != null)
					self.m_SW_SYSTEMCONST_VALUE.TrimExcess();
				s.iTagStackPos--;
				s.ScanMinTokens();
			}
			else
				s.ScanMinTokens();
			return self;
		}
	}
}
