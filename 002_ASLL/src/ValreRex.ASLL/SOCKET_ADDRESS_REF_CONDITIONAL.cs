/*
 * Converts a conditional socket-address reference element to and from XML text. Writing goes from
 * ToXml to __ToXml. __ToXml emits the start tag with optional S and T attributes, passes each
 * non-null child to that child's own ToXml, then closes the tag. Reading goes from FromXml to
 * _FromXml. _FromXml scans attributes in a loop, then looks for at most one SOCKET-ADDRESS-REF
 * child followed by at most one VARIATION-POINT child, in that fixed order. The child types'
 * _FromXml methods are called directly and share this scanner's buffer offset and tag stack.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESS_REF_CONDITIONAL;
namespace ValreRex.ASLL
{
	using System;
	using System.Runtime.CompilerServices;
	using ValreRex;
	using ValreRex.Xml;
	using ValreRex.Xml.Helper;

	public partial class SOCKET_ADDRESS_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Child reference written and read as the SOCKET-ADDRESS-REF element; when it is null the
		/// element is left out on output, and it stays null when the input lacks that child.
		/// </summary>
		protected SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF m_SOCKET_ADDRESS_REF;

		/// <summary>
		/// Optional VARIATION-POINT child; left null when the input lacks it, and skipped on output
		/// when null.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		public SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF SOCKET_ADDRESS_REF
		{
			get
			{
				return  this.m_SOCKET_ADDRESS_REF;
			}
			set
			{
				this.m_SOCKET_ADDRESS_REF = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return  this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Public entry for writing: it ensures the library is loaded, writes the element, then
		/// ends it with a line break. A parent that calls this for each child therefore gets one
		/// child per line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryLoader.EnsureLoaded();
			this.__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room up front, counting eight units per character of each attribute value.
			// For example, tag length 1, S "ab" and T null gives 5+1+5+16+5+0+30+12 = 74.
			int num = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 30 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the caller expects a different type name. This element
			// passes each child its own type name, so the children carry no xsi:type.
			if (sType != "SOCKET-ADDRESS-REF-CONDITIONAL")
			{
				sbXml.Append(" xsi:type=\"SOCKET-ADDRESS-REF-CONDITIONAL\"");
			}
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			// The start tag is always closed as a full tag followed by a line break, and the end
			// tag is always written, even with no children.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the order _FromXml looks for them, reference first.
			if (this.m_SOCKET_ADDRESS_REF != null)
			{
				this.m_SOCKET_ADDRESS_REF.ToXml(sbXml, "SOCKET-ADDRESS-REF", "SOCKET-ADDRESS-REF-CONDITIONALSOCKET-ADDRESS-REF");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendXmlLowerThanSlash(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root element is SOCKET-ADDRESS-REF-CONDITIONAL; the scanner
		/// is disposed on return and the end-tag flag is discarded.
		/// </summary>
		public static SOCKET_ADDRESS_REF_CONDITIONAL FromXml(string sXml)
		{
			LibraryLoader.EnsureLoaded();
			using (XmlStreamReader reader = new XmlStreamReader(sXml, "SOCKET-ADDRESS-REF-CONDITIONAL", false))
			{
				return SOCKET_ADDRESS_REF_CONDITIONAL._FromXml(reader, out bool bEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the element name, which is where the parent code leaves it
		/// before calling a child's _FromXml. bScanEndTag reports whether a body was scanned.
		/// </summary>
		internal unsafe static SOCKET_ADDRESS_REF_CONDITIONAL _FromXml(XmlStreamReader scanner, out bool bScanEndTag)
		{
			SOCKET_ADDRESS_REF_CONDITIONAL result = new SOCKET_ADDRESS_REF_CONDITIONAL();
			bool bHasS = false;
			bool bHasT = false;
			while (true)
			{
				// The buffer offset counts 16-bit units (offset times two bytes). Each pass skips
				// whitespace and secures two units before reading two units at once.
				scanner.__SkipWS();
				scanner.__m_ScanSpaceNeeded(2);
				// The name of the attribute under test is recorded before each comparison and
				// cleared once the loop ends.
				scanner.__m_sLastAttribute = "S";
				// One four-byte read compares two units in one step. On a match those two units
				// are consumed and the value is scanned as a string.
				if (*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 3997779)
				{
					scanner.__s_nOffset += 2u;
					// A repeated attribute is rejected, reporting the position held in
					// __s_nAttributeOffset.
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.__s_nAttributeOffset);
					}
					result.m_S = scanner.__ScanString();
					bHasS = true;
				}
				else
				{
					scanner.__m_sLastAttribute = "T";
					if (*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 3997780)
					{
						scanner.__s_nOffset += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.__s_nAttributeOffset);
						}
						result.m_T = scanner.__ScanString();
						bHasT = true;
					}
					else
					{
						// The loop stops at one of the two forms the code after the loop treats as
						// the end of the start tag. Any other attribute goes to __ScanAttribute,
						// so it is consumed rather than failing here.
						if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 62 || *(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 47 && *(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) == 62)
						{
							break;
						}
						scanner.__ScanAttribute();
					}
				}
			}
			scanner.__m_sLastAttribute = null;
			bScanEndTag = true;
			// The single-unit form is consumed here and leaves bScanEndTag true. The other form
			// goes to __ScanEndTagGreaterThan, whose result decides whether children are scanned
			// at all.
			if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 62)
			{
				scanner.__s_nOffset++;
			}
			else
			{
				bScanEndTag = scanner.__ScanEndTagGreaterThan();
			}
			if (bScanEndTag)
			{
				scanner.__SkipWS();
				// The child name is pushed on the scanner's tag stack and popped after the test
				// whether or not the child is present, keeping pushes and pops balanced.
				scanner.__s_sTagStackObjClass[++scanner.__s_nTagStackTop] = "SOCKET-ADDRESS-REF";
				scanner.__m_ScanSpaceNeeded(20);
				// Each wide read has its expected constant subtracted and the differences are
				// ORed, so the total is zero only if every read matches. A single-unit check runs
				// first as a cheap reject, and the 20 secured units cover all 19 units read.
				if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 60 && *(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) == 83 && (*(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) - 21110911021285459L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 5L) * 2)) - 18296066765226053L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 9L) * 2)) - 19422125584810052L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 13L) * 2)) - 23081141369241683L | (long)(ulong)(*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 17L) * 2)) - 4587589)) == 0L && scanner.__IsTagConnected(19u))
				{
					// After the 19-unit prefix the child parses its own attributes; if it reports
					// a body, this method must then match the child's closing tag.
					scanner.__s_nOffset += 19u;
					bool bRefEndTag;
					result.m_SOCKET_ADDRESS_REF = SOCKET_ADDRESS_REF_CONDITIONALSOCKET_ADDRESS_REF._FromXml(scanner, out bRefEndTag);
					if (bRefEndTag)
					{
						scanner.__m_ScanSpaceNeeded(21);
						// The closing tag is compared as 20 units and a mismatch throws. Otherwise
						// those units are consumed and exactly one terminator unit must follow, or
						// __m_ThrowExpectingGreaterThan is called.
						if (((long)(ulong)(*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) - 3080252) | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 2L) * 2)) - 21110911021285459L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 6L) * 2)) - 18296066765226053L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 10L) * 2)) - 19422125584810052L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 14L) * 2)) - 23081141369241683L | (long)(ulong)(*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 18L) * 2)) - 4587589)) != 0L)
						{
							scanner.__m_ThrowMissingEndTag("SOCKET-ADDRESS-REF");
						}
						scanner.__s_nOffset += 20u;
						if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 62)
						{
							scanner.__s_nOffset++;
						}
						else
						{
							scanner.__m_ThrowExpectingGreaterThan();
						}
					}
				}
				// Pops the reference entry pushed above.
				scanner.__s_nTagStackTop--;
				scanner.__SkipWS();
				scanner.__s_sTagStackObjClass[++scanner.__s_nTagStackTop] = "VARIATION-POINT";
				scanner.__m_ScanSpaceNeeded(17);
				// Same pattern with a 16-unit prefix inside 17 secured units. This test runs once
				// and only after the reference test, so a VARIATION-POINT placed before
				// SOCKET-ADDRESS-REF leaves the reference unread.
				if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 60 && *(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) == 86 && (*(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 1L) * 2)) - 20548025491456086L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 5L) * 2)) - 22236836698259521L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 9L) * 2)) - 22236866760474702L | (long)(ulong)(*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 13L) * 2)) - 5111881) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 15L) * 2)) - 84)) == 0L && scanner.__IsTagConnected(16u))
				{
					scanner.__s_nOffset += 16u;
					bool bVariationEndTag;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(scanner, out bVariationEndTag);
					if (bVariationEndTag)
					{
						scanner.__m_ScanSpaceNeeded(18);
						// The closing tag is compared as 17 units, then one terminator unit is
						// required.
						if (((long)(ulong)(*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) - 3080252) | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 2L) * 2)) - 20548025491456086L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 6L) * 2)) - 22236836698259521L | *(long*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 10L) * 2)) - 22236866760474702L | (long)(ulong)(*(uint*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 14L) * 2)) - 5111881) | (long)(ulong)(uint)(*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)(scanner.__s_nOffset + 16L) * 2)) - 84)) != 0L)
						{
							scanner.__m_ThrowMissingEndTag("VARIATION-POINT");
						}
						scanner.__s_nOffset += 17u;
						if (*(ushort*)((byte*)scanner.__s_pBuffer + checked((nint)scanner.__s_nOffset * 2)) == 62)
						{
							scanner.__s_nOffset++;
						}
						else
						{
							scanner.__m_ThrowExpectingGreaterThan();
						}
					}
				}
				scanner.__s_nTagStackTop--;
				scanner.__SkipWS();
			}
			else
			{
				// With no body, nothing more is read and both child fields stay null.
				scanner.__SkipWS();
			}
			// Returns with the offset after the children but before this element's own closing
			// tag, which the caller matches as this method does for its children.
			return result;
		}

		public SOCKET_ADDRESS_REF_CONDITIONAL()
		{
		}
	}
}
