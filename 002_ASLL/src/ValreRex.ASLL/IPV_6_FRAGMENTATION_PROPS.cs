/*
 * Reads and writes a group of six optional settings, five POSITIVE_INTEGER values and one
 * TIME_VALUE, as tagged markup text. ToXml writes an opening tag with optional S and T attributes,
 * then each non-null child through the child's own ToXml, then the closing tag. FromXml wraps a
 * string in an XmlScanner and hands it to FromXml_Sub, which reads the attributes and then tries
 * each child element once, in the same fixed order the writer uses. While a child slot is being
 * tried, its element name sits on top of the scanner's scope stack. Both public entry points call
 * VToolbox.INSTANCE.require() before any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_6_FRAGMENTATION_PROPS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class IPV_6_FRAGMENTATION_PROPS : ARObjectBase
	{
		/// <summary>
		/// A null value means the element is absent: ToXml skips it, and FromXml_Sub leaves it null
		/// when its element is not matched at its slot.
		/// </summary>
		protected POSITIVE_INTEGER m_TCP_IP_IP_REASSEMBLY_BUFFER_COUNT;
		public POSITIVE_INTEGER TCP_IP_IP_REASSEMBLY_BUFFER_COUNT
		{
			get
			{
				return m_TCP_IP_IP_REASSEMBLY_BUFFER_COUNT;
			}
			set
			{
				m_TCP_IP_IP_REASSEMBLY_BUFFER_COUNT = value;
			}
		}
		protected POSITIVE_INTEGER m_TCP_IP_IP_REASSEMBLY_BUFFER_SIZE;
		public POSITIVE_INTEGER TCP_IP_IP_REASSEMBLY_BUFFER_SIZE
		{
			get
			{
				return m_TCP_IP_IP_REASSEMBLY_BUFFER_SIZE;
			}
			set
			{
				m_TCP_IP_IP_REASSEMBLY_BUFFER_SIZE = value;
			}
		}
		protected POSITIVE_INTEGER m_TCP_IP_IP_REASSEMBLY_SEGMENT_COUNT;
		public POSITIVE_INTEGER TCP_IP_IP_REASSEMBLY_SEGMENT_COUNT
		{
			get
			{
				return m_TCP_IP_IP_REASSEMBLY_SEGMENT_COUNT;
			}
			set
			{
				m_TCP_IP_IP_REASSEMBLY_SEGMENT_COUNT = value;
			}
		}
		protected TIME_VALUE m_TCP_IP_IP_REASSEMBLY_TIMEOUT;
		public TIME_VALUE TCP_IP_IP_REASSEMBLY_TIMEOUT
		{
			get
			{
				return m_TCP_IP_IP_REASSEMBLY_TIMEOUT;
			}
			set
			{
				m_TCP_IP_IP_REASSEMBLY_TIMEOUT = value;
			}
		}
		protected POSITIVE_INTEGER m_TCP_IP_IP_TX_FRAGMENT_BUFFER_COUNT;
		public POSITIVE_INTEGER TCP_IP_IP_TX_FRAGMENT_BUFFER_COUNT
		{
			get
			{
				return m_TCP_IP_IP_TX_FRAGMENT_BUFFER_COUNT;
			}
			set
			{
				m_TCP_IP_IP_TX_FRAGMENT_BUFFER_COUNT = value;
			}
		}
		protected POSITIVE_INTEGER m_TCP_IP_IP_TX_FRAGMENT_BUFFER_SIZE;
		public POSITIVE_INTEGER TCP_IP_IP_TX_FRAGMENT_BUFFER_SIZE
		{
			get
			{
				return m_TCP_IP_IP_TX_FRAGMENT_BUFFER_SIZE;
			}
			set
			{
				m_TCP_IP_IP_TX_FRAGMENT_BUFFER_SIZE = value;
			}
		}
		/// <summary>
		/// Emits the element through ToXml_Sub and then appends one more CRLF, so the output ends
		/// with two line breaks after the closing tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_Sub(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}
		internal void ToXml_Sub(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space up front for the opening tag. Each character of S and T is
			// counted as eight units, which leaves room for AddXMLEncoded to expand characters.
			// For example, a 25-character tag with S null and a 2-character T gives
			// 5+25+5+0+5+16+25+12 = 93.
			int nLength = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 25 + (3 + 9 + 0);
			sbXml.EnsureFreeCapacity((uint)nLength);
			#region <TAG S=".." T="..">
			sbXml.Add('<');
			sbXml.Add(sTag);
			// The xsi:type attribute is written only when the type the caller passes differs from
			// this element's own type name, so a caller expecting exactly this type gets no
			// attribute.
			if ("IPV-6-FRAGMENTATION-PROPS" != sType)
			{
				sbXml.Add(" xsi:type=\"IPV-6-FRAGMENTATION-PROPS\"");
			}
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				// The S and T values are written through AddXMLEncoded, so characters that are
				// special inside a quoted attribute are escaped instead of copied raw.
				sbXml.AddXMLEncoded(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddXMLEncoded(m_T);
				sbXml.Add('"');
			}
			sbXml.Add('>', '\r', '\n');
			#endregion

			#region <Elements>
			// Children are written in the same order that FromXml_Sub tests for them, and each
			// name appears once. Reordering these blocks without changing the reader's slot
			// sequence would make written children go unmatched when read back.
			if (m_TCP_IP_IP_REASSEMBLY_BUFFER_COUNT != null)
			{
				m_TCP_IP_IP_REASSEMBLY_BUFFER_COUNT.ToXml(sbXml, "TCP-IP-IP-REASSEMBLY-BUFFER-COUNT", "POSITIVE-INTEGER");
			}
			if (m_TCP_IP_IP_REASSEMBLY_BUFFER_SIZE != null)
			{
				m_TCP_IP_IP_REASSEMBLY_BUFFER_SIZE.ToXml(sbXml, "TCP-IP-IP-REASSEMBLY-BUFFER-SIZE", "POSITIVE-INTEGER");
			}
			if (m_TCP_IP_IP_REASSEMBLY_SEGMENT_COUNT != null)
			{
				m_TCP_IP_IP_REASSEMBLY_SEGMENT_COUNT.ToXml(sbXml, "TCP-IP-IP-REASSEMBLY-SEGMENT-COUNT", "POSITIVE-INTEGER");
			}
			if (m_TCP_IP_IP_REASSEMBLY_TIMEOUT != null)
			{
				m_TCP_IP_IP_REASSEMBLY_TIMEOUT.ToXml(sbXml, "TCP-IP-IP-REASSEMBLY-TIMEOUT", "TIME-VALUE");
			}
			if (m_TCP_IP_IP_TX_FRAGMENT_BUFFER_COUNT != null)
			{
				m_TCP_IP_IP_TX_FRAGMENT_BUFFER_COUNT.ToXml(sbXml, "TCP-IP-IP-TX-FRAGMENT-BUFFER-COUNT", "POSITIVE-INTEGER");
			}
			if (m_TCP_IP_IP_TX_FRAGMENT_BUFFER_SIZE != null)
			{
				m_TCP_IP_IP_TX_FRAGMENT_BUFFER_SIZE.ToXml(sbXml, "TCP-IP-IP-TX-FRAGMENT-BUFFER-SIZE", "POSITIVE-INTEGER");
			}
			#endregion

			#region </TAG>
			// The closing tag reuses sTag, so it matches whatever name the caller chose for the
			// opening tag.
			sbXml.Add('<', '/');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			#endregion
		}
		/// <summary>
		/// The boolean that reports whether an end tag was scanned is discarded here, because the
		/// scanner is disposed by the using block as soon as parsing returns.
		/// </summary>
		public static new IPV_6_FRAGMENTATION_PROPS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "IPV-6-FRAGMENTATION-PROPS", false))
			{
				bool bScanEndTag;
				return FromXml_Sub(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to be positioned inside the opening tag, just after the element
		/// name. bScanEndTag is set false only on the non-'&gt;' path when ReadChar2 returns false.
		/// In that case no child slots are tried and every field stays null.
		/// </summary>
		internal new static IPV_6_FRAGMENTATION_PROPS FromXml_Sub(XmlScanner s, out bool bScanEndTag)
		{
			// The unsafe block is needed because currentCharInPage is read through char pointers.
			// Casting to long* compares four 16-bit characters at once, and casting to int*
			// compares two.
			unsafe
			{
				IPV_6_FRAGMENTATION_PROPS retObj = new IPV_6_FRAGMENTATION_PROPS();
				bool b_SFound = false;
				bool b_TFound = false;
				// The attribute loop runs until '>' or '/>' is seen. Before peeking ahead,
				// ReadChar is called with the number of characters the following test inspects.
				for (; ; )
				{
					s.ReadNextChar();
					s.ReadChar(2);
					// m_sTokenName is set before each test so that a duplicate-attribute exception
					// reports the attribute being checked.
					s.m_sTokenName = "S";
					if ('S' == s.currentCharInPage[s.iLookIn] && '=' == s.currentCharInPage[s.iLookIn + 1])
					{
						s.iLookIn += 2;
						if (b_SFound)
						{
							// A second S attribute on the same tag is rejected rather than
							// overwriting the first value.
							throw new XmlScanException(Error.E_XML_DOUBLE_ATTR, s.m_sTokenName, s.m_sDocument);
						}
						retObj.m_S = s.ReadStringAttrib();
						b_SFound = true;
						continue;
					}
					s.m_sTokenName = "T";
					if ('T' == s.currentCharInPage[s.iLookIn] && '=' == s.currentCharInPage[s.iLookIn + 1])
					{
						s.iLookIn += 2;
						if (b_TFound)
						{
							throw new XmlScanException(Error.E_XML_DOUBLE_ATTR, s.m_sTokenName, s.m_sDocument);
						}
						retObj.m_T = s.ReadStringAttrib();
						b_TFound = true;
						continue;
					}
					// Any attribute other than S and T reaches SkipAttrib and is ignored. The loop
					// stops on '>' or '/>' without consuming it.
					if ('>' == s.currentCharInPage[s.iLookIn] || (s.currentCharInPage[s.iLookIn] == '/' && s.currentCharInPage[s.iLookIn + 1] == '>'))
					{
						break;
					}
					s.SkipAttrib();
				}
				#region Close first Tag
				// The token name is cleared once attribute parsing is over, so later errors are
				// not attributed to S or T.
				s.m_sTokenName = null;
				bScanEndTag = true;
				// A plain '>' is consumed directly. Otherwise the '/>' form remains, and its
				// handling is left to ReadChar2.
				if ('>' == s.currentCharInPage[s.iLookIn])
				{
					s.iLookIn++;
				}
				else if (!s.ReadChar2())
				{
					bScanEndTag = false;
				}
				#endregion
				if (bScanEndTag)
				{
					s.ReadNextChar();
					// Each child slot pushes its element name onto listScopeStack, and the
					// matching decrement after the slot pops it whether or not the element
					// matched, so the stack stays balanced.
					s.listScopeStackPointer++;
					s.listScopeStack[s.listScopeStackPointer] = "TCP-IP-IP-REASSEMBLY-BUFFER-COUNT";
					s.ReadChar(35);
					// The child is matched in stages. First comes '<' at position 0, then a
					// single-character check at position 22 as a cheap early reject. Finally, the
					// differences between the 4-character windows at positions 1 to 29, plus the
					// character at 33, and their constants are ORed together. That OR is zero only
					// when every difference is zero, that is, when positions 1 to 33 all match.
					// IsCloseTag(34) then checks that the name ends there.
					if ('<' == s.currentCharInPage[s.iLookIn] && 'B' == s.currentCharInPage[s.iLookIn + 22] && (0
						| (*(long*)(s.currentCharInPage + s.iLookIn + 1)) - (long)12666717553754196L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 5)) - (long)20547866578649161L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 9)) - (long)19422125583302736L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 13)) - (long)19422129880760385L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 17)) - (long)25051599349088333L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 21)) - (long)19703613446291501L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 25)) - (long)12666726143819846L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 29)) - (long)21955413260828739L
						| ((long)(s.currentCharInPage[s.iLookIn + 33])) - (long)84
						) == 0 && s.IsCloseTag(34))
					{
						// Advances past the '<' and the 33 compared characters, leaving the
						// scanner where the child's FromXml_Sub expects it: inside the child's
						// opening tag.
						s.iLookIn += 34;
						bool bScanEndTag_POSITIVE_INTEGER;
						// The child's parser reports through its out flag whether an end tag
						// follows. The closing-tag check below runs only when it does.
						retObj.m_TCP_IP_IP_REASSEMBLY_BUFFER_COUNT = POSITIVE_INTEGER.FromXml_Sub(s, out bScanEndTag_POSITIVE_INTEGER);
						if (bScanEndTag_POSITIVE_INTEGER)
						{
							s.ReadChar(36);
							// The leading two-character int comparison followed by windows shifted
							// by 2 tests the closing tag as a whole. On a mismatch, GoToEndTag is
							// called with this element's name. iLookIn then advances by 35 either
							// way.
							if (((long)(*(int*)(s.currentCharInPage + s.iLookIn)) - (long)3080252 | (*(long*)(s.currentCharInPage + s.iLookIn + 2)) - (long)12666717553754196L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 6)) - (long)20547866578649161L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 10)) - (long)19422125583302736L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 14)) - (long)19422129880760385L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 18)) - (long)25051599349088333L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 22)) - (long)19703613446291501L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 26)) - (long)12666726143819846L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 30)) - (long)21955413260828739L
								| ((long)(s.currentCharInPage[s.iLookIn + 34])) - (long)84
								) != 0)
							{
								s.GoToEndTag("TCP-IP-IP-REASSEMBLY-BUFFER-COUNT");
							}
							s.iLookIn += 35;
							// A '>' right after the closing name is consumed directly, and
							// anything else is handled by ReadToCloseBrack.
							if ('>' == s.currentCharInPage[s.iLookIn])
							{
								s.iLookIn++;
							}
							else
							{
								s.ReadToCloseBrack();
							}
						}
					}
					s.listScopeStackPointer--;
					// ReadNextChar moves the scanner to the next markup before the following slot
					// is tried. An unmatched element is therefore tested again by the next slot at
					// the same place.
					s.ReadNextChar();
					s.listScopeStackPointer++;
					s.listScopeStack[s.listScopeStackPointer] = "TCP-IP-IP-REASSEMBLY-BUFFER-SIZE";
					s.ReadChar(34);
					// Same pattern for a 32-character name: the windows cover positions 1 to 32
					// with no trailing single character, and IsCloseTag(33) checks the name's end.
					if ('<' == s.currentCharInPage[s.iLookIn] && 'B' == s.currentCharInPage[s.iLookIn + 22] && (0
						| (*(long*)(s.currentCharInPage + s.iLookIn + 1)) - (long)12666717553754196L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 5)) - (long)20547866578649161L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 9)) - (long)19422125583302736L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 13)) - (long)19422129880760385L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 17)) - (long)25051599349088333L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 21)) - (long)19703613446291501L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 25)) - (long)12666726143819846L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 29)) - (long)19422159944876115L
						) == 0 && s.IsCloseTag(33))
					{
						s.iLookIn += 33;
						bool bScanEndTag_POSITIVE_INTEGER;
						retObj.m_TCP_IP_IP_REASSEMBLY_BUFFER_SIZE = POSITIVE_INTEGER.FromXml_Sub(s, out bScanEndTag_POSITIVE_INTEGER);
						if (bScanEndTag_POSITIVE_INTEGER)
						{
							s.ReadChar(35);
							// The closing check spans 34 characters here, matching the advance of
							// 34 that follows.
							if (((long)(*(int*)(s.currentCharInPage + s.iLookIn)) - (long)3080252 | (*(long*)(s.currentCharInPage + s.iLookIn + 2)) - (long)12666717553754196L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 6)) - (long)20547866578649161L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 10)) - (long)19422125583302736L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 14)) - (long)19422129880760385L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 18)) - (long)25051599349088333L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 22)) - (long)19703613446291501L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 26)) - (long)12666726143819846L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 30)) - (long)19422159944876115L
								) != 0)
							{
								s.GoToEndTag("TCP-IP-IP-REASSEMBLY-BUFFER-SIZE");
							}
							s.iLookIn += 34;
							if ('>' == s.currentCharInPage[s.iLookIn])
							{
								s.iLookIn++;
							}
							else
							{
								s.ReadToCloseBrack();
							}
						}
					}
					s.listScopeStackPointer--;
					s.ReadNextChar();
					s.listScopeStackPointer++;
					s.listScopeStack[s.listScopeStackPointer] = "TCP-IP-IP-REASSEMBLY-SEGMENT-COUNT";
					s.ReadChar(36);
					// For this 34-character name, the last window is an int covering positions 33
					// and 34, so the name ends at 35 and the scanner advances by 35.
					if ('<' == s.currentCharInPage[s.iLookIn] && 'S' == s.currentCharInPage[s.iLookIn + 22] && (0
						| (*(long*)(s.currentCharInPage + s.iLookIn + 1)) - (long)12666717553754196L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 5)) - (long)20547866578649161L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 9)) - (long)19422125583302736L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 13)) - (long)19422129880760385L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 17)) - (long)25051599349088333L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 21)) - (long)19985019704639533L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 25)) - (long)23644233055666253L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 29)) - (long)23925712327213101L
						| ((long)(*(int*)(s.currentCharInPage + s.iLookIn + 33))) - (long)5505102L
						) == 0 && s.IsCloseTag(35))
					{
						s.iLookIn += 35;
						bool bScanEndTag_POSITIVE_INTEGER;
						retObj.m_TCP_IP_IP_REASSEMBLY_SEGMENT_COUNT = POSITIVE_INTEGER.FromXml_Sub(s, out bScanEndTag_POSITIVE_INTEGER);
						if (bScanEndTag_POSITIVE_INTEGER)
						{
							s.ReadChar(37);
							if (((long)(*(int*)(s.currentCharInPage + s.iLookIn)) - (long)3080252 | (*(long*)(s.currentCharInPage + s.iLookIn + 2)) - (long)12666717553754196L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 6)) - (long)20547866578649161L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 10)) - (long)19422125583302736L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 14)) - (long)19422129880760385L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 18)) - (long)25051599349088333L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 22)) - (long)19985019704639533L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 26)) - (long)23644233055666253L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 30)) - (long)23925712327213101L
								| ((long)(*(int*)(s.currentCharInPage + s.iLookIn + 34))) - (long)5505102L
								) != 0)
							{
								s.GoToEndTag("TCP-IP-IP-REASSEMBLY-SEGMENT-COUNT");
							}
							s.iLookIn += 36;
							if ('>' == s.currentCharInPage[s.iLookIn])
							{
								s.iLookIn++;
							}
							else
							{
								s.ReadToCloseBrack();
							}
						}
					}
					s.listScopeStackPointer--;
					s.ReadNextChar();
					s.listScopeStackPointer++;
					s.listScopeStack[s.listScopeStackPointer] = "TCP-IP-IP-REASSEMBLY-TIMEOUT";
					s.ReadChar(30);
					// The 28-character timeout name needs windows only up to position 25, covering
					// positions 1 to 28, so the close check is at 29.
					if ('<' == s.currentCharInPage[s.iLookIn] && 'T' == s.currentCharInPage[s.iLookIn + 22] && (0
						| (*(long*)(s.currentCharInPage + s.iLookIn + 1)) - (long)12666717553754196L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 5)) - (long)20547866578649161L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 9)) - (long)19422125583302736L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 13)) - (long)19422129880760385L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 17)) - (long)25051599349088333L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 21)) - (long)21673886744838189L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 25)) - (long)23644263121092677L
						) == 0 && s.IsCloseTag(29))
					{
						s.iLookIn += 29;
						bool bScanEndTag_TIME_VALUE;
						// This slot alone delegates to TIME_VALUE, and its out flag has its own
						// name, though it is used exactly like the POSITIVE_INTEGER flags.
						retObj.m_TCP_IP_IP_REASSEMBLY_TIMEOUT = TIME_VALUE.FromXml_Sub(s, out bScanEndTag_TIME_VALUE);
						if (bScanEndTag_TIME_VALUE)
						{
							s.ReadChar(31);
							if (((long)(*(int*)(s.currentCharInPage + s.iLookIn)) - (long)3080252 | (*(long*)(s.currentCharInPage + s.iLookIn + 2)) - (long)12666717553754196L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 6)) - (long)20547866578649161L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 10)) - (long)19422125583302736L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 14)) - (long)19422129880760385L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 18)) - (long)25051599349088333L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 22)) - (long)21673886744838189L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 26)) - (long)23644263121092677L
								) != 0)
							{
								s.GoToEndTag("TCP-IP-IP-REASSEMBLY-TIMEOUT");
							}
							s.iLookIn += 30;
							if ('>' == s.currentCharInPage[s.iLookIn])
							{
								s.iLookIn++;
							}
							else
							{
								s.ReadToCloseBrack();
							}
						}
					}
					s.listScopeStackPointer--;
					s.ReadNextChar();
					s.listScopeStackPointer++;
					s.listScopeStack[s.listScopeStackPointer] = "TCP-IP-IP-TX-FRAGMENT-BUFFER-COUNT";
					s.ReadChar(36);
					// The early-reject character at position 22 differs from the earlier slots
					// because this name diverges from them before that position.
					if ('<' == s.currentCharInPage[s.iLookIn] && '-' == s.currentCharInPage[s.iLookIn + 22] && (0
						| (*(long*)(s.currentCharInPage + s.iLookIn + 1)) - (long)12666717553754196L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 5)) - (long)20547866578649161L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 9)) - (long)24770158730739792L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 13)) - (long)18296225678098477L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 17)) - (long)21955344541220935L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 21)) - (long)23925656491196500L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 25)) - (long)23081244447604806L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 29)) - (long)23925712327213101L
						| ((long)(*(int*)(s.currentCharInPage + s.iLookIn + 33))) - (long)5505102L
						) == 0 && s.IsCloseTag(35))
					{
						s.iLookIn += 35;
						bool bScanEndTag_POSITIVE_INTEGER;
						retObj.m_TCP_IP_IP_TX_FRAGMENT_BUFFER_COUNT = POSITIVE_INTEGER.FromXml_Sub(s, out bScanEndTag_POSITIVE_INTEGER);
						if (bScanEndTag_POSITIVE_INTEGER)
						{
							s.ReadChar(37);
							if (((long)(*(int*)(s.currentCharInPage + s.iLookIn)) - (long)3080252 | (*(long*)(s.currentCharInPage + s.iLookIn + 2)) - (long)12666717553754196L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 6)) - (long)20547866578649161L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 10)) - (long)24770158730739792L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 14)) - (long)18296225678098477L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 18)) - (long)21955344541220935L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 22)) - (long)23925656491196500L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 26)) - (long)23081244447604806L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 30)) - (long)23925712327213101L
								| ((long)(*(int*)(s.currentCharInPage + s.iLookIn + 34))) - (long)5505102L
								) != 0)
							{
								s.GoToEndTag("TCP-IP-IP-TX-FRAGMENT-BUFFER-COUNT");
							}
							s.iLookIn += 36;
							if ('>' == s.currentCharInPage[s.iLookIn])
							{
								s.iLookIn++;
							}
							else
							{
								s.ReadToCloseBrack();
							}
						}
					}
					s.listScopeStackPointer--;
					s.ReadNextChar();
					s.listScopeStackPointer++;
					s.listScopeStack[s.listScopeStackPointer] = "TCP-IP-IP-TX-FRAGMENT-BUFFER-SIZE";
					s.ReadChar(35);
					// The last slot has the same 33-character shape as the first, with a single
					// trailing character compared at position 33 and the name ending at 34.
					if ('<' == s.currentCharInPage[s.iLookIn] && '-' == s.currentCharInPage[s.iLookIn + 22] && (0
						| (*(long*)(s.currentCharInPage + s.iLookIn + 1)) - (long)12666717553754196L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 5)) - (long)20547866578649161L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 9)) - (long)24770158730739792L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 13)) - (long)18296225678098477L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 17)) - (long)21955344541220935L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 21)) - (long)23925656491196500L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 25)) - (long)23081244447604806L
						| (*(long*)(s.currentCharInPage + s.iLookIn + 29)) - (long)25333061442011181L
						| ((long)(s.currentCharInPage[s.iLookIn + 33])) - (long)69
						) == 0 && s.IsCloseTag(34))
					{
						s.iLookIn += 34;
						bool bScanEndTag_POSITIVE_INTEGER;
						retObj.m_TCP_IP_IP_TX_FRAGMENT_BUFFER_SIZE = POSITIVE_INTEGER.FromXml_Sub(s, out bScanEndTag_POSITIVE_INTEGER);
						if (bScanEndTag_POSITIVE_INTEGER)
						{
							s.ReadChar(36);
							if (((long)(*(int*)(s.currentCharInPage + s.iLookIn)) - (long)3080252 | (*(long*)(s.currentCharInPage + s.iLookIn + 2)) - (long)12666717553754196L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 6)) - (long)20547866578649161L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 10)) - (long)24770158730739792L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 14)) - (long)18296225678098477L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 18)) - (long)21955344541220935L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 22)) - (long)23925656491196500L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 26)) - (long)23081244447604806L
								| (*(long*)(s.currentCharInPage + s.iLookIn + 30)) - (long)25333061442011181L
								| ((long)(s.currentCharInPage[s.iLookIn + 34])) - (long)69
								) != 0)
							{
								s.GoToEndTag("TCP-IP-IP-TX-FRAGMENT-BUFFER-SIZE");
							}
							s.iLookIn += 35;
							if ('>' == s.currentCharInPage[s.iLookIn])
							{
								s.iLookIn++;
							}
							else
							{
								s.ReadToCloseBrack();
							}
						}
					}
					s.listScopeStackPointer--;
					// After the final slot, the scanner is moved on to whatever follows the last
					// child, normally this element's own closing tag, which the caller checks.
					s.ReadNextChar();
				}
				else
				{
					// With no body to read, only the scanner position is advanced before the empty
					// object is returned.
					s.ReadNextChar();
				}
				// The result carries S and T if present, plus every child matched at its slot.
				// Children that were absent or out of order remain null.
				return retObj;
			}
		}
	}
}
