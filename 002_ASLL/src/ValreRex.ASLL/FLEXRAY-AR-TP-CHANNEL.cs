/*
 * Holds a set of optional, typed child values and converts them to and from XML text. ToXml writes
 * an opening tag with optional S and T attributes, then each non-null child in a fixed order, then
 * the closing tag. FromXml reads the same children in that same order from an XmlStreamScanner.
 * The scanner's read position, nesting depth iLevel and tag array aTags are shared with every
 * nested FromXml call, so each child parser must leave the scanner just past its own content. The
 * reader checks for one expected child name at a time, so the child order in ToXmlAttributes and
 * in FromXml must stay identical for a written object to read back completely.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CHANNEL;
namespace ValreRex.ASLL
{
	public partial class FLEXRAY_AR_TP_CHANNEL : ARObjectBase
	{
		/// <summary>
		/// Every child field starts as null. A null field is left out of the output by
		/// ToXmlAttributes, and it stays null after FromXml when its element does not appear at the
		/// expected position.
		/// </summary>
		protected FR_AR_TP_ACK_TYPE m_ACK_TYPE;

		protected BOOLEAN m_CANCELLATION;

		protected BOOLEAN m_EXTENDED_ADDRESSING;

		protected FLEXRAY_AR_TP_CHANNELFLOW_CONTROL_PDU_REF m_FLOW_CONTROL_PDU_REF;

		protected INTEGER m_MAX_AR;

		protected INTEGER m_MAX_AS;

		protected INTEGER m_MAX_BS;

		protected INTEGER m_MAX_BUFFER_REQUEST;

		protected POSITIVE_INTEGER m_MAX_FC_WAIT;

		protected INTEGER m_MAX_FR_IF;

		protected INTEGER m_MAX_RETRIES;

		protected MAXIMUM_MESSAGE_LENGTH_TYPE m_MAXIMUM_MESSAGE_LENGTH;

		/// <summary>
		/// The XML element for this field is spelled MINIMUM-MULTICAST-SEPERATION-TIME in both the
		/// writer and the reader; renaming it on one side only would stop that value from reading
		/// back.
		/// </summary>
		protected TIME_VALUE m_MINIMUM_MULTICAST_SEPERATION_TIME;

		protected TIME_VALUE m_MINIMUM_SEPARATION_TIME;

		protected BOOLEAN m_MULTICAST_SEGMENTATION;

		/// <summary>
		/// This field, PDU_POOLS and TP_CONNECTIONS hold container element types whose ToXml is
		/// called with a tag only and no type name, unlike the scalar children.
		/// </summary>
		protected FLEXRAY_AR_TP_CHANNELN_PDU_REFS m_N_PDU_REFS;

		protected FLEXRAY_AR_TP_CHANNELPDU_POOLS m_PDU_POOLS;

		protected TIME_VALUE m_TIME_BR;

		protected TIME_VALUE m_TIME_BUFFER;

		protected TIME_VALUE m_TIME_CS;

		protected TIME_VALUE m_TIME_FR_IF;

		protected TIME_VALUE m_TIMEOUT_AR;

		protected TIME_VALUE m_TIMEOUT_AS;

		protected TIME_VALUE m_TIMEOUT_BS;

		protected TIME_VALUE m_TIMEOUT_CR;

		protected FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS m_TP_CONNECTIONS;

		protected BOOLEAN m_TRANSMIT_CANCELLATION;

		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Each property below only reads or replaces its backing field, with no validation or
		/// copying; setting one to null removes that child from the next XML written.
		/// </summary>
		public FR_AR_TP_ACK_TYPE ACK_TYPE
		{
			get
			{
				return this.m_ACK_TYPE;
			}
			set
			{
				this.m_ACK_TYPE = value;
			}
		}

		public BOOLEAN CANCELLATION
		{
			get
			{
				return this.m_CANCELLATION;
			}
			set
			{
				this.m_CANCELLATION = value;
			}
		}

		public BOOLEAN EXTENDED_ADDRESSING
		{
			get
			{
				return this.m_EXTENDED_ADDRESSING;
			}
			set
			{
				this.m_EXTENDED_ADDRESSING = value;
			}
		}

		public FLEXRAY_AR_TP_CHANNELFLOW_CONTROL_PDU_REF FLOW_CONTROL_PDU_REF
		{
			get
			{
				return this.m_FLOW_CONTROL_PDU_REF;
			}
			set
			{
				this.m_FLOW_CONTROL_PDU_REF = value;
			}
		}

		public INTEGER MAX_AR
		{
			get
			{
				return this.m_MAX_AR;
			}
			set
			{
				this.m_MAX_AR = value;
			}
		}

		public INTEGER MAX_AS
		{
			get
			{
				return this.m_MAX_AS;
			}
			set
			{
				this.m_MAX_AS = value;
			}
		}

		public INTEGER MAX_BS
		{
			get
			{
				return this.m_MAX_BS;
			}
			set
			{
				this.m_MAX_BS = value;
			}
		}

		public INTEGER MAX_BUFFER_REQUEST
		{
			get
			{
				return this.m_MAX_BUFFER_REQUEST;
			}
			set
			{
				this.m_MAX_BUFFER_REQUEST = value;
			}
		}

		public POSITIVE_INTEGER MAX_FC_WAIT
		{
			get
			{
				return this.m_MAX_FC_WAIT;
			}
			set
			{
				this.m_MAX_FC_WAIT = value;
			}
		}

		public INTEGER MAX_FR_IF
		{
			get
			{
				return this.m_MAX_FR_IF;
			}
			set
			{
				this.m_MAX_FR_IF = value;
			}
		}

		public INTEGER MAX_RETRIES
		{
			get
			{
				return this.m_MAX_RETRIES;
			}
			set
			{
				this.m_MAX_RETRIES = value;
			}
		}

		public MAXIMUM_MESSAGE_LENGTH_TYPE MAXIMUM_MESSAGE_LENGTH
		{
			get
			{
				return this.m_MAXIMUM_MESSAGE_LENGTH;
			}
			set
			{
				this.m_MAXIMUM_MESSAGE_LENGTH = value;
			}
		}

		public TIME_VALUE MINIMUM_MULTICAST_SEPERATION_TIME
		{
			get
			{
				return this.m_MINIMUM_MULTICAST_SEPERATION_TIME;
			}
			set
			{
				this.m_MINIMUM_MULTICAST_SEPERATION_TIME = value;
			}
		}

		public TIME_VALUE MINIMUM_SEPARATION_TIME
		{
			get
			{
				return this.m_MINIMUM_SEPARATION_TIME;
			}
			set
			{
				this.m_MINIMUM_SEPARATION_TIME = value;
			}
		}

		public BOOLEAN MULTICAST_SEGMENTATION
		{
			get
			{
				return this.m_MULTICAST_SEGMENTATION;
			}
			set
			{
				this.m_MULTICAST_SEGMENTATION = value;
			}
		}

		public FLEXRAY_AR_TP_CHANNELN_PDU_REFS N_PDU_REFS
		{
			get
			{
				return this.m_N_PDU_REFS;
			}
			set
			{
				this.m_N_PDU_REFS = value;
			}
		}

		public FLEXRAY_AR_TP_CHANNELPDU_POOLS PDU_POOLS
		{
			get
			{
				return this.m_PDU_POOLS;
			}
			set
			{
				this.m_PDU_POOLS = value;
			}
		}

		public TIME_VALUE TIME_BR
		{
			get
			{
				return this.m_TIME_BR;
			}
			set
			{
				this.m_TIME_BR = value;
			}
		}

		public TIME_VALUE TIME_BUFFER
		{
			get
			{
				return this.m_TIME_BUFFER;
			}
			set
			{
				this.m_TIME_BUFFER = value;
			}
		}

		public TIME_VALUE TIME_CS
		{
			get
			{
				return this.m_TIME_CS;
			}
			set
			{
				this.m_TIME_CS = value;
			}
		}

		public TIME_VALUE TIME_FR_IF
		{
			get
			{
				return this.m_TIME_FR_IF;
			}
			set
			{
				this.m_TIME_FR_IF = value;
			}
		}

		public TIME_VALUE TIMEOUT_AR
		{
			get
			{
				return this.m_TIMEOUT_AR;
			}
			set
			{
				this.m_TIMEOUT_AR = value;
			}
		}

		public TIME_VALUE TIMEOUT_AS
		{
			get
			{
				return this.m_TIMEOUT_AS;
			}
			set
			{
				this.m_TIMEOUT_AS = value;
			}
		}

		public TIME_VALUE TIMEOUT_BS
		{
			get
			{
				return this.m_TIMEOUT_BS;
			}
			set
			{
				this.m_TIMEOUT_BS = value;
			}
		}

		public TIME_VALUE TIMEOUT_CR
		{
			get
			{
				return this.m_TIMEOUT_CR;
			}
			set
			{
				this.m_TIMEOUT_CR = value;
			}
		}

		public FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS TP_CONNECTIONS
		{
			get
			{
				return this.m_TP_CONNECTIONS;
			}
			set
			{
				this.m_TP_CONNECTIONS = value;
			}
		}

		public BOOLEAN TRANSMIT_CANCELLATION
		{
			get
			{
				return this.m_TRANSMIT_CANCELLATION;
			}
			set
			{
				this.m_TRANSMIT_CANCELLATION = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Appends a line break after the complete element, so that a parent writing several
		/// siblings puts each one on its own line; all tag and child output comes from
		/// ToXmlAttributes.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.ToXmlAttributes(sbXml, sTag, sType);
			sbXml.AppendChars( '\r', '\n');
		}

		/// <summary>
		/// Writes the opening tag, the S and T attributes, every non-null child and the end tag, in
		/// that order. sTag must not be null, because its Length is read before anything is
		/// written. sType is compared only to decide whether to emit xsi:type.
		/// </summary>
		internal void ToXmlAttributes(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Reserve before writing: fixed amounts plus the tag length,
			// plus 8 per character of S and of T. Example: sTag "FLEXRAY-AR-TP-CHANNEL" (21 chars)
			// with S and T null gives 5+21+5+0+5+0+21+12 = 69; a 3-character S adds 24, for 93.
			// Child content is not counted in this figure.
			int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 21 + 12;
    			sbXml.Reserve((uint )i);
				sbXml.AppendChar('<');
				sbXml.AppendString(sTag);
				// The xsi:type attribute is added whenever the caller's declared type name differs
				// from this element's own name, so a reader can tell the actual type of an element
				// written under another type's slot.
				if (sType != "FLEXRAY-AR-TP-CHANNEL")
				{
					sbXml.AppendString(" xsi:type=\"FLEXRAY-AR-TP-CHANNEL\"");
				}
				// S and T are written only when set, and their values go through
				// AppendEscapedString so that quotes and markup characters inside them cannot end
				// the attribute early.
				if (this.m_S != null)
				{
					sbXml.AppendString(" S=\"");
    sbXml.AppendEscapedString(this.m_S);
					sbXml.AppendChar('\"');
				}
				if (this.m_T != null)
				{
					sbXml.AppendString(" T=\"");
    sbXml.AppendEscapedString(this.m_T);
					sbXml.AppendChar('\"');
				}
				// The opening tag always ends with a plain '>' and a line break; this writer never
				// emits the self-closing '/>' form, even when every child is null.
				sbXml.AppendChars('>', '\r', '\n');
				// Children follow in a fixed sequence that FromXml reads back in the same order.
				// Each scalar child receives its element name and its type name, which that child
				// uses for its own xsi:type decision.
				if (this.m_ACK_TYPE!=null) this.m_ACK_TYPE.ToXml(sbXml, "ACK-TYPE", "FR-AR-TP-ACK-TYPE");
				if (this.m_CANCELLATION!=null) this.m_CANCELLATION.ToXml(sbXml, "CANCELLATION", "BOOLEAN");
				if (this.m_EXTENDED_ADDRESSING!=null) this.m_EXTENDED_ADDRESSING.ToXml(sbXml, "EXTENDED-ADDRESSING", "BOOLEAN");
				if (this.m_FLOW_CONTROL_PDU_REF!=null) this.m_FLOW_CONTROL_PDU_REF.ToXml(sbXml, "FLOW-CONTROL-PDU-REF", "FLEXRAY-AR-TP-CHANNELFLOW-CONTROL-PDU-REF");
				if (this.m_MAX_AR!=null) this.m_MAX_AR.ToXml(sbXml, "MAX-AR", "INTEGER");
				if (this.m_MAX_AS!=null) this.m_MAX_AS.ToXml(sbXml, "MAX-AS", "INTEGER");
				if (this.m_MAX_BS!=null) this.m_MAX_BS.ToXml(sbXml, "MAX-BS", "INTEGER");
				if (this.m_MAX_BUFFER_REQUEST!=null) this.m_MAX_BUFFER_REQUEST.ToXml(sbXml, "MAX-BUFFER-REQUEST", "INTEGER");
				if (this.m_MAX_FC_WAIT!=null) this.m_MAX_FC_WAIT.ToXml(sbXml, "MAX-FC-WAIT", "POSITIVE-INTEGER");
				if (this.m_MAX_FR_IF!=null) this.m_MAX_FR_IF.ToXml(sbXml, "MAX-FR-IF", "INTEGER");
				if (this.m_MAX_RETRIES!=null) this.m_MAX_RETRIES.ToXml(sbXml, "MAX-RETRIES", "INTEGER");
				if (this.m_MAXIMUM_MESSAGE_LENGTH!=null) this.m_MAXIMUM_MESSAGE_LENGTH.ToXml(sbXml, "MAXIMUM-MESSAGE-LENGTH", "MAXIMUM-MESSAGE-LENGTH-TYPE");
				if (this.m_MINIMUM_MULTICAST_SEPERATION_TIME!=null) this.m_MINIMUM_MULTICAST_SEPERATION_TIME.ToXml(sbXml, "MINIMUM-MULTICAST-SEPERATION-TIME", "TIME-VALUE");
				if (this.m_MINIMUM_SEPARATION_TIME!=null) this.m_MINIMUM_SEPARATION_TIME.ToXml(sbXml, "MINIMUM-SEPARATION-TIME", "TIME-VALUE");
				if (this.m_MULTICAST_SEGMENTATION!=null) this.m_MULTICAST_SEGMENTATION.ToXml(sbXml, "MULTICAST-SEGMENTATION", "BOOLEAN");
				// Container children are written with only their tag name; their own ToXml
				// produces the nested items.
				if (this.m_N_PDU_REFS!=null) this.m_N_PDU_REFS.ToXml(sbXml, "N-PDU-REFS");
				if (this.m_PDU_POOLS!=null) this.m_PDU_POOLS.ToXml(sbXml, "PDU-POOLS");
				if (this.m_TIME_BR!=null) this.m_TIME_BR.ToXml(sbXml, "TIME-BR", "TIME-VALUE");
				if (this.m_TIME_BUFFER!=null) this.m_TIME_BUFFER.ToXml(sbXml, "TIME-BUFFER", "TIME-VALUE");
				if (this.m_TIME_CS!=null) this.m_TIME_CS.ToXml(sbXml, "TIME-CS", "TIME-VALUE");
				if (this.m_TIME_FR_IF!=null) this.m_TIME_FR_IF.ToXml(sbXml, "TIME-FR-IF", "TIME-VALUE");
				if (this.m_TIMEOUT_AR!=null) this.m_TIMEOUT_AR.ToXml(sbXml, "TIMEOUT-AR", "TIME-VALUE");
				if (this.m_TIMEOUT_AS!=null) this.m_TIMEOUT_AS.ToXml(sbXml, "TIMEOUT-AS", "TIME-VALUE");
				if (this.m_TIMEOUT_BS!=null) this.m_TIMEOUT_BS.ToXml(sbXml, "TIMEOUT-BS", "TIME-VALUE");
				if (this.m_TIMEOUT_CR!=null) this.m_TIMEOUT_CR.ToXml(sbXml, "TIMEOUT-CR", "TIME-VALUE");
				if (this.m_TP_CONNECTIONS!=null) this.m_TP_CONNECTIONS.ToXml(sbXml, "TP-CONNECTIONS");
				if (this.m_TRANSMIT_CANCELLATION!=null) this.m_TRANSMIT_CANCELLATION.ToXml(sbXml, "TRANSMIT-CANCELLATION", "BOOLEAN");
				// VARIATION-POINT is the last child written and also the last one FromXml looks
				// for, so any new child must be added to both sequences at the same relative
				// position.
				if (this.m_VARIATION_POINT!=null) this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				// Closes with the same sTag the caller passed in, which need not be
				// "FLEXRAY-AR-TP-CHANNEL".
				sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone XML string whose root element is expected to be
		/// FLEXRAY-AR-TP-CHANNEL and returns the filled object.
		/// </summary>
		public static FLEXRAY_AR_TP_CHANNEL FromXml(string sXml)
		{
			// The scanner is created for this one string and disposed by the using block once
			// parsing returns or throws.
			using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "FLEXRAY-AR-TP-CHANNEL", false))
			{
				// The end-tag flag only matters to a parent parser, so it is discarded at the top
				// level.
				bool _;
				return FromXml(sr, out _);
			}
		}

		/// <summary>
		/// Parses one element whose opening name has already been consumed by the caller, starting
		/// at its attributes. On return, bScanEndTag tells the caller whether a closing tag still
		/// has to be read: it is false only when SkipShortcutEnd returned false for a '/&gt;'
		/// ending.
		/// </summary>
		internal static FLEXRAY_AR_TP_CHANNEL FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// A fresh object is filled in place; fields whose elements are absent keep their null
			// default.
			var rthis = new FLEXRAY_AR_TP_CHANNEL();
			bool hasread_S = false;
			bool hasread_T = false;
			// Attribute loop: each pass recognises S=, T=, or the end of the opening tag, and
			// otherwise skips one unknown attribute. It repeats until '>' or '/>' is reached.
			while (true) {
				s.EnterLevel();
				// Two characters are requested so that the two-character tests "S=" and "/>" can
				// be made.
				s.NeedChars(2);
				// LastObject is set before each test so that a duplicate-attribute error names the
				// attribute being read.
				s.LastObject = "S";
				if (s.IsString("S="))
				{
					s.Advance(2);
					// A second S attribute on the same element throws DUPLICATE_ATTRIBUTE with the
					// current line number instead of overwriting the first value.
					if (hasread_S)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, s.LastObject , s.iLineno);
					}
					// ReadAttributeString reads the value after "S=", which the loop has already
					// stepped past.
					rthis.m_S = s.ReadAttributeString();
					hasread_S = true;
					continue;
				}
				s.LastObject = "T";
				if (s.IsString("T="))
				{
					s.Advance(2);
					// Same duplicate rule for T, tracked by its own flag, so one S and one T
					// together are accepted.
					if (hasread_T)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_ATTRIBUTE, s.LastObject , s.iLineno);
					}
					rthis.m_T = s.ReadAttributeString();
					hasread_T = true;
					continue;
				}
				// Only the end of the opening tag leaves the loop; the terminator is not consumed
				// here, because the code after the loop must tell '>' from '/>'.
				if (s.IsChar('>'))
				{
					break;
				}
				if (s.IsString("/>"))
				{
					break;
				}
				// Unrecognised attributes are skipped rather than rejected, so input with extra
				// attributes still parses.
				s.SkipBadAttribute();
			}
			// Cleared so that later errors are not reported under an attribute name.
			s.LastObject = null;
			bScanEndTag = true;  		// Default
			if (s.IsChar('>'))		/// Normal case: object terminated by a '>"			
			{
				s.Advance();		// Skip the '>'
			}
			else	/// Special case: shortcut, object terminated by a '/>". Immediate switch to the parent
			{
				// For '/>' the element has no children, and SkipShortcutEnd's result is passed on
				// as bScanEndTag.
				bScanEndTag = s.SkipShortcutEnd();
			}
			// Children are read only when the element can have content; after a shortcut end no
			// child is read and every field stays null.
			if (bScanEndTag)
			{
				s.EnterLevel();	// Skip white spaces and get location
				// Each child block raises iLevel and records the expected name in aTags at that
				// depth, then restores iLevel afterwards, so the shared tag array always reflects
				// the current nesting.
				s.iLevel++;
				s.aTags[s.iLevel] = "ACK-TYPE";
				// "<ACK-TYPE" is 9 characters; requesting 10 makes the character after the name
				// available for IsNameEnd(9).
				s.NeedChars(10);
				// IsNameEnd stops a longer name that starts the same way, such as "<ACK-TYPES",
				// from being taken for this child.
				if (s.IsString("<ACK-TYPE") && s.IsNameEnd(9))
				{
					// Only the name is skipped; the child's attributes and '>' are left for the
					// child's own FromXml.
					s.Advance(9);
					bool bChildScanEndTag;
					rthis.m_ACK_TYPE = FR_AR_TP_ACK_TYPE.FromXml(s, out bChildScanEndTag);
					// The closing tag is checked only when the child did not end with a shortcut
					// that already finished it.
					if (bChildScanEndTag)
					{
						// "</ACK-TYPE" is 10 characters; one more is requested so the character
						// after it can be checked for '>'.
						s.NeedChars(11);
						if (false == s.IsString("</ACK-TYPE"))
						{
							// A mismatched closing name is passed to ReportError with the child's
							// name.
							s.ReportError("ACK-TYPE");
						}
						// The closing name is skipped whether or not it matched, because
						// Advance(10) follows the check unconditionally.
						s.Advance(10);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							// When the next character is not '>', SkipEndTag consumes the rest of
							// the end tag.
							s.SkipEndTag( );
						}
					}
				}
				// Restores the depth raised for this child before the next block raises it again.
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "CANCELLATION";
				s.NeedChars(14);
				if (s.IsString("<CANCELLATION") && s.IsNameEnd(13))
				{
					s.Advance(13);
					bool bChildScanEndTag;
					rthis.m_CANCELLATION = BOOLEAN.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(15);
						if (false == s.IsString("</CANCELLATION"))
						{
							s.ReportError("CANCELLATION");
						}
						s.Advance(14);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "EXTENDED-ADDRESSING";
				// Same pattern with longer names: "<EXTENDED-ADDRESSING" is 20 characters, so 21
				// are requested, IsNameEnd checks index 20, and the closing form
				// "</EXTENDED-ADDRESSING" is 21 characters, checked with 22 available.
				s.NeedChars(21);
				if (s.IsString("<EXTENDED-ADDRESSING") && s.IsNameEnd(20))
				{
					s.Advance(20);
					bool bChildScanEndTag;
					rthis.m_EXTENDED_ADDRESSING = BOOLEAN.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(22);
						if (false == s.IsString("</EXTENDED-ADDRESSING"))
						{
							s.ReportError("EXTENDED-ADDRESSING");
						}
						s.Advance(21);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "FLOW-CONTROL-PDU-REF";
				s.NeedChars(22);
				// A child that is missing here is not an error: the block is skipped, the field
				// stays null, and the next expected name is tested at the same position.
				if (s.IsString("<FLOW-CONTROL-PDU-REF") && s.IsNameEnd(21))
				{
					s.Advance(21);
					bool bChildScanEndTag;
					rthis.m_FLOW_CONTROL_PDU_REF = FLEXRAY_AR_TP_CHANNELFLOW_CONTROL_PDU_REF.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(23);
						if (false == s.IsString("</FLOW-CONTROL-PDU-REF"))
						{
							s.ReportError("FLOW-CONTROL-PDU-REF");
						}
						s.Advance(22);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MAX-AR";
				s.NeedChars(8);
				// "<MAX-AR" is 7 characters, so IsNameEnd(7) rejects "<MAX-ARX" but accepts
				// "<MAX-AR>" or "<MAX-AR " followed by attributes.
				if (s.IsString("<MAX-AR") && s.IsNameEnd(7))
				{
					s.Advance(7);
					bool bChildScanEndTag;
					rthis.m_MAX_AR = INTEGER.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(9);
						if (false == s.IsString("</MAX-AR"))
						{
							s.ReportError("MAX-AR");
						}
						s.Advance(8);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MAX-AS";
				s.NeedChars(8);
				if (s.IsString("<MAX-AS") && s.IsNameEnd(7))
				{
					s.Advance(7);
					bool bChildScanEndTag;
					rthis.m_MAX_AS = INTEGER.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(9);
						if (false == s.IsString("</MAX-AS"))
						{
							s.ReportError("MAX-AS");
						}
						s.Advance(8);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MAX-BS";
				s.NeedChars(8);
				if (s.IsString("<MAX-BS") && s.IsNameEnd(7))
				{
					s.Advance(7);
					bool bChildScanEndTag;
					rthis.m_MAX_BS = INTEGER.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(9);
						if (false == s.IsString("</MAX-BS"))
						{
							s.ReportError("MAX-BS");
						}
						s.Advance(8);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MAX-BUFFER-REQUEST";
				s.NeedChars(20);
				if (s.IsString("<MAX-BUFFER-REQUEST") && s.IsNameEnd(19))
				{
					s.Advance(19);
					bool bChildScanEndTag;
					rthis.m_MAX_BUFFER_REQUEST = INTEGER.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(21);
						if (false == s.IsString("</MAX-BUFFER-REQUEST"))
						{
							s.ReportError("MAX-BUFFER-REQUEST");
						}
						s.Advance(20);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MAX-FC-WAIT";
				s.NeedChars(13);
				if (s.IsString("<MAX-FC-WAIT") && s.IsNameEnd(12))
				{
					s.Advance(12);
					bool bChildScanEndTag;
					// MAX-FC-WAIT is the only child read as POSITIVE_INTEGER; its type must stay
					// consistent with the "POSITIVE-INTEGER" type name that ToXmlAttributes writes
					// for it.
					rthis.m_MAX_FC_WAIT = POSITIVE_INTEGER.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(14);
						if (false == s.IsString("</MAX-FC-WAIT"))
						{
							s.ReportError("MAX-FC-WAIT");
						}
						s.Advance(13);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MAX-FR-IF";
				s.NeedChars(11);
				if (s.IsString("<MAX-FR-IF") && s.IsNameEnd(10))
				{
					s.Advance(10);
					bool bChildScanEndTag;
					rthis.m_MAX_FR_IF = INTEGER.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(12);
						if (false == s.IsString("</MAX-FR-IF"))
						{
							s.ReportError("MAX-FR-IF");
						}
						s.Advance(11);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MAX-RETRIES";
				s.NeedChars(13);
				if (s.IsString("<MAX-RETRIES") && s.IsNameEnd(12))
				{
					s.Advance(12);
					bool bChildScanEndTag;
					rthis.m_MAX_RETRIES = INTEGER.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(14);
						if (false == s.IsString("</MAX-RETRIES"))
						{
							s.ReportError("MAX-RETRIES");
						}
						s.Advance(13);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MAXIMUM-MESSAGE-LENGTH";
				s.NeedChars(24);
				if (s.IsString("<MAXIMUM-MESSAGE-LENGTH") && s.IsNameEnd(23))
				{
					s.Advance(23);
					bool bChildScanEndTag;
					rthis.m_MAXIMUM_MESSAGE_LENGTH = MAXIMUM_MESSAGE_LENGTH_TYPE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(25);
						if (false == s.IsString("</MAXIMUM-MESSAGE-LENGTH"))
						{
							s.ReportError("MAXIMUM-MESSAGE-LENGTH");
						}
						s.Advance(24);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MINIMUM-MULTICAST-SEPERATION-TIME";
				s.NeedChars(35);
				// The longest name in this reader: "<MINIMUM-MULTICAST-SEPERATION-TIME" is 34
				// characters, hence NeedChars(35), IsNameEnd(34) and Advance(34); its closing form
				// is 35 characters, read with Advance(35).
				if (s.IsString("<MINIMUM-MULTICAST-SEPERATION-TIME") && s.IsNameEnd(34))
				{
					s.Advance(34);
					bool bChildScanEndTag;
					rthis.m_MINIMUM_MULTICAST_SEPERATION_TIME = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(36);
						if (false == s.IsString("</MINIMUM-MULTICAST-SEPERATION-TIME"))
						{
							s.ReportError("MINIMUM-MULTICAST-SEPERATION-TIME");
						}
						s.Advance(35);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MINIMUM-SEPARATION-TIME";
				s.NeedChars(25);
				if (s.IsString("<MINIMUM-SEPARATION-TIME") && s.IsNameEnd(24))
				{
					s.Advance(24);
					bool bChildScanEndTag;
					rthis.m_MINIMUM_SEPARATION_TIME = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(26);
						if (false == s.IsString("</MINIMUM-SEPARATION-TIME"))
						{
							s.ReportError("MINIMUM-SEPARATION-TIME");
						}
						s.Advance(25);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "MULTICAST-SEGMENTATION";
				s.NeedChars(24);
				if (s.IsString("<MULTICAST-SEGMENTATION") && s.IsNameEnd(23))
				{
					s.Advance(23);
					bool bChildScanEndTag;
					rthis.m_MULTICAST_SEGMENTATION = BOOLEAN.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(25);
						if (false == s.IsString("</MULTICAST-SEGMENTATION"))
						{
							s.ReportError("MULTICAST-SEGMENTATION");
						}
						s.Advance(24);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "N-PDU-REFS";
				s.NeedChars(12);
				// Container children go through the same open, parse and close steps as scalar
				// ones; their own FromXml reads all nested items up to the point where the closing
				// tag here is expected.
				if (s.IsString("<N-PDU-REFS") && s.IsNameEnd(11))
				{
					s.Advance(11);
					bool bChildScanEndTag;
					rthis.m_N_PDU_REFS = FLEXRAY_AR_TP_CHANNELN_PDU_REFS.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(13);
						if (false == s.IsString("</N-PDU-REFS"))
						{
							s.ReportError("N-PDU-REFS");
						}
						s.Advance(12);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "PDU-POOLS";
				s.NeedChars(11);
				if (s.IsString("<PDU-POOLS") && s.IsNameEnd(10))
				{
					s.Advance(10);
					bool bChildScanEndTag;
					rthis.m_PDU_POOLS = FLEXRAY_AR_TP_CHANNELPDU_POOLS.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(12);
						if (false == s.IsString("</PDU-POOLS"))
						{
							s.ReportError("PDU-POOLS");
						}
						s.Advance(11);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TIME-BR";
				s.NeedChars(9);
				// The time-value children from TIME-BR to TIMEOUT-CR are all parsed by
				// TIME_VALUE.FromXml and differ only in name and length; "<TIME-BR" is 8
				// characters, giving NeedChars(9).
				if (s.IsString("<TIME-BR") && s.IsNameEnd(8))
				{
					s.Advance(8);
					bool bChildScanEndTag;
					rthis.m_TIME_BR = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(10);
						if (false == s.IsString("</TIME-BR"))
						{
							s.ReportError("TIME-BR");
						}
						s.Advance(9);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TIME-BUFFER";
				s.NeedChars(13);
				if (s.IsString("<TIME-BUFFER") && s.IsNameEnd(12))
				{
					s.Advance(12);
					bool bChildScanEndTag;
					rthis.m_TIME_BUFFER = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(14);
						if (false == s.IsString("</TIME-BUFFER"))
						{
							s.ReportError("TIME-BUFFER");
						}
						s.Advance(13);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TIME-CS";
				s.NeedChars(9);
				if (s.IsString("<TIME-CS") && s.IsNameEnd(8))
				{
					s.Advance(8);
					bool bChildScanEndTag;
					rthis.m_TIME_CS = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(10);
						if (false == s.IsString("</TIME-CS"))
						{
							s.ReportError("TIME-CS");
						}
						s.Advance(9);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TIME-FR-IF";
				s.NeedChars(12);
				if (s.IsString("<TIME-FR-IF") && s.IsNameEnd(11))
				{
					s.Advance(11);
					bool bChildScanEndTag;
					rthis.m_TIME_FR_IF = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(13);
						if (false == s.IsString("</TIME-FR-IF"))
						{
							s.ReportError("TIME-FR-IF");
						}
						s.Advance(12);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TIMEOUT-AR";
				s.NeedChars(12);
				// "<TIMEOUT-AR", "<TIMEOUT-AS", "<TIMEOUT-BS" and "<TIMEOUT-CR" are each 11
				// characters, so the four blocks that read them share the same numbers and differ
				// only in the compared text.
				if (s.IsString("<TIMEOUT-AR") && s.IsNameEnd(11))
				{
					s.Advance(11);
					bool bChildScanEndTag;
					rthis.m_TIMEOUT_AR = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(13);
						if (false == s.IsString("</TIMEOUT-AR"))
						{
							s.ReportError("TIMEOUT-AR");
						}
						s.Advance(12);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TIMEOUT-AS";
				s.NeedChars(12);
				if (s.IsString("<TIMEOUT-AS") && s.IsNameEnd(11))
				{
					s.Advance(11);
					bool bChildScanEndTag;
					rthis.m_TIMEOUT_AS = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(13);
						if (false == s.IsString("</TIMEOUT-AS"))
						{
							s.ReportError("TIMEOUT-AS");
						}
						s.Advance(12);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TIMEOUT-BS";
				s.NeedChars(12);
				if (s.IsString("<TIMEOUT-BS") && s.IsNameEnd(11))
				{
					s.Advance(11);
					bool bChildScanEndTag;
					rthis.m_TIMEOUT_BS = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(13);
						if (false == s.IsString("</TIMEOUT-BS"))
						{
							s.ReportError("TIMEOUT-BS");
						}
						s.Advance(12);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TIMEOUT-CR";
				s.NeedChars(12);
				if (s.IsString("<TIMEOUT-CR") && s.IsNameEnd(11))
				{
					s.Advance(11);
					bool bChildScanEndTag;
					rthis.m_TIMEOUT_CR = TIME_VALUE.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(13);
						if (false == s.IsString("</TIMEOUT-CR"))
						{
							s.ReportError("TIMEOUT-CR");
						}
						s.Advance(12);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TP-CONNECTIONS";
				s.NeedChars(16);
				// TP-CONNECTIONS must come after the timeout children and before
				// TRANSMIT-CANCELLATION, matching the order in which ToXmlAttributes writes them.
				if (s.IsString("<TP-CONNECTIONS") && s.IsNameEnd(15))
				{
					s.Advance(15);
					bool bChildScanEndTag;
					rthis.m_TP_CONNECTIONS = FLEXRAY_AR_TP_CHANNELTP_CONNECTIONS.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(17);
						if (false == s.IsString("</TP-CONNECTIONS"))
						{
							s.ReportError("TP-CONNECTIONS");
						}
						s.Advance(16);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "TRANSMIT-CANCELLATION";
				s.NeedChars(23);
				if (s.IsString("<TRANSMIT-CANCELLATION") && s.IsNameEnd(22))
				{
					s.Advance(22);
					bool bChildScanEndTag;
					rthis.m_TRANSMIT_CANCELLATION = BOOLEAN.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(24);
						if (false == s.IsString("</TRANSMIT-CANCELLATION"))
						{
							s.ReportError("TRANSMIT-CANCELLATION");
						}
						s.Advance(23);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				s.iLevel--;
				s.EnterLevel();	// Skip white spaces and get location
				s.iLevel++;
				s.aTags[s.iLevel] = "VARIATION-POINT";
				s.NeedChars(17);
				if (s.IsString("<VARIATION-POINT") && s.IsNameEnd(16))
				{
					s.Advance(16);
					bool bChildScanEndTag;
					// The type is named with its full namespace, so this call binds to
					// VARIATION_POINT in ValreRex.ASLL; it is the same type as the field.
					rthis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bChildScanEndTag);
					if (bChildScanEndTag)
					{
						s.NeedChars(18);
						if (false == s.IsString("</VARIATION-POINT"))
						{
							s.ReportError("VARIATION-POINT");
						}
						s.Advance(17);
						if (s.IsChar('>'))
						{
							s.Advance();
						}
						else
						{
							s.SkipEndTag( );
						}
					}
				}
				// After the last child, any element that was not matched at its expected position
				// is still unread; this method does not consume it.
				s.iLevel--;
			}
			// The scanner is positioned at the next markup before returning, where the caller can
			// check this element's closing tag.
			s.EnterLevel();
			// The returned object holds the S and T attribute values and every child that was
			// found in order; all other fields are null.
			return rthis;
		}
	}
}
