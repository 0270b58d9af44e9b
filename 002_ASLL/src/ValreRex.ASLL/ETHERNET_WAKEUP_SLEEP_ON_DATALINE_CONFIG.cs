/*
 * Reads and writes one XML element whose children are time values, positive integers, booleans and
 * name parts describing wake-up and sleep settings, and also carries XmlSerializer attributes on
 * its properties. ToXml and ToXmlU8 write the opening tag with an optional xsi:type attribute and
 * the S, T and UUID attributes, then every non-null child element in a fixed sequence, then the
 * closing tag. FromXml wraps a string in the scanner and passes it to FromXmlS. FromXmlS reads
 * attributes in any order, then tests once for each child tag in the same sequence the writer
 * uses, matching names by comparing raw UTF-16 characters as integers. Writer and reader share the
 * m_ fields, so their child order must stay in step.
 */
using XmlZeroScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG : ARIdentifiable
	{
		#region FIELDS

		/// <summary>
		/// Holds the parsed SHORT-NAME-FRAGMENTS child. It starts null, and FromXmlS sets it only
		/// when that tag comes directly after SHORT-NAME; while it is null, ToXmlU8 leaves the
		/// element out. XmlIgnore on this and every other field keeps XmlSerializer off the field,
		/// so the public property with its XmlElement name is what that serializer maps.
		/// </summary>
		[XmlIgnore]
		protected ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = default; //MMinus
		
		/// <summary>
		/// Time value for the SLEEP-MODE-EXECUTION-DELAY child. It is the first element written and
		/// read after ANNOTATIONS; null, the default, means the element is absent on read and
		/// omitted on write.
		/// </summary>
		[XmlIgnore]
		protected TIME_VALUE m_SLEEP_MODE_EXECUTION_DELAY = default; //MMinus
		
		/// <summary>
		/// Time value for SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST, read and written right after
		/// SLEEP-MODE-EXECUTION-DELAY. A null value drops the element from the output.
		/// </summary>
		[XmlIgnore]
		protected TIME_VALUE m_SLEEP_REPETITION_DELAY_OF_SLEEP_REQUEST = default; //MMinus
		
		/// <summary>
		/// Count for SLEEP-REPETITIONS-OF-SLEEP-REQUEST, parsed by POSITIVE_INTEGER.FromXmlS. It
		/// stays null when the tag is not found at its place in the sequence.
		/// </summary>
		[XmlIgnore]
		protected POSITIVE_INTEGER m_SLEEP_REPETITIONS_OF_SLEEP_REQUEST = default; //MMinus
		
		/// <summary>
		/// Flag for WAKEUP-FORWARD-LOCAL-ENABLED, parsed by BOOLEAN.FromXmlS. The writer marks it
		/// //MOptional; null omits the element.
		/// </summary>
		[XmlIgnore]
		protected BOOLEAN m_WAKEUP_FORWARD_LOCAL_ENABLED = default; //MMinus
		
		/// <summary>
		/// Flag for WAKEUP-FORWARD-REMOTE-ENABLED. The reader only checks for it directly after the
		/// local-forward flag slot, so its position in the document matters.
		/// </summary>
		[XmlIgnore]
		protected BOOLEAN m_WAKEUP_FORWARD_REMOTE_ENABLED = default; //MMinus
		
		/// <summary>
		/// Time value for WAKEUP-LOCAL-DETECTION-TIME, the first of two adjacent local timing
		/// elements that are read and written in this order.
		/// </summary>
		[XmlIgnore]
		protected TIME_VALUE m_WAKEUP_LOCAL_DETECTION_TIME = default; //MMinus
		
		/// <summary>
		/// Time value for WAKEUP-LOCAL-DURATION-TIME, always handled right after
		/// WAKEUP-LOCAL-DETECTION-TIME by both reader and writer.
		/// </summary>
		[XmlIgnore]
		protected TIME_VALUE m_WAKEUP_LOCAL_DURATION_TIME = default; //MMinus
		
		/// <summary>
		/// Flag for WAKEUP-LOCAL-ENABLED. It starts null, and ToXmlU8 writes it only when a value
		/// has been assigned.
		/// </summary>
		[XmlIgnore]
		protected BOOLEAN m_WAKEUP_LOCAL_ENABLED = default; //MMinus
		
		/// <summary>
		/// Flag for WAKEUP-REMOTE-ENABLED, placed after WAKEUP-LOCAL-ENABLED and before the wake-up
		/// repetition settings in both directions.
		/// </summary>
		[XmlIgnore]
		protected BOOLEAN m_WAKEUP_REMOTE_ENABLED = default; //MMinus
		
		/// <summary>
		/// Time value for WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST, the next-to-last child in the
		/// sequence.
		/// </summary>
		[XmlIgnore]
		protected TIME_VALUE m_WAKEUP_REPETITION_DELAY_OF_WAKEUP_REQUEST = default; //MMinus
		
		/// <summary>
		/// Count for WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST, the last child that FromXmlS looks for
		/// before it returns.
		/// </summary>
		[XmlIgnore]
		protected POSITIVE_INTEGER m_WAKEUP_REPETITIONS_OF_WAKEUP_REQUEST = default; //MMinus


		#endregion


		#region PROPERTIES

		/// <summary>
		/// To be used preferably with transports where a value for the 
		/// short-name does not fit, like TCP/IP
		/// 
		/// </summary>
		[XmlElement("SHORT-NAME-FRAGMENTS")]
		public ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value;} }
		
		/// <summary>
		/// This element defines the delay in [s] between detection of 
		/// ETHERNET-Wake-up and entering the SLEEP mode.
		/// 
		/// 	[constr_2575].
		/// </summary>
		[XmlElement("SLEEP-MODE-EXECUTION-DELAY")]
		public TIME_VALUE SLEEP_MODE_EXECUTION_DELAY { get { return m_SLEEP_MODE_EXECUTION_DELAY; } set { m_SLEEP_MODE_EXECUTION_DELAY = value;} }
		
		/// <summary>
		/// This parameter defines the delay in [s] between repetitions of the sleep
		/// request (see also timing diagram [TPS_ECUM_01756]).
		/// 
		/// 	[constr_2571].
		/// </summary>
		[XmlElement("SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST")]
		public TIME_VALUE SLEEP_REPETITION_DELAY_OF_SLEEP_REQUEST { get { return m_SLEEP_REPETITION_DELAY_OF_SLEEP_REQUEST; } set { m_SLEEP_REPETITION_DELAY_OF_SLEEP_REQUEST = value;} }
		
		/// <summary>
		/// Number of times a SLEEP request is sent per Sleep Target.
		/// 
		/// 	[constr_2570], [constr_2572]
		/// </summary>
		[XmlElement("SLEEP-REPETITIONS-OF-SLEEP-REQUEST")]
		public POSITIVE_INTEGER SLEEP_REPETITIONS_OF_SLEEP_REQUEST { get { return m_SLEEP_REPETITIONS_OF_SLEEP_REQUEST; } set { m_SLEEP_REPETITIONS_OF_SLEEP_REQUEST = value;} }
		
		/// <summary>
		/// True if Wakeup messages from local wakeup sources (wakeup magic packets)
		/// are transmitted through this channel.
		/// </summary>
		[XmlElement("WAKEUP-FORWARD-LOCAL-ENABLED")]
		public BOOLEAN WAKEUP_FORWARD_LOCAL_ENABLED { get { return m_WAKEUP_FORWARD_LOCAL_ENABLED; } set { m_WAKEUP_FORWARD_LOCAL_ENABLED = value;} }
		
		/// <summary>
		/// True if Wakeup messages from remote wakeup sources (wakeup magic packets)
		/// should be forwarded through this channel.
		/// </summary>
		[XmlElement("WAKEUP-FORWARD-REMOTE-ENABLED")]
		public BOOLEAN WAKEUP_FORWARD_REMOTE_ENABLED { get { return m_WAKEUP_FORWARD_REMOTE_ENABLED; } set { m_WAKEUP_FORWARD_REMOTE_ENABLED = value;} }
		
		/// <summary>
		/// Duration of the Local Wake-up detection time during which wake-up signal
		/// corresponding to the ETHERNET-Wake-up-Pattern should be detected.
		/// 
		/// 	[constr_2568].
		/// </summary>
		[XmlElement("WAKEUP-LOCAL-DETECTION-TIME")]
		public TIME_VALUE WAKEUP_LOCAL_DETECTION_TIME { get { return m_WAKEUP_LOCAL_DETECTION_TIME; } set { m_WAKEUP_LOCAL_DETECTION_TIME = value;} }
		
		/// <summary>
		/// Duration of the Local Wake-up duration during which ECU should be woken up.
		/// 
		/// 	[constr_2569]
		/// </summary>
		[XmlElement("WAKEUP-LOCAL-DURATION-TIME")]
		public TIME_VALUE WAKEUP_LOCAL_DURATION_TIME { get { return m_WAKEUP_LOCAL_DURATION_TIME; } set { m_WAKEUP_LOCAL_DURATION_TIME = value;} }
		
		/// <summary>
		/// Yes if the ECU wakes up upon configured local wake-up sources (magic packet).
		/// </summary>
		[XmlElement("WAKEUP-LOCAL-ENABLED")]
		public BOOLEAN WAKEUP_LOCAL_ENABLED { get { return m_WAKEUP_LOCAL_ENABLED; } set { m_WAKEUP_LOCAL_ENABLED = value;} }
		
		/// <summary>
		/// Yes if the ECU has the capability to send a wake up signal to wake up other
		/// ECUs.
		/// </summary>
		[XmlElement("WAKEUP-REMOTE-ENABLED")]
		public BOOLEAN WAKEUP_REMOTE_ENABLED { get { return m_WAKEUP_REMOTE_ENABLED; } set { m_WAKEUP_REMOTE_ENABLED = value;} }
		
		/// <summary>
		/// Repetition delay(in seconds) of successive wakeup requests(magic packets).
		/// 
		/// 	[constr_2565], [constr_2567]
		/// </summary>
		[XmlElement("WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST")]
		public TIME_VALUE WAKEUP_REPETITION_DELAY_OF_WAKEUP_REQUEST { get { return m_WAKEUP_REPETITION_DELAY_OF_WAKEUP_REQUEST; } set { m_WAKEUP_REPETITION_DELAY_OF_WAKEUP_REQUEST = value;} }
		
		/// <summary>
		/// Number of times a wakeup request(magic packet) is sent per wakeup target.
		/// 
		/// 	[constr_2564], [constr_2566]
		/// </summary>
		[XmlElement("WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST")]
		public POSITIVE_INTEGER WAKEUP_REPETITIONS_OF_WAKEUP_REQUEST { get { return m_WAKEUP_REPETITIONS_OF_WAKEUP_REQUEST; } set { m_WAKEUP_REPETITIONS_OF_WAKEUP_REQUEST = value;} }


		#endregion


		#region METHODS

		/// <summary>
		/// Writes the element through ToXmlU8 and then appends the line break that ToXmlU8 does not
		/// write after its closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType )
		{
			this.ToXmlU8(sbXml, sTag, sType);
			sbXml.WriteLine();
		}

		/// <summary>
		/// Writes the element with the given tag name. sType is the type name the caller expects;
		/// it only decides whether an xsi:type attribute is added. Children appear in the same
		/// order that FromXmlS reads them, and null children are skipped.
		/// </summary>
		internal void ToXmlU8(XmlStreamWriter sbXml, string sTag, string sType )
		{
			int numBytes = 0;
			// Estimates the size of the opening tag before writing it. 5 + sTag.Length covers '<',
			// the name and ">\r\n". Each attribute gets its fixed text (" S=\"" plus the closing
			// quote is 5, the UUID form is 8) and 8 bytes per character of its value. 40 + 12 is
			// 52, the length of the xsi:type attribute text. Example: sTag of 40 characters with
			// S, T and UUID all null gives 45 + 5 + 5 + 8 + 52 = 115; an S of 3 characters raises
			// it to 139.
			numBytes += 5 + sTag.Length +
						5 + (m_S == null ? 0 : m_S.Length * 8) + 
						5 + (m_T == null ? 0 : m_T.Length * 8) + 
						8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 
						40 + 12;
			// Passes the whole estimate to the writer before any output for this element. Child
			// elements are not counted here; each child's own ToXml call handles its own output.
			sbXml.ExpectCapacityBytes((uint) numBytes);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// Adds xsi:type only when the caller expected some other type name. Example: a caller
			// passing "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG" gets a bare tag, while one
			// passing any other string gets the attribute naming this element's type.
			if (sType != "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG") sbXml.Write(" xsi:type=\"ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG\"" );
			// Each attribute is written only when its value is non-null, and its value goes
			// through WriteContent rather than Write, so an unset attribute never appears as an
			// empty one.
			if (m_S != null)
			{
				sbXml.Write(" S=\""); 
				sbXml.WriteContent(m_S);
				sbXml.Write('\"');
			} 
			if (m_T != null)
			{
				sbXml.Write(" T=\""); 
				sbXml.WriteContent(m_T);
				sbXml.Write('\"');
			} 
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\""); 
				sbXml.WriteContent(m_UUID);
				sbXml.Write('\"');
			} 
			// Ends the opening tag with a CR LF pair. The tag is always written as an open/close
			// pair, even when every child is null.
			sbXml.Write(">\r\n");

			// Children are written in the exact order that FromXmlS expects them. The reader
			// checks each tag only once, at its own slot, so reordering these lines without
			// changing the reader would make the reader skip elements. SHORT-NAME is skipped here
			// when null, although the reader throws ELMISSING if it is absent.
			if ( m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if ( m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); //MMinus
			if ( m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); //MOptional
			if ( m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); //MOptional
			if ( m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); //MOptional
			if ( m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); //MOptional
			if ( m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); //MOptional
			if ( m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); //MOptional
			// These eleven calls pass both the tag name and the XML type name of the value's
			// class, such as TIME-VALUE, POSITIVE-INTEGER or BOOLEAN, to the child's writer.
			if ( m_SLEEP_MODE_EXECUTION_DELAY != null) m_SLEEP_MODE_EXECUTION_DELAY.ToXml(sbXml, "SLEEP-MODE-EXECUTION-DELAY", "TIME-VALUE");
			if ( m_SLEEP_REPETITION_DELAY_OF_SLEEP_REQUEST != null) m_SLEEP_REPETITION_DELAY_OF_SLEEP_REQUEST.ToXml(sbXml, "SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST", "TIME-VALUE");
			if ( m_SLEEP_REPETITIONS_OF_SLEEP_REQUEST != null) m_SLEEP_REPETITIONS_OF_SLEEP_REQUEST.ToXml(sbXml, "SLEEP-REPETITIONS-OF-SLEEP-REQUEST", "POSITIVE-INTEGER");
			if ( m_WAKEUP_FORWARD_LOCAL_ENABLED != null) m_WAKEUP_FORWARD_LOCAL_ENABLED.ToXml(sbXml, "WAKEUP-FORWARD-LOCAL-ENABLED", "BOOLEAN"); //MOptional
			if ( m_WAKEUP_FORWARD_REMOTE_ENABLED != null) m_WAKEUP_FORWARD_REMOTE_ENABLED.ToXml(sbXml, "WAKEUP-FORWARD-REMOTE-ENABLED", "BOOLEAN"); //MOptional
			if ( m_WAKEUP_LOCAL_DETECTION_TIME != null) m_WAKEUP_LOCAL_DETECTION_TIME.ToXml(sbXml, "WAKEUP-LOCAL-DETECTION-TIME", "TIME-VALUE");
			if ( m_WAKEUP_LOCAL_DURATION_TIME != null) m_WAKEUP_LOCAL_DURATION_TIME.ToXml(sbXml, "WAKEUP-LOCAL-DURATION-TIME", "TIME-VALUE");
			if ( m_WAKEUP_LOCAL_ENABLED != null) m_WAKEUP_LOCAL_ENABLED.ToXml(sbXml, "WAKEUP-LOCAL-ENABLED", "BOOLEAN");
			if ( m_WAKEUP_REMOTE_ENABLED != null) m_WAKEUP_REMOTE_ENABLED.ToXml(sbXml, "WAKEUP-REMOTE-ENABLED", "BOOLEAN");
			if ( m_WAKEUP_REPETITION_DELAY_OF_WAKEUP_REQUEST != null) m_WAKEUP_REPETITION_DELAY_OF_WAKEUP_REQUEST.ToXml(sbXml, "WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST", "TIME-VALUE");
			if ( m_WAKEUP_REPETITIONS_OF_WAKEUP_REQUEST != null) m_WAKEUP_REPETITIONS_OF_WAKEUP_REQUEST.ToXml(sbXml, "WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST", "POSITIVE-INTEGER");

			// Closes with the same sTag that opened the element. No newline is written here; ToXml
			// adds it.
			sbXml.Write("</"); sbXml.Write(sTag); sbXml.Write('>');
		}

		/// <summary>
		/// Parses a complete XML string whose root is this element. The using block disposes the
		/// scanner even if parsing throws an XmlScanException.
		/// </summary>
		public static ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG FromXml( string sXml )
		{
			using ( XmlZeroScan s = new XmlZeroScan(sXml, "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG", false) )
			{
				// The end-tag flag only matters when a parent is scanning further content, so it
				// is discarded here.
				ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG ret = FromXmlS(s, out _ );
				return ret;
			}
		}

		/// <summary>
		/// Parses an element whose opening tag name has already been consumed; s.iCIdx points just
		/// after the name. bScanEndTag is true when the tag was closed with '&gt;' and content
		/// follows, and false when ScanTagClosing reports otherwise, as for a self-closing tag.
		/// Callers use it to decide whether to match a closing tag.
		/// </summary>
		internal static unsafe ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG FromXmlS(XmlZeroScan s, out bool bScanEndTag )
		{
			// A fresh instance whose fields all start null; only attributes and children that are
			// actually found get assigned.
			ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG retVal = new ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIG();

			// These flags detect a repeated attribute. A second S, T or UUID on the same tag
			// throws DOUBLEDEFd instead of overwriting the first value.
			bool S_read = false;
			bool T_read = false;
			bool UUID_read = false;

			// Attribute loop. Each pass skips ahead, tries S, T and UUID in turn, stops at ">" or
			// "/>", and otherwise hands the text to ScanUnknown. Attributes can therefore appear
			// in any order, and unrecognised ones do not stop the scan.
			while (true)
			{
				// Requests 5 characters, the widest read below: four characters as a long plus one
				// more for "UUID=".
				s.ScanAhead(); s.ReqMinCharsInArr(5);
				s.attrBeingScanned = "S";
				// Reads two UTF-16 characters as one uint and compares them with the constant
				// labelled in the trailing comment. Matching the name and '=' together means an
				// attribute such as "ST=" will not match "S=".
				if ( *(uint*)(&s.pC[s.iCIdx]) == 0x3d0053 ) //"S=" 
				{
					s.iCIdx += 2;
					// The duplicate check happens after the name has been consumed, so the
					// exception is raised while the scanner is positioned on the repeated
					// attribute.
					if ( S_read ) throw new XmlScanException(Error.DOUBLEDEFd, "S", s.LineNr);
					retVal.m_S = s.RawReadAttrVal();
					S_read = true;
					continue;
				}
				s.attrBeingScanned = "T";
				if ( *(uint*)(&s.pC[s.iCIdx]) == 0x3d0054 ) //"T=" 
				{
					s.iCIdx += 2;
					if ( T_read ) throw new XmlScanException(Error.DOUBLEDEFd, "T", s.LineNr);
					retVal.m_T = s.RawReadAttrVal();
					T_read = true;
					continue;
				}
				s.attrBeingScanned = "UUID";
				// A one-character filter on the first letter comes first; the combined test then
				// subtracts the expected long for four characters and the expected fifth
				// character, and ORs the results. The whole expression is zero only when both
				// differences are zero.
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x55 && ( *(long*)(&s.pC[s.iCIdx]) - 0x44004900550055L | s.pC[s.iCIdx+4]-0x3d ) == 0 ) //"UUID=" 
				{
					s.iCIdx += 5;
					if ( UUID_read ) throw new XmlScanException(Error.DOUBLEDEFd, "UUID", s.LineNr);
					retVal.m_UUID = s.RawReadAttrVal();
					UUID_read = true;
					continue;
				}
				// Ends the loop at the end of the opening tag. The "/>" test reads the '/' at the
				// current index and the '>' at the next one.
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e || ( *(ushort*)(&s.pC[s.iCIdx]) == 0x2f && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x3e ) ) break; //">", "/>"
				// Any other text is passed to ScanUnknown, and the loop tries again from wherever
				// that call leaves the index.
				s.ScanUnknown(); continue;
			}
			s.attrBeingScanned = null;
			// Defaults to true so that the '>' case below needs no assignment; only the else
			// branch replaces it with ScanTagClosing's result.
			bScanEndTag = true;

			// A plain '>' means content follows, so the index simply moves past it. Otherwise, for
			// "/>", ScanTagClosing decides whether child scanning happens.
			if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
			else bScanEndTag = s.ScanTagClosing();
			// Children are tested once each, in a fixed order. Every test only looks at the next
			// tag, so a child that appears after a later sibling is not matched at its own slot.
			if ( bScanEndTag )
			{
				// Every child block follows the same pattern. It increments tagDepth and records
				// the expected name at that depth, requests the tag name length plus one
				// characters, compares the opening name, advances past it, and calls the child
				// parser. If that parser reports content, it compares the closing name and
				// consumes the final '>'. tagDepth is decremented again afterwards. Here
				// "<SHORT-NAME" is 11 characters, so 12 are requested and 11 are skipped.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="SHORT-NAME";s.ReqMinCharsInArr(12);
				// The long reads at +1 and +5 cover characters 1 to 8, and the uint at +9 covers 9
				// and 10, so all 11 characters of "<SHORT-NAME" are checked. The ReqMinCharsInTag
				// call runs only after the text matches, because && short-circuits.
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x53 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x52004f00480053L | *(long*)(&s.pC[s.iCIdx+5]) - 0x41004e002d0054L | *(uint*)(&s.pC[s.iCIdx+9]) - 0x45004d ) == 0 && s.ReqMinCharsInTag(11) ) //"<SHORT-NAME" 
				{
					s.iCIdx += 11;
					// The child parser continues from just after the tag name, so it reads the
					// child's own attributes and content.
					retVal.m_SHORT_NAME = IDENTIFIER.FromXmlS(s, out bool bChildScanEndTag);
					// The closing tag is checked only when the child had content. After a
					// self-closing child, the scan goes straight on to the next sibling.
					if ( bChildScanEndTag )
					{
						// "</SHORT-NAME" is 12 characters. The extra 13th is the '>' that is
						// examined once the index moves past the name.
						s.ReqMinCharsInArr(13);
						// The closing name is compared with the same subtract-and-OR method,
						// starting from a uint that holds "</". Any mismatch goes to
						// ThrowWhenNotAllTagsScanned with the expected name.
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x52004f00480053L | *(long*)(&s.pC[s.iCIdx+6]) - 0x41004e002d0054L | *(uint*)(&s.pC[s.iCIdx+10]) - 0x45004d ) != 0 ) s.ThrowWhenNotAllTagsScanned("SHORT-NAME");
						s.iCIdx += 12;
						// A '>' right after the closing name is consumed directly; anything else,
						// such as whitespace before '>', is left to ScanTagClosing.
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				else throw new XmlScanException(Error.ELMISSING, "SHORT-NAME", s.LineNr);
				// SHORT-NAME is the only required child. When its tag is missing, the else above
				// throws ELMISSING before this decrement runs.
				s.tagDepth--;
				// Optional child; if the next tag is not "<SHORT-NAME-FRAGMENTS" (21 characters,
				// so 22 requested), the field stays null and scanning moves on to the LONG-NAME
				// test.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="SHORT-NAME-FRAGMENTS";s.ReqMinCharsInArr(22);
				// Five overlapping long reads at +1, +5, +9, +13 and +17 cover characters 1 to 20
				// of the 21-character name.
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x53 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x52004f00480053L | *(long*)(&s.pC[s.iCIdx+5]) - 0x41004e002d0054L | *(long*)(&s.pC[s.iCIdx+9]) - 0x46002d0045004dL | *(long*)(&s.pC[s.iCIdx+13]) - 0x4d004700410052L | *(long*)(&s.pC[s.iCIdx+17]) - 0x530054004e0045L ) == 0 && s.ReqMinCharsInTag(21) ) //"<SHORT-NAME-FRAGMENTS" 
				{
					s.iCIdx += 21;
					retVal.m_SHORT_NAME_FRAGMENTS = ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(23);
						// The closing form "</SHORT-NAME-FRAGMENTS" is 22 characters, so 23 were
						// requested to include the '>' checked next.
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x52004f00480053L | *(long*)(&s.pC[s.iCIdx+6]) - 0x41004e002d0054L | *(long*)(&s.pC[s.iCIdx+10]) - 0x46002d0045004dL | *(long*)(&s.pC[s.iCIdx+14]) - 0x4d004700410052L | *(long*)(&s.pC[s.iCIdx+18]) - 0x530054004e0045L ) != 0 ) s.ThrowWhenNotAllTagsScanned("SHORT-NAME-FRAGMENTS");
						s.iCIdx += 22;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				// Each decrement returns tagDepth to the element's own level, so every sibling
				// test uses the same ExpectName slot.
				s.tagDepth--;
				// "<LONG-NAME" is 10 characters: 11 are requested, 10 are skipped, and the closing
				// "</LONG-NAME" needs 12 including '>'.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="LONG-NAME";s.ReqMinCharsInArr(11);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x4c && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x47004e004f004cL | *(long*)(&s.pC[s.iCIdx+5]) - 0x4d0041004e002dL | *(ushort*)(&s.pC[s.iCIdx+9]) - 0x45 ) == 0 && s.ReqMinCharsInTag(10) ) //"<LONG-NAME" 
				{
					s.iCIdx += 10;
					retVal.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(12);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x47004e004f004cL | *(long*)(&s.pC[s.iCIdx+6]) - 0x4d0041004e002dL | *(ushort*)(&s.pC[s.iCIdx+10]) - 0x45 ) != 0 ) s.ThrowWhenNotAllTagsScanned("LONG-NAME");
						s.iCIdx += 11;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<DESC" is 5 characters: 6 requested and 5 skipped; "</DESC" is 6, so 7 are
				// requested and 6 skipped before the '>' check.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="DESC";s.ReqMinCharsInArr(6);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x44 && *(long*)(&s.pC[s.iCIdx+1]) - 0x43005300450044L == 0 && s.ReqMinCharsInTag(5) ) //"<DESC" 
				{
					s.iCIdx += 5;
					retVal.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(7);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x43005300450044L ) != 0 ) s.ThrowWhenNotAllTagsScanned("DESC");
						s.iCIdx += 6;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<CATEGORY" is 9 characters, so the counts are 10 and 9 for the opening tag and
				// 11 and 10 for the closing one.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="CATEGORY";s.ReqMinCharsInArr(10);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x43 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45005400410043L | *(long*)(&s.pC[s.iCIdx+5]) - 0x590052004f0047L ) == 0 && s.ReqMinCharsInTag(9) ) //"<CATEGORY" 
				{
					s.iCIdx += 9;
					retVal.m_CATEGORY = CATEGORY_STRING.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(11);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45005400410043L | *(long*)(&s.pC[s.iCIdx+6]) - 0x590052004f0047L ) != 0 ) s.ThrowWhenNotAllTagsScanned("CATEGORY");
						s.iCIdx += 10;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<ADMIN-DATA" is 11 characters. The parser is called with its full namespace
				// name, ValreRex.ASLL.ADMIN_DATA, to tell the type apart from the m_ADMIN_DATA
				// field it fills.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="ADMIN-DATA";s.ReqMinCharsInArr(12);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x41 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x49004d00440041L | *(long*)(&s.pC[s.iCIdx+5]) - 0x410044002d004eL | *(uint*)(&s.pC[s.iCIdx+9]) - 0x410054 ) == 0 && s.ReqMinCharsInTag(11) ) //"<ADMIN-DATA" 
				{
					s.iCIdx += 11;
					retVal.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(13);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x49004d00440041L | *(long*)(&s.pC[s.iCIdx+6]) - 0x410044002d004eL | *(uint*)(&s.pC[s.iCIdx+10]) - 0x410054 ) != 0 ) s.ThrowWhenNotAllTagsScanned("ADMIN-DATA");
						s.iCIdx += 12;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<INTRODUCTION" is 13 characters, matched with three long reads at +1, +5 and +9
				// after the first-letter filter.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="INTRODUCTION";s.ReqMinCharsInArr(14);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x49 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x520054004e0049L | *(long*)(&s.pC[s.iCIdx+5]) - 0x4300550044004fL | *(long*)(&s.pC[s.iCIdx+9]) - 0x4e004f00490054L ) == 0 && s.ReqMinCharsInTag(13) ) //"<INTRODUCTION" 
				{
					s.iCIdx += 13;
					retVal.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(15);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x520054004e0049L | *(long*)(&s.pC[s.iCIdx+6]) - 0x4300550044004fL | *(long*)(&s.pC[s.iCIdx+10]) - 0x4e004f00490054L ) != 0 ) s.ThrowWhenNotAllTagsScanned("INTRODUCTION");
						s.iCIdx += 14;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<ANNOTATIONS" is 12 characters; after the longs at +1 and +5, a uint at +9 and
				// a ushort at +11 check the last three characters.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="ANNOTATIONS";s.ReqMinCharsInArr(13);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x41 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x4f004e004e0041L | *(long*)(&s.pC[s.iCIdx+5]) - 0x49005400410054L | *(uint*)(&s.pC[s.iCIdx+9]) - 0x4e004f | *(ushort*)(&s.pC[s.iCIdx+11]) - 0x53 ) == 0 && s.ReqMinCharsInTag(12) ) //"<ANNOTATIONS" 
				{
					s.iCIdx += 12;
					retVal.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(14);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x4f004e004e0041L | *(long*)(&s.pC[s.iCIdx+6]) - 0x49005400410054L | *(uint*)(&s.pC[s.iCIdx+10]) - 0x4e004f | *(ushort*)(&s.pC[s.iCIdx+12]) - 0x53 ) != 0 ) s.ThrowWhenNotAllTagsScanned("ANNOTATIONS");
						s.iCIdx += 13;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// This is the first of the eleven children that come after ANNOTATIONS.
				// "<SLEEP-MODE-EXECUTION-DELAY" is 27 characters, so 28 are requested and 27
				// skipped.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="SLEEP-MODE-EXECUTION-DELAY";s.ReqMinCharsInArr(28);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x53 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x450045004c0053L | *(long*)(&s.pC[s.iCIdx+5]) - 0x4f004d002d0050L | *(long*)(&s.pC[s.iCIdx+9]) - 0x45002d00450044L | *(long*)(&s.pC[s.iCIdx+13]) - 0x55004300450058L | *(long*)(&s.pC[s.iCIdx+17]) - 0x4e004f00490054L | *(long*)(&s.pC[s.iCIdx+21]) - 0x4c00450044002dL | *(uint*)(&s.pC[s.iCIdx+25]) - 0x590041 ) == 0 && s.ReqMinCharsInTag(27) ) //"<SLEEP-MODE-EXECUTION-DELAY" 
				{
					s.iCIdx += 27;
					retVal.m_SLEEP_MODE_EXECUTION_DELAY = TIME_VALUE.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(29);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x450045004c0053L | *(long*)(&s.pC[s.iCIdx+6]) - 0x4f004d002d0050L | *(long*)(&s.pC[s.iCIdx+10]) - 0x45002d00450044L | *(long*)(&s.pC[s.iCIdx+14]) - 0x55004300450058L | *(long*)(&s.pC[s.iCIdx+18]) - 0x4e004f00490054L | *(long*)(&s.pC[s.iCIdx+22]) - 0x4c00450044002dL | *(uint*)(&s.pC[s.iCIdx+26]) - 0x590041 ) != 0 ) s.ThrowWhenNotAllTagsScanned("SLEEP-MODE-EXECUTION-DELAY");
						s.iCIdx += 28;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST" is 40 characters: 41 requested, 40
				// skipped, and 42 needed for the closing form with its '>'.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST";s.ReqMinCharsInArr(41);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x53 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x450045004c0053L | *(long*)(&s.pC[s.iCIdx+5]) - 0x450052002d0050L | *(long*)(&s.pC[s.iCIdx+9]) - 0x49005400450050L | *(long*)(&s.pC[s.iCIdx+13]) - 0x4e004f00490054L | *(long*)(&s.pC[s.iCIdx+17]) - 0x4c00450044002dL | *(long*)(&s.pC[s.iCIdx+21]) - 0x4f002d00590041L | *(long*)(&s.pC[s.iCIdx+25]) - 0x4c0053002d0046L | *(long*)(&s.pC[s.iCIdx+29]) - 0x2d005000450045L | *(long*)(&s.pC[s.iCIdx+33]) - 0x55005100450052L | *(uint*)(&s.pC[s.iCIdx+37]) - 0x530045 | *(ushort*)(&s.pC[s.iCIdx+39]) - 0x54 ) == 0 && s.ReqMinCharsInTag(40) ) //"<SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST" 
				{
					s.iCIdx += 40;
					retVal.m_SLEEP_REPETITION_DELAY_OF_SLEEP_REQUEST = TIME_VALUE.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(42);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x450045004c0053L | *(long*)(&s.pC[s.iCIdx+6]) - 0x450052002d0050L | *(long*)(&s.pC[s.iCIdx+10]) - 0x49005400450050L | *(long*)(&s.pC[s.iCIdx+14]) - 0x4e004f00490054L | *(long*)(&s.pC[s.iCIdx+18]) - 0x4c00450044002dL | *(long*)(&s.pC[s.iCIdx+22]) - 0x4f002d00590041L | *(long*)(&s.pC[s.iCIdx+26]) - 0x4c0053002d0046L | *(long*)(&s.pC[s.iCIdx+30]) - 0x2d005000450045L | *(long*)(&s.pC[s.iCIdx+34]) - 0x55005100450052L | *(uint*)(&s.pC[s.iCIdx+38]) - 0x530045 | *(ushort*)(&s.pC[s.iCIdx+40]) - 0x54 ) != 0 ) s.ThrowWhenNotAllTagsScanned("SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST");
						s.iCIdx += 41;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<SLEEP-REPETITIONS-OF-SLEEP-REQUEST" shares its first 16 characters with the
				// previous name, so only the longs from +17 on tell them apart; it is 35
				// characters.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="SLEEP-REPETITIONS-OF-SLEEP-REQUEST";s.ReqMinCharsInArr(36);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x53 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x450045004c0053L | *(long*)(&s.pC[s.iCIdx+5]) - 0x450052002d0050L | *(long*)(&s.pC[s.iCIdx+9]) - 0x49005400450050L | *(long*)(&s.pC[s.iCIdx+13]) - 0x4e004f00490054L | *(long*)(&s.pC[s.iCIdx+17]) - 0x46004f002d0053L | *(long*)(&s.pC[s.iCIdx+21]) - 0x45004c0053002dL | *(long*)(&s.pC[s.iCIdx+25]) - 0x52002d00500045L | *(long*)(&s.pC[s.iCIdx+29]) - 0x45005500510045L | *(uint*)(&s.pC[s.iCIdx+33]) - 0x540053 ) == 0 && s.ReqMinCharsInTag(35) ) //"<SLEEP-REPETITIONS-OF-SLEEP-REQUEST" 
				{
					s.iCIdx += 35;
					retVal.m_SLEEP_REPETITIONS_OF_SLEEP_REQUEST = POSITIVE_INTEGER.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(37);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x450045004c0053L | *(long*)(&s.pC[s.iCIdx+6]) - 0x450052002d0050L | *(long*)(&s.pC[s.iCIdx+10]) - 0x49005400450050L | *(long*)(&s.pC[s.iCIdx+14]) - 0x4e004f00490054L | *(long*)(&s.pC[s.iCIdx+18]) - 0x46004f002d0053L | *(long*)(&s.pC[s.iCIdx+22]) - 0x45004c0053002dL | *(long*)(&s.pC[s.iCIdx+26]) - 0x52002d00500045L | *(long*)(&s.pC[s.iCIdx+30]) - 0x45005500510045L | *(uint*)(&s.pC[s.iCIdx+34]) - 0x540053 ) != 0 ) s.ThrowWhenNotAllTagsScanned("SLEEP-REPETITIONS-OF-SLEEP-REQUEST");
						s.iCIdx += 36;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// The four flags and the timing values are tested one after another; a child
				// missing from the middle only leaves that field null.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="WAKEUP-FORWARD-LOCAL-ENABLED";s.ReqMinCharsInArr(30);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x57 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+5]) - 0x46002d00500055L | *(long*)(&s.pC[s.iCIdx+9]) - 0x4100570052004fL | *(long*)(&s.pC[s.iCIdx+13]) - 0x4c002d00440052L | *(long*)(&s.pC[s.iCIdx+17]) - 0x4c00410043004fL | *(long*)(&s.pC[s.iCIdx+21]) - 0x41004e0045002dL | *(long*)(&s.pC[s.iCIdx+25]) - 0x440045004c0042L ) == 0 && s.ReqMinCharsInTag(29) ) //"<WAKEUP-FORWARD-LOCAL-ENABLED" 
				{
					s.iCIdx += 29;
					retVal.m_WAKEUP_FORWARD_LOCAL_ENABLED = BOOLEAN.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(31);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+6]) - 0x46002d00500055L | *(long*)(&s.pC[s.iCIdx+10]) - 0x4100570052004fL | *(long*)(&s.pC[s.iCIdx+14]) - 0x4c002d00440052L | *(long*)(&s.pC[s.iCIdx+18]) - 0x4c00410043004fL | *(long*)(&s.pC[s.iCIdx+22]) - 0x41004e0045002dL | *(long*)(&s.pC[s.iCIdx+26]) - 0x440045004c0042L ) != 0 ) s.ThrowWhenNotAllTagsScanned("WAKEUP-FORWARD-LOCAL-ENABLED");
						s.iCIdx += 30;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<WAKEUP-FORWARD-REMOTE-ENABLED" is 30 characters, one longer than the local
				// form, so its test ends with a single-character ushort at +29.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="WAKEUP-FORWARD-REMOTE-ENABLED";s.ReqMinCharsInArr(31);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x57 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+5]) - 0x46002d00500055L | *(long*)(&s.pC[s.iCIdx+9]) - 0x4100570052004fL | *(long*)(&s.pC[s.iCIdx+13]) - 0x52002d00440052L | *(long*)(&s.pC[s.iCIdx+17]) - 0x54004f004d0045L | *(long*)(&s.pC[s.iCIdx+21]) - 0x4e0045002d0045L | *(long*)(&s.pC[s.iCIdx+25]) - 0x45004c00420041L | *(ushort*)(&s.pC[s.iCIdx+29]) - 0x44 ) == 0 && s.ReqMinCharsInTag(30) ) //"<WAKEUP-FORWARD-REMOTE-ENABLED" 
				{
					s.iCIdx += 30;
					retVal.m_WAKEUP_FORWARD_REMOTE_ENABLED = BOOLEAN.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(32);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+6]) - 0x46002d00500055L | *(long*)(&s.pC[s.iCIdx+10]) - 0x4100570052004fL | *(long*)(&s.pC[s.iCIdx+14]) - 0x52002d00440052L | *(long*)(&s.pC[s.iCIdx+18]) - 0x54004f004d0045L | *(long*)(&s.pC[s.iCIdx+22]) - 0x4e0045002d0045L | *(long*)(&s.pC[s.iCIdx+26]) - 0x45004c00420041L | *(ushort*)(&s.pC[s.iCIdx+30]) - 0x44 ) != 0 ) s.ThrowWhenNotAllTagsScanned("WAKEUP-FORWARD-REMOTE-ENABLED");
						s.iCIdx += 31;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<WAKEUP-LOCAL-DETECTION-TIME" is 28 characters, and the name is checked up to
				// the ushort at +27.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="WAKEUP-LOCAL-DETECTION-TIME";s.ReqMinCharsInArr(29);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x57 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+5]) - 0x4c002d00500055L | *(long*)(&s.pC[s.iCIdx+9]) - 0x4c00410043004fL | *(long*)(&s.pC[s.iCIdx+13]) - 0x5400450044002dL | *(long*)(&s.pC[s.iCIdx+17]) - 0x49005400430045L | *(long*)(&s.pC[s.iCIdx+21]) - 0x54002d004e004fL | *(uint*)(&s.pC[s.iCIdx+25]) - 0x4d0049 | *(ushort*)(&s.pC[s.iCIdx+27]) - 0x45 ) == 0 && s.ReqMinCharsInTag(28) ) //"<WAKEUP-LOCAL-DETECTION-TIME" 
				{
					s.iCIdx += 28;
					retVal.m_WAKEUP_LOCAL_DETECTION_TIME = TIME_VALUE.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(30);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+6]) - 0x4c002d00500055L | *(long*)(&s.pC[s.iCIdx+10]) - 0x4c00410043004fL | *(long*)(&s.pC[s.iCIdx+14]) - 0x5400450044002dL | *(long*)(&s.pC[s.iCIdx+18]) - 0x49005400430045L | *(long*)(&s.pC[s.iCIdx+22]) - 0x54002d004e004fL | *(uint*)(&s.pC[s.iCIdx+26]) - 0x4d0049 | *(ushort*)(&s.pC[s.iCIdx+28]) - 0x45 ) != 0 ) s.ThrowWhenNotAllTagsScanned("WAKEUP-LOCAL-DETECTION-TIME");
						s.iCIdx += 29;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<WAKEUP-LOCAL-DURATION-TIME" is 27 characters; it differs from the
				// detection-time name from the long at +13 onward.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="WAKEUP-LOCAL-DURATION-TIME";s.ReqMinCharsInArr(28);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x57 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+5]) - 0x4c002d00500055L | *(long*)(&s.pC[s.iCIdx+9]) - 0x4c00410043004fL | *(long*)(&s.pC[s.iCIdx+13]) - 0x5200550044002dL | *(long*)(&s.pC[s.iCIdx+17]) - 0x4f004900540041L | *(long*)(&s.pC[s.iCIdx+21]) - 0x490054002d004eL | *(uint*)(&s.pC[s.iCIdx+25]) - 0x45004d ) == 0 && s.ReqMinCharsInTag(27) ) //"<WAKEUP-LOCAL-DURATION-TIME" 
				{
					s.iCIdx += 27;
					retVal.m_WAKEUP_LOCAL_DURATION_TIME = TIME_VALUE.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(29);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+6]) - 0x4c002d00500055L | *(long*)(&s.pC[s.iCIdx+10]) - 0x4c00410043004fL | *(long*)(&s.pC[s.iCIdx+14]) - 0x5200550044002dL | *(long*)(&s.pC[s.iCIdx+18]) - 0x4f004900540041L | *(long*)(&s.pC[s.iCIdx+22]) - 0x490054002d004eL | *(uint*)(&s.pC[s.iCIdx+26]) - 0x45004d ) != 0 ) s.ThrowWhenNotAllTagsScanned("WAKEUP-LOCAL-DURATION-TIME");
						s.iCIdx += 28;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<WAKEUP-LOCAL-ENABLED" is 21 characters: 22 requested and 21 skipped, and 23
				// requested for the closing tag.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="WAKEUP-LOCAL-ENABLED";s.ReqMinCharsInArr(22);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x57 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+5]) - 0x4c002d00500055L | *(long*)(&s.pC[s.iCIdx+9]) - 0x4c00410043004fL | *(long*)(&s.pC[s.iCIdx+13]) - 0x41004e0045002dL | *(long*)(&s.pC[s.iCIdx+17]) - 0x440045004c0042L ) == 0 && s.ReqMinCharsInTag(21) ) //"<WAKEUP-LOCAL-ENABLED" 
				{
					s.iCIdx += 21;
					retVal.m_WAKEUP_LOCAL_ENABLED = BOOLEAN.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(23);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+6]) - 0x4c002d00500055L | *(long*)(&s.pC[s.iCIdx+10]) - 0x4c00410043004fL | *(long*)(&s.pC[s.iCIdx+14]) - 0x41004e0045002dL | *(long*)(&s.pC[s.iCIdx+18]) - 0x440045004c0042L ) != 0 ) s.ThrowWhenNotAllTagsScanned("WAKEUP-LOCAL-ENABLED");
						s.iCIdx += 22;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<WAKEUP-REMOTE-ENABLED" is 22 characters, ending with a ushort read at +21.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="WAKEUP-REMOTE-ENABLED";s.ReqMinCharsInArr(23);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x57 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+5]) - 0x52002d00500055L | *(long*)(&s.pC[s.iCIdx+9]) - 0x54004f004d0045L | *(long*)(&s.pC[s.iCIdx+13]) - 0x4e0045002d0045L | *(long*)(&s.pC[s.iCIdx+17]) - 0x45004c00420041L | *(ushort*)(&s.pC[s.iCIdx+21]) - 0x44 ) == 0 && s.ReqMinCharsInTag(22) ) //"<WAKEUP-REMOTE-ENABLED" 
				{
					s.iCIdx += 22;
					retVal.m_WAKEUP_REMOTE_ENABLED = BOOLEAN.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(24);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+6]) - 0x52002d00500055L | *(long*)(&s.pC[s.iCIdx+10]) - 0x54004f004d0045L | *(long*)(&s.pC[s.iCIdx+14]) - 0x4e0045002d0045L | *(long*)(&s.pC[s.iCIdx+18]) - 0x45004c00420041L | *(ushort*)(&s.pC[s.iCIdx+22]) - 0x44 ) != 0 ) s.ThrowWhenNotAllTagsScanned("WAKEUP-REMOTE-ENABLED");
						s.iCIdx += 23;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// "<WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST" is 42 characters, the longest name
				// here, so it requests 43 for the opening tag and 44 for the closing one.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST";s.ReqMinCharsInArr(43);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x57 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+5]) - 0x52002d00500055L | *(long*)(&s.pC[s.iCIdx+9]) - 0x54004500500045L | *(long*)(&s.pC[s.iCIdx+13]) - 0x4f004900540049L | *(long*)(&s.pC[s.iCIdx+17]) - 0x450044002d004eL | *(long*)(&s.pC[s.iCIdx+21]) - 0x2d00590041004cL | *(long*)(&s.pC[s.iCIdx+25]) - 0x57002d0046004fL | *(long*)(&s.pC[s.iCIdx+29]) - 0x550045004b0041L | *(long*)(&s.pC[s.iCIdx+33]) - 0x450052002d0050L | *(long*)(&s.pC[s.iCIdx+37]) - 0x53004500550051L | *(ushort*)(&s.pC[s.iCIdx+41]) - 0x54 ) == 0 && s.ReqMinCharsInTag(42) ) //"<WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST" 
				{
					s.iCIdx += 42;
					retVal.m_WAKEUP_REPETITION_DELAY_OF_WAKEUP_REQUEST = TIME_VALUE.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(44);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+6]) - 0x52002d00500055L | *(long*)(&s.pC[s.iCIdx+10]) - 0x54004500500045L | *(long*)(&s.pC[s.iCIdx+14]) - 0x4f004900540049L | *(long*)(&s.pC[s.iCIdx+18]) - 0x450044002d004eL | *(long*)(&s.pC[s.iCIdx+22]) - 0x2d00590041004cL | *(long*)(&s.pC[s.iCIdx+26]) - 0x57002d0046004fL | *(long*)(&s.pC[s.iCIdx+30]) - 0x550045004b0041L | *(long*)(&s.pC[s.iCIdx+34]) - 0x450052002d0050L | *(long*)(&s.pC[s.iCIdx+38]) - 0x53004500550051L | *(ushort*)(&s.pC[s.iCIdx+42]) - 0x54 ) != 0 ) s.ThrowWhenNotAllTagsScanned("WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST");
						s.iCIdx += 43;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// This is the last child test: "<WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST" is 37
				// characters, checked by nine long reads.
				s.ScanAhead(); s.tagDepth++;s.ExpectName[s.tagDepth]="WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST";s.ReqMinCharsInArr(38);
				if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3c && *(ushort*)(&s.pC[s.iCIdx+1]) == 0x57 && ( *(long*)(&s.pC[s.iCIdx+1]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+5]) - 0x52002d00500055L | *(long*)(&s.pC[s.iCIdx+9]) - 0x54004500500045L | *(long*)(&s.pC[s.iCIdx+13]) - 0x4f004900540049L | *(long*)(&s.pC[s.iCIdx+17]) - 0x4f002d0053004eL | *(long*)(&s.pC[s.iCIdx+21]) - 0x410057002d0046L | *(long*)(&s.pC[s.iCIdx+25]) - 0x5000550045004bL | *(long*)(&s.pC[s.iCIdx+29]) - 0x5100450052002dL | *(long*)(&s.pC[s.iCIdx+33]) - 0x54005300450055L ) == 0 && s.ReqMinCharsInTag(37) ) //"<WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST" 
				{
					s.iCIdx += 37;
					retVal.m_WAKEUP_REPETITIONS_OF_WAKEUP_REQUEST = POSITIVE_INTEGER.FromXmlS(s, out bool bChildScanEndTag);
					if ( bChildScanEndTag )
					{
						s.ReqMinCharsInArr(39);
						if ( ( *(uint*)(&s.pC[s.iCIdx]) - 0x2f003c | *(long*)(&s.pC[s.iCIdx+2]) - 0x45004b00410057L | *(long*)(&s.pC[s.iCIdx+6]) - 0x52002d00500055L | *(long*)(&s.pC[s.iCIdx+10]) - 0x54004500500045L | *(long*)(&s.pC[s.iCIdx+14]) - 0x4f004900540049L | *(long*)(&s.pC[s.iCIdx+18]) - 0x4f002d0053004eL | *(long*)(&s.pC[s.iCIdx+22]) - 0x410057002d0046L | *(long*)(&s.pC[s.iCIdx+26]) - 0x5000550045004bL | *(long*)(&s.pC[s.iCIdx+30]) - 0x5100450052002dL | *(long*)(&s.pC[s.iCIdx+34]) - 0x54005300450055L ) != 0 ) s.ThrowWhenNotAllTagsScanned("WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST");
						s.iCIdx += 38;
						if ( *(ushort*)(&s.pC[s.iCIdx]) == 0x3e ) s.iCIdx++;
						else s.ScanTagClosing();
					}
				}
				s.tagDepth--;
				// After the last child slot, the scanner skips ahead to whatever follows; handling
				// of that text, normally this element's closing tag, is left to the caller, which
				// uses bScanEndTag.
				s.ScanAhead();
			}
			else s.ScanAhead();

			// Any field whose tag was not found at its slot remains null.
			return retVal;
		}

		#endregion
	}
}
