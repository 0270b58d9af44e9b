/*
 * Reads and writes a CONTAINED-I-PDU-PROPS XML element made of the S and T attributes plus eight
 * optional child values. ToXml writes the start tag, then each non-null child in a fixed order,
 * then the end tag. FromXml wraps a string in an XmlScanner and calls FromXml0, which reads the
 * attributes and then tries each child name exactly once, in that same order. The two directions
 * must keep the same child order, or a written element will not read back fully. The scanner's
 * read index iIORead and its end-tag stack (asEndTag, iEndTag) are shared with each child type's
 * FromXml0, which advances the index past that child's content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONTAINED_I_PDU_PROPS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CONTAINED_I_PDU_PROPS : ARObjectBase
	{
		/// <summary>
		/// Every child field stays null until set or read; ToXml0 omits a child element whenever
		/// its field is null, and FromXml0 leaves it null when the element is absent.
		/// </summary>
		protected CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM m_COLLECTION_SEMANTICS;
		public CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM COLLECTION_SEMANTICS
		{
			get
			{
				return m_COLLECTION_SEMANTICS;
			}
			set
			{
				m_COLLECTION_SEMANTICS = value;
			}
		}

		protected POSITIVE_INTEGER m_HEADER_ID_LONG_HEADER;
		public POSITIVE_INTEGER HEADER_ID_LONG_HEADER
		{
			get
			{
				return m_HEADER_ID_LONG_HEADER;
			}
			set
			{
				m_HEADER_ID_LONG_HEADER = value;
			}
		}

		protected POSITIVE_INTEGER m_HEADER_ID_SHORT_HEADER;
		public POSITIVE_INTEGER HEADER_ID_SHORT_HEADER
		{
			get
			{
				return m_HEADER_ID_SHORT_HEADER;
			}
			set
			{
				m_HEADER_ID_SHORT_HEADER = value;
			}
		}

		protected POSITIVE_INTEGER m_OFFSET;
		public POSITIVE_INTEGER OFFSET
		{
			get
			{
				return m_OFFSET;
			}
			set
			{
				m_OFFSET = value;
			}
		}

		protected POSITIVE_INTEGER m_PRIORITY;
		public POSITIVE_INTEGER PRIORITY
		{
			get
			{
				return m_PRIORITY;
			}
			set
			{
				m_PRIORITY = value;
			}
		}

		protected TIME_VALUE m_TIMEOUT;
		public TIME_VALUE TIMEOUT
		{
			get
			{
				return m_TIMEOUT;
			}
			set
			{
				m_TIMEOUT = value;
			}
		}

		protected PDU_COLLECTION_TRIGGER_ENUM m_TRIGGER;
		public PDU_COLLECTION_TRIGGER_ENUM TRIGGER
		{
			get
			{
				return m_TRIGGER;
			}
			set
			{
				m_TRIGGER = value;
			}
		}

		protected POSITIVE_INTEGER m_UPDATE_INDICATION_BIT_POSITION;
		public POSITIVE_INTEGER UPDATE_INDICATION_BIT_POSITION
		{
			get
			{
				return m_UPDATE_INDICATION_BIT_POSITION;
			}
			set
			{
				m_UPDATE_INDICATION_BIT_POSITION = value;
			}
		}

		/// <summary>
		/// Writes the element through ToXml0 and then ends the line, so consecutive top-level
		/// elements each start on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryGuard.Check();
			ToXml0(sbXml, sTag, sType);
			sbXml.Appendi16('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break; the parent type's writer can call it
		/// directly and add its own separators.
		/// </summary>
		internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the buffer up front from the tag length and the attribute strings, allowing
			// eight units per attribute character for escaping. For example, with tag "X" and both
			// S and T null, this gives 5+1+5+0+5+0+21+12 = 49. Child elements are not counted
			// here; their own ToXml calls grow the buffer.
			int iStreamLength = 5
				+ sTag.Length
				+ 5
				+ (m_S != null ? m_S.Length * 8 : 0)
				+ 5
				+ (m_T != null ? m_T.Length * 8 : 0)
				+ 21
				+ 12;
			sbXml.EnsureCapacity((uint)iStreamLength);
			sbXml.Appendi16('<');
			sbXml.Appendi16(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this type, so an element in its declared place carries no type attribute.
			if (sType != "CONTAINED-I-PDU-PROPS")
			{
				sbXml.Appendi16(@" xsi:type=""CONTAINED-I-PDU-PROPS""");
			}
			// S and T go through AppendEscape because they are free text that may hold quotes or
			// markup characters.
			if (m_S != null)
			{
				sbXml.Appendi16(@" S=""");
				sbXml.AppendEscape(m_S);
				sbXml.Appendi16('"');
			}
			if (m_T != null)
			{
				sbXml.Appendi16(@" T=""");
				sbXml.AppendEscape(m_T);
				sbXml.Appendi16('"');
			}
			// The start tag is always closed with '>' and a line break, even when no child is
			// written, so an empty object becomes a start tag plus an end tag rather than a
			// self-closing tag.
			sbXml.Appendi16('>', '\r', '\n');
			// Children are written in the order FromXml0 reads them; adding or moving one here
			// needs the same change in the reader.
			if (m_COLLECTION_SEMANTICS != null)
			{
				m_COLLECTION_SEMANTICS.ToXml(sbXml, "COLLECTION-SEMANTICS", "CONTAINED-I-PDU-COLLECTION-SEMANTICS-ENUM");
			}
			if (m_HEADER_ID_LONG_HEADER != null)
			{
				m_HEADER_ID_LONG_HEADER.ToXml(sbXml, "HEADER-ID-LONG-HEADER", "POSITIVE-INTEGER");
			}
			if (m_HEADER_ID_SHORT_HEADER != null)
			{
				m_HEADER_ID_SHORT_HEADER.ToXml(sbXml, "HEADER-ID-SHORT-HEADER", "POSITIVE-INTEGER");
			}
			if (m_OFFSET != null)
			{
				m_OFFSET.ToXml(sbXml, "OFFSET", "POSITIVE-INTEGER");
			}
			if (m_PRIORITY != null)
			{
				m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
			}
			if (m_TIMEOUT != null)
			{
				m_TIMEOUT.ToXml(sbXml, "TIMEOUT", "TIME-VALUE");
			}
			if (m_TRIGGER != null)
			{
				m_TRIGGER.ToXml(sbXml, "TRIGGER", "PDU-COLLECTION-TRIGGER-ENUM");
			}
			if (m_UPDATE_INDICATION_BIT_POSITION != null)
			{
				m_UPDATE_INDICATION_BIT_POSITION.ToXml(sbXml, "UPDATE-INDICATION-BIT-POSITION", "POSITIVE-INTEGER");
			}
			sbXml.AppendEndElement(sTag);
		}

		/// <summary>
		/// The whole string must hold one CONTAINED-I-PDU-PROPS element; the scanner is disposed
		/// when parsing ends or throws, and the end-tag flag from FromXml0 is not needed at this
		/// level.
		/// </summary>
		public static CONTAINED_I_PDU_PROPS FromXml(string sXml)
		{
			LibraryGuard.Check();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "CONTAINED-I-PDU-PROPS", false))
			{
				var o = FromXml0(xmlScanner, out var bScanEndTag);
				return o;
			}
		}

		/// <summary>
		/// Expects the scanner to be just past the element name inside the start tag. It reads the
		/// attributes, then the children, and sets bScanEndTag to true when the caller must still
		/// read this element's closing tag, mirroring how this method treats the b0 flag of each
		/// child.
		/// </summary>
		internal static unsafe CONTAINED_I_PDU_PROPS FromXml0(XmlScanner s, out bool bScanEndTag)
		{
			CONTAINED_I_PDU_PROPS o = new CONTAINED_I_PDU_PROPS();
			// These flags let S and T appear in any order, but each at most once.
			bool bScanned_S = false;
			bool bScanned_T = false;
			for (; ; )
			{
				s.SkipWhite();
				// Each pass first skips whitespace and then compares the next two UTF-16
				// characters as one 32-bit read against "S=" and "T=". sWhere names the attribute
				// being read so that a scan error can report it.
				s.ScanLength(2);
				s.sWhere = @"S";
				if (*(uint*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"S=" */ 0x003D0053)
				{
					s.iIORead += 2;
					// A repeated S or T attribute throws AlreadyExist instead of silently
					// overwriting the first value.
					if (bScanned_S)
					{
						throw new XmlScanException(Error.AlreadyExist, @"S", s.Position);
					}
					o.m_S = s.ScanWSTRINGEscape();
					bScanned_S = true;
					continue;
				}
				s.sWhere = @"T";
				if (*(uint*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"T=" */ 0x003D0054)
				{
					s.iIORead += 2;
					if (bScanned_T)
					{
						throw new XmlScanException(Error.AlreadyExist, @"T", s.Position);
					}
					o.m_T = s.ScanWSTRINGEscape();
					bScanned_T = true;
					continue;
				}
				// The attribute list ends at '>' or at "/>"; the index is not advanced here so the
				// code below can tell the two cases apart.
				if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E
					|| (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"/" */ 0x002F
						&& *(UInt16*)((nint)s.pIORead + (s.iIORead + 1) * 2) == /* @">" */ 0x003E))
				{
					break;
				}
				// Any other attribute is skipped, so unknown attributes do not stop the parse.
				s.SkipUnknownAttribute();
			}
			s.sWhere = null;

			bScanEndTag = true;
			// For '>' the element has content, so the children are read. Otherwise the tag began
			// with "/" and HasElementEndTag decides whether children are read.
			if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
			{
				++s.iIORead;
			}
			else
			{
				bScanEndTag = s.HasElementEndTag();
			}

			// Each child block below follows the same pattern: skip whitespace, push the child
			// name on the end-tag stack, and test for its start tag. If the tag matches, call the
			// child's FromXml0 and, if that reports a closing tag is due, check and consume the
			// closing tag. Then pop the name. A child that is absent is skipped without error, and
			// the next expected name is tried at the same position.
			if (bScanEndTag)
			{
				s.SkipWhite();
				++s.iEndTag;
				// The name stays on the stack while the child's FromXml0 runs, so that method and
				// any error it raises refer to this element.
				s.asEndTag[s.iEndTag] = "COLLECTION-SEMANTICS";
				// The count passed to ScanLength matches the span read by the pointer comparisons
				// that follow.
				s.ScanLength(/* <COLLECTION-SEMANTICS */ 22);
				// A quick test of '<' and one character inside the name runs first, then
				// four-character blocks are compared as 64-bit values. Each block is subtracted
				// from its expected value and the results are ORed, so the total is zero only when
				// every block matches. IsNameEnd(21) is checked at the position just past the
				// name.
				if ((*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"<" */ 0x003C)
					&& (*(UInt16*)((nint)s.pIORead + (s.iIORead + 4) * 2) == /* @"L" */ 0x004C)
					&& ((*(Int64*)((nint)s.pIORead + (s.iIORead + 1) * 2)
					   - /* @"COLL" */ 0x004C004C004F0043L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 5) * 2)
					  - /* @"ECTI" */ 0x0049005400430045L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 9) * 2)
					  - /* @"ON-S" */ 0x0053002D004E004FL)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 13) * 2)
					  - /* @"EMAN" */ 0x004E0041004D0045L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 17) * 2)
					  - /* @"TICS" */ 0x0053004300490054L)) == 0
					&& s.IsNameEnd(21))
				{
					// Moves past '<' plus the 20-character name, leaving the index on the child's
					// attributes or '>'.
					s.iIORead += 21;
					bool b0;
					o.m_COLLECTION_SEMANTICS = CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM.FromXml0(s, out b0);
					// b0 false means the child's reader found no closing tag to consume, as in a
					// self-closing tag, so there is nothing more to read for this child.
					if (b0 == true)
					{
						s.ScanLength(/* </COLLECTION-SEMANTICS> */ 23);
						// The closing tag is checked the same way: "</" as one 32-bit read and
						// then the name in 64-bit blocks. A mismatch goes to ErrorEndTag.
						if ((((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead << 1)))
							  - /* @"</" */ 0x002F003CL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 2) * 2)
							  - /* @"COLL" */ 0x004C004C004F0043L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 6) * 2)
							  - /* @"ECTI" */ 0x0049005400430045L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 10) * 2)
							  - /* @"ON-S" */ 0x0053002D004E004FL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 14) * 2)
							  - /* @"EMAN" */ 0x004E0041004D0045L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 18) * 2)
							  - /* @"TICS" */ 0x0053004300490054L)) != 0)
						{
							s.ErrorEndTag("COLLECTION-SEMANTICS");
						}
						// Moves past "</" plus the 20-character name.
						s.iIORead += 22;
						// A '>' right after the name is consumed directly; anything else, such as
						// whitespace before '>', is left to SkipToElementEnd.
						if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
						{
							++s.iIORead;
						}
						else
						{
							s.SkipToElementEnd();
						}
					}
				}
				// The pop happens whether or not the child was found, so the stack depth is the
				// same as before this block.
				--s.iEndTag;
			
				s.SkipWhite();
				++s.iEndTag;
				s.asEndTag[s.iEndTag] = "HEADER-ID-LONG-HEADER";
				s.ScanLength(/* <HEADER-ID-LONG-HEADER */ 23);
				if ((*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"<" */ 0x003C)
					&& (*(UInt16*)((nint)s.pIORead + (s.iIORead + 4) * 2) == /* @"D" */ 0x0044)
					&& ((*(Int64*)((nint)s.pIORead + (s.iIORead + 1) * 2)
					   - /* @"HEAD" */ 0x0044004100450048L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 5) * 2)
					  - /* @"ER-I" */ 0x0049002D00520045L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 9) * 2)
					  - /* @"D-LO" */ 0x004F004C002D0044L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 13) * 2)
					  - /* @"NG-H" */ 0x0048002D0047004EL)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 17) * 2)
					  - /* @"EADE" */ 0x0045004400410045L)
					| ((Int64)(*(UInt16*)((nint)s.pIORead + (s.iIORead + 21) * 2))
					  - /* @"R" */ 0x0052L)) == 0
					&& s.IsNameEnd(22))
				{
					s.iIORead += 22;
					bool b0;
					// The long and short header IDs are different child names but share the
					// POSITIVE_INTEGER reader, so their values are stored in separate fields.
					o.m_HEADER_ID_LONG_HEADER = POSITIVE_INTEGER.FromXml0(s, out b0);
					if (b0 == true)
					{
						s.ScanLength(/* </HEADER-ID-LONG-HEADER> */ 24);
						if ((((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead << 1)))
							  - /* @"</" */ 0x002F003CL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 2) * 2)
							  - /* @"HEAD" */ 0x0044004100450048L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 6) * 2)
							  - /* @"ER-I" */ 0x0049002D00520045L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 10) * 2)
							  - /* @"D-LO" */ 0x004F004C002D0044L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 14) * 2)
							  - /* @"NG-H" */ 0x0048002D0047004EL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 18) * 2)
							  - /* @"EADE" */ 0x0045004400410045L)
							| ((Int64)(*(UInt16*)((nint)s.pIORead + (s.iIORead + 22) * 2))
							  - /* @"R" */ 0x0052L)) != 0)
						{
							s.ErrorEndTag("HEADER-ID-LONG-HEADER");
						}
						s.iIORead += 23;
						if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
						{
							++s.iIORead;
						}
						else
						{
							s.SkipToElementEnd();
						}
					}
				}
				--s.iEndTag;
			
				s.SkipWhite();
				++s.iEndTag;
				s.asEndTag[s.iEndTag] = "HEADER-ID-SHORT-HEADER";
				s.ScanLength(/* <HEADER-ID-SHORT-HEADER */ 24);
				// A name length that is not a multiple of four leaves a tail: here the last two
				// characters are compared as one 32-bit value, while the long-header block uses a
				// single 16-bit read for its last character.
				if ((*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"<" */ 0x003C)
					&& (*(UInt16*)((nint)s.pIORead + (s.iIORead + 4) * 2) == /* @"D" */ 0x0044)
					&& ((*(Int64*)((nint)s.pIORead + (s.iIORead + 1) * 2)
					   - /* @"HEAD" */ 0x0044004100450048L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 5) * 2)
					  - /* @"ER-I" */ 0x0049002D00520045L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 9) * 2)
					  - /* @"D-SH" */ 0x00480053002D0044L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 13) * 2)
					  - /* @"ORT-" */ 0x002D00540052004FL)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 17) * 2)
					  - /* @"HEAD" */ 0x0044004100450048L)
					| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 21) * 2))
					  - /* @"ER" */ 0x00520045L)) == 0
					&& s.IsNameEnd(23))
				{
					s.iIORead += 23;
					bool b0;
					o.m_HEADER_ID_SHORT_HEADER = POSITIVE_INTEGER.FromXml0(s, out b0);
					if (b0 == true)
					{
						s.ScanLength(/* </HEADER-ID-SHORT-HEADER> */ 25);
						if ((((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead << 1)))
							  - /* @"</" */ 0x002F003CL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 2) * 2)
							  - /* @"HEAD" */ 0x0044004100450048L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 6) * 2)
							  - /* @"ER-I" */ 0x0049002D00520045L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 10) * 2)
							  - /* @"D-SH" */ 0x00480053002D0044L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 14) * 2)
							  - /* @"ORT-" */ 0x002D00540052004FL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 18) * 2)
							  - /* @"HEAD" */ 0x0044004100450048L)
							| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 22) * 2))
							  - /* @"ER" */ 0x00520045L)) != 0)
						{
							s.ErrorEndTag("HEADER-ID-SHORT-HEADER");
						}
						s.iIORead += 24;
						if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
						{
							++s.iIORead;
						}
						else
						{
							s.SkipToElementEnd();
						}
					}
				}
				--s.iEndTag;
			
				s.SkipWhite();
				++s.iEndTag;
				s.asEndTag[s.iEndTag] = "OFFSET";
				s.ScanLength(/* <OFFSET */ 8);
				if ((*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"<" */ 0x003C)
					&& (*(UInt16*)((nint)s.pIORead + (s.iIORead + 4) * 2) == /* @"S" */ 0x0053)
					&& ((*(Int64*)((nint)s.pIORead + (s.iIORead + 1) * 2)
					  - /* @"OFFS" */ 0x005300460046004FL)
					| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 5) * 2))
					  - /* @"ET" */ 0x00540045L)) == 0
					&& s.IsNameEnd(7))
				{
					// For OFFSET the offsets are small: "<OFFSET" is 7 characters, so 7 is
					// skipped, and the closing "</OFFSET" is 8, so 8 is skipped below. The
					// ScanLength arguments of 8 and 9 are one more than each.
					s.iIORead += 7;
					bool b0;
					o.m_OFFSET = POSITIVE_INTEGER.FromXml0(s, out b0);
					if (b0 == true)
					{
						s.ScanLength(/* </OFFSET> */ 9);
						if ((((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead << 1)))
							  - /* @"</" */ 0x002F003CL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 2) * 2)
							  - /* @"OFFS" */ 0x005300460046004FL)
							| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 6) * 2))
							  - /* @"ET" */ 0x00540045L)) != 0)
						{
							s.ErrorEndTag("OFFSET");
						}
						s.iIORead += 8;
						if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
						{
							++s.iIORead;
						}
						else
						{
							s.SkipToElementEnd();
						}
					}
				}
				--s.iEndTag;
			
				s.SkipWhite();
				++s.iEndTag;
				s.asEndTag[s.iEndTag] = "PRIORITY";
				s.ScanLength(/* <PRIORITY */ 10);
				if ((*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"<" */ 0x003C)
					&& (*(UInt16*)((nint)s.pIORead + (s.iIORead + 4) * 2) == /* @"O" */ 0x004F)
					&& ((*(Int64*)((nint)s.pIORead + (s.iIORead + 1) * 2)
					 - /* @"PRIO" */ 0x004F004900520050L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 5) * 2)
					  - /* @"RITY" */ 0x0059005400490052L)) == 0
					&& s.IsNameEnd(9))
				{
					s.iIORead += 9;
					bool b0;
					o.m_PRIORITY = POSITIVE_INTEGER.FromXml0(s, out b0);
					if (b0 == true)
					{
						s.ScanLength(/* </PRIORITY> */ 11);
						if ((((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead << 1)))
							  - /* @"</" */ 0x002F003CL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 2) * 2)
							  - /* @"PRIO" */ 0x004F004900520050L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 6) * 2)
							  - /* @"RITY" */ 0x0059005400490052L)) != 0)
						{
							s.ErrorEndTag("PRIORITY");
						}
						s.iIORead += 10;
						if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
						{
							++s.iIORead;
						}
						else
						{
							s.SkipToElementEnd();
						}
					}
				}
				--s.iEndTag;
			
				s.SkipWhite();
				++s.iEndTag;
				s.asEndTag[s.iEndTag] = "TIMEOUT";
				s.ScanLength(/* <TIMEOUT */ 9);
				if ((*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"<" */ 0x003C)
					&& (*(UInt16*)((nint)s.pIORead + (s.iIORead + 4) * 2) == /* @"E" */ 0x0045)
					&& ((*(Int64*)((nint)s.pIORead + (s.iIORead + 1) * 2)
					  - /* @"TIME" */ 0x0045004D00490054L)
					| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 5) * 2))
					  - /* @"OU" */ 0x0055004FL)
					| ((Int64)(*(UInt16*)((nint)s.pIORead + (s.iIORead + 7) * 2))
					  - /* @"T" */ 0x0054L)) == 0
					&& s.IsNameEnd(8))
				{
					s.iIORead += 8;
					bool b0;
					// TIMEOUT is read by TIME_VALUE's reader, and COLLECTION-SEMANTICS and TRIGGER
					// by their enum types' readers; all the others use POSITIVE_INTEGER.
					o.m_TIMEOUT = TIME_VALUE.FromXml0(s, out b0);
					if (b0 == true)
					{
						s.ScanLength(/* </TIMEOUT> */ 10);
						if ((((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead << 1)))
							  - /* @"</" */ 0x002F003CL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 2) * 2)
							  - /* @"TIME" */ 0x0045004D00490054L)
							| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 6) * 2))
							  - /* @"OU" */ 0x0055004FL)
							| ((Int64)(*(UInt16*)((nint)s.pIORead + (s.iIORead + 8) * 2))
							  - /* @"T" */ 0x0054L)) != 0)
						{
							s.ErrorEndTag("TIMEOUT");
						}
						s.iIORead += 9;
						if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
						{
							++s.iIORead;
						}
						else
						{
							s.SkipToElementEnd();
						}
					}
				}
				--s.iEndTag;
			
				s.SkipWhite();
				++s.iEndTag;
				s.asEndTag[s.iEndTag] = "TRIGGER";
				s.ScanLength(/* <TRIGGER */ 9);
				if ((*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"<" */ 0x003C)
					&& (*(UInt16*)((nint)s.pIORead + (s.iIORead + 4) * 2) == /* @"G" */ 0x0047)
					&& ((*(Int64*)((nint)s.pIORead + (s.iIORead + 1) * 2)
					  - /* @"TRIG" */ 0x0047004900520054L)
					| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 5) * 2))
					  - /* @"GE" */ 0x00450047L)
					| ((Int64)(*(UInt16*)((nint)s.pIORead + (s.iIORead + 7) * 2))
					  - /* @"R" */ 0x0052L)) == 0
					&& s.IsNameEnd(8))
				{
					s.iIORead += 8;
					bool b0;
					o.m_TRIGGER = PDU_COLLECTION_TRIGGER_ENUM.FromXml0(s, out b0);
					if (b0 == true)
					{
						s.ScanLength(/* </TRIGGER> */ 10);
						if ((((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead << 1)))
							  - /* @"</" */ 0x002F003CL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 2) * 2)
							  - /* @"TRIG" */ 0x0047004900520054L)
							| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 6) * 2))
							  - /* @"GE" */ 0x00450047L)
							| ((Int64)(*(UInt16*)((nint)s.pIORead + (s.iIORead + 8) * 2))
							  - /* @"R" */ 0x0052L)) != 0)
						{
							s.ErrorEndTag("TRIGGER");
						}
						s.iIORead += 9;
						if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
						{
							++s.iIORead;
						}
						else
						{
							s.SkipToElementEnd();
						}
					}
				}
				--s.iEndTag;
			
				s.SkipWhite();
				++s.iEndTag;
				s.asEndTag[s.iEndTag] = "UPDATE-INDICATION-BIT-POSITION";
				// This is the longest name checked. It takes seven 64-bit blocks plus a 32-bit
				// tail for the last two characters, which together with '<' gives 31 characters
				// consumed on a match.
				s.ScanLength(/* <UPDATE-INDICATION-BIT-POSITION */ 32);
				if ((*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @"<" */ 0x003C)
					&& (*(UInt16*)((nint)s.pIORead + (s.iIORead + 4) * 2) == /* @"A" */ 0x0041)
					&& ((*(Int64*)((nint)s.pIORead + (s.iIORead + 1) * 2)
					  - /* @"UPDA" */ 0x0041004400500055L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 5) * 2)
					  - /* @"TE-I" */ 0x0049002D00450054L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 9) * 2)
					  - /* @"NDIC" */ 0x004300490044004EL)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 13) * 2)
					  - /* @"ATIO" */ 0x004F004900540041L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 17) * 2)
					  - /* @"N-BI" */ 0x00490042002D004EL)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 21) * 2)
					  - /* @"T-PO" */ 0x004F0050002D0054L)
					| (*(Int64*)((nint)s.pIORead + (s.iIORead + 25) * 2)
					  - /* @"SITI" */ 0x0049005400490053L)
					| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 29) * 2))
					  - /* @"ON" */ 0x004E004FL)) == 0
					&& s.IsNameEnd(31))
				{
					s.iIORead += 31;
					bool b0;
					o.m_UPDATE_INDICATION_BIT_POSITION = POSITIVE_INTEGER.FromXml0(s, out b0);
					if (b0 == true)
					{
						s.ScanLength(/* </UPDATE-INDICATION-BIT-POSITION> */ 33);
						if ((((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead << 1)))
							  - /* @"</" */ 0x002F003CL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 2) * 2)
							  - /* @"UPDA" */ 0x0041004400500055L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 6) * 2)
							  - /* @"TE-I" */ 0x0049002D00450054L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 10) * 2)
							  - /* @"NDIC" */ 0x004300490044004EL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 14) * 2)
							  - /* @"ATIO" */ 0x004F004900540041L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 18) * 2)
							  - /* @"N-BI" */ 0x00490042002D004EL)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 22) * 2)
							  - /* @"T-PO" */ 0x004F0050002D0054L)
							| (*(Int64*)((nint)s.pIORead + (s.iIORead + 26) * 2)
							  - /* @"SITI" */ 0x0049005400490053L)
							| ((Int64)(*(UInt32*)((nint)s.pIORead + (s.iIORead + 30) * 2))
							  - /* @"ON" */ 0x004E004FL)) != 0)
						{
							s.ErrorEndTag("UPDATE-INDICATION-BIT-POSITION");
						}
						s.iIORead += 32;
						if (*(UInt16*)((nint)s.pIORead + (s.iIORead << 1)) == /* @">" */ 0x003E)
						{
							++s.iIORead;
						}
						else
						{
							s.SkipToElementEnd();
						}
					}
				}
				// After the last child only whitespace is skipped; this element's own closing tag
				// is left for the caller, which bScanEndTag tells to read it.
				--s.iEndTag;
				s.SkipWhite();
			}
			else
			{
				// With no content to read, only the whitespace after the tag is skipped.
				s.SkipWhite();
			}

			// The returned object holds only the attributes and children that were found; any
			// missing child stays null.
			return o;
		}

        /// <summary>
        /// Creates an empty object: all child fields are null, so ToXml0 writes only the start and
        /// end tags and any S or T set later.
        /// </summary>
        public CONTAINED_I_PDU_PROPS()
        {
        }
	}
}
