/*
 * Converts one OS-MODULE-INSTANTIATION element between the object form and XML text. ToXml writes
 * the start tag with optional S, T and UUID attributes, then each non-null child through its own
 * ToXml, then the end tag. FromXml opens a scanner over a string and hands it to ScanXml, which
 * reads attributes in any order and then child elements in a fixed order, calling each child
 * type's ScanXml on the same scanner. The order of the child writes in WriteXml matches the order
 * in which ScanXml tries them, so text produced here scans back into the same fields.
 */
using ValreRex.Xml.Dialects.File_OS_MODULE_INSTANTIATION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <inheritdoc cref="ARIdentifiable"/>
	public partial class OS_MODULE_INSTANTIATION : ARIdentifiable
	{
		/// <summary>
		/// The fields from here on are null until ScanXml finds the matching child element or a
		/// caller sets the property; WriteXml skips any that are still null, so null means the
		/// element is absent.
		/// </summary>
		protected OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected OS_MODULE_INSTANTIATIONRESOURCE_GROUPS m_RESOURCE_GROUPS;
		protected TIME_VALUE m_SUPPORTED_TIMER_GRANULARITY;

		#region member properties
		/// <inheritdoc cref="OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS"/>
		public OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get {return m_SHORT_NAME_FRAGMENTS;} set {m_SHORT_NAME_FRAGMENTS = (OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS)value;}}
		/// <inheritdoc cref="OS_MODULE_INSTANTIATIONRESOURCE_GROUPS"/>
		public OS_MODULE_INSTANTIATIONRESOURCE_GROUPS RESOURCE_GROUPS { get {return m_RESOURCE_GROUPS;} set {m_RESOURCE_GROUPS = (OS_MODULE_INSTANTIATIONRESOURCE_GROUPS)value;}}
		/// <inheritdoc cref="TIME_VALUE"/>
		public TIME_VALUE SUPPORTED_TIMER_GRANULARITY { get {return m_SUPPORTED_TIMER_GRANULARITY;} set {m_SUPPORTED_TIMER_GRANULARITY = (TIME_VALUE)value;}}
		#endregion
		#region XML I/O
		/// <summary>
		/// Create XML text
		/// </summary>
		/// <param name="sbXml">XML text writer</param>
		/// <param name="sTag">Element tag name (also used to recognise the closing tag)</param>
		/// <param name="sType">Element type name. If this is the same as the tag name, the xsi:type attribute is omitted</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Writing is split so that WriteXml emits no trailing line break; this public entry
			// adds CR LF after the end tag.
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal	void	WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is only a buffer size estimate for the start tag: fixed overheads plus eight
			// characters per attribute character, which leaves room for escaping. With a
			// one-character tag, S of length 3, and T and UUID null, it is 5+1+5+24+5+8+23+12 =
			// 83. Child elements are not counted; they reserve their own space.
			int	nLength = 5+sTag.Length+5+(m_S==null ? 0 : m_S.Length*8)+5+(m_T==null ? 0 : m_T.Length*8)+8+(m_UUID==null ? 0 : m_UUID.Length*8)+23+12;
			sbXml.Reserve((uint)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "OS-MODULE-INSTANTIATION")
				sbXml.Append(" xsi:type=\"OS-MODULE-INSTANTIATION\"");

			// Attributes are written only when their value is non-null. An empty string is still
			// written as an empty attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// The children are written in the same sequence in which ScanXml looks for them. A
			// child written out of that order would not be found when the text is read back.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_RESOURCE_GROUPS != null)
				m_RESOURCE_GROUPS.ToXml(sbXml, "RESOURCE-GROUPS");
			if (m_SUPPORTED_TIMER_GRANULARITY != null)
				m_SUPPORTED_TIMER_GRANULARITY.ToXml(sbXml, "SUPPORTED-TIMER-GRANULARITY", "TIME-VALUE");
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Create class instance from XML text
		/// </summary>
		/// <param name="sXml">XML text</param>
		public static new OS_MODULE_INSTANTIATION FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed when scanning ends, even on an exception. The end-tag flag
			// from ScanXml is discarded because the root has no enclosing element to check.
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "OS-MODULE-INSTANTIATION", false))
				return ScanXml(scanner, out _);
		}

		/// <summary>
		/// Reads from the scanner's current position, just after the element name, and builds a new
		/// object. bScanEndTag tells the caller whether the element had content and so needs its
		/// closing tag checked, just as this method checks each child's flag.
		/// </summary>
		internal	static	new	unsafe	OS_MODULE_INSTANTIATION	ScanXml(global::Native.XmlStreamScanner scanner, out	bool	bScanEndTag)
		{
			OS_MODULE_INSTANTIATION obj = new OS_MODULE_INSTANTIATION();

			// These flags catch a repeated attribute. A second S, T or UUID throws DuplAttr
			// instead of silently overwriting the first value.
			bool	bHasS = false;
			bool	bHasT = false;
			bool	bHasUUID = false;

			// The loop reads attributes until the start tag ends. Known attributes may come in any
			// order, and unknown ones are skipped. Buffer is addressed in bytes with two per
			// character, so Position*2 is the byte offset of the current character.
			for(;;)
			{
				scanner.SkipWhitespace();
				// Five characters is the most that any test in one pass reads: the UUID test
				// covers four characters as one long plus a fifth as a ushort.
				scanner.Reserve(5);
				// CurrentAttribute is set before each test so that the scanner knows which
				// attribute is being read if ReadAttributeValue or a throw follows. It is cleared
				// once the tag's attributes are done.
				scanner.CurrentAttribute = "S";
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x003d0053 /*S=*/ )
				{
					// This skips the two matched characters so that ReadAttributeValue starts at
					// the value.
					scanner.Position += 2;
					if (bHasS)
						throw new XmlScanException(Error.DuplAttr, "S", scanner.Location);
					obj.m_S = scanner.ReadAttributeValue();
					bHasS = true;
				}
				else
				{
					scanner.CurrentAttribute = "T";
					if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x003d0054 /*T=*/ )
					{
						scanner.Position += 2;
						if (bHasT)
							throw new XmlScanException(Error.DuplAttr, "T", scanner.Location);
						obj.m_T = scanner.ReadAttributeValue();
						bHasT = true;
					}
					else
					{
						scanner.CurrentAttribute = "UUID";
						// The first character is tested alone before the wider comparison, so most
						// non-matching attributes are rejected with one read.
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == 0x0055 &&
							((*(long*)(scanner.Buffer + scanner.Position*2) ^ 0x0044004900550055L) |
							(*(ushort*)(scanner.Buffer + (scanner.Position+4)*2) ^ 0x003d)) == 0)
						{
							// Five characters were matched, so Position moves past all of them
							// before the value is read.
							scanner.Position += 5;
							if (bHasUUID)
								throw new XmlScanException(Error.DuplAttr, "UUID", scanner.Location);
							obj.m_UUID = scanner.ReadAttributeValue();
							bHasUUID = true;
						}
						else if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>' || (*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x003e002f) == 0)
							break;
						else
							scanner.SkipUnknownAttribute();
					}
				}
			}
			// bScanEndTag starts true and stays true when a plain '>' closes the start tag, which
			// means content follows. Otherwise ScanTagEnd decides. When it returns false, no
			// children are scanned and the object is returned with only its attributes set.
			scanner.CurrentAttribute = null;
			bScanEndTag = true;
			if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
				scanner.Position ++;
			else
				bScanEndTag = scanner.ScanTagEnd();

			if (bScanEndTag)
			{
				// Each child block follows the same pattern. Skip whitespace, raise Depth and
				// record the expected name in ElementPath, reserve enough characters, and compare
				// them in wide reads. On a match, step past the name and call the child's ScanXml.
				// If that reports an end tag, check and skip the closing tag. Finally restore
				// Depth.
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "SHORT-NAME";
				// Reserve is one more than the eleven characters of '<' plus the name, because
				// IsNameEnd(11) looks at the character after them.
				scanner.Reserve(12);
				// IsNameEnd makes sure the name stops here. Without it, a longer tag that begins
				// with the same characters, as SHORT-NAME-FRAGMENTS does with SHORT-NAME, would be
				// taken for this one.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0053003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x0052004f00480053) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x0041004e002d0054) |
						(*(uint*)(scanner.Buffer + (scanner.Position+9)*2) ^ 0x0045004d)) == 0 &&
						 scanner.IsNameEnd(11))
				{
					scanner.Position += 11;
					bool	bEndTag;
					// The child scanner starts after the tag name, so it reads the child's own
					// attributes and the end of its start tag.
					obj.m_SHORT_NAME = IDENTIFIER.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						// The closing tag is twelve characters: two for the opening characters of
						// the end tag and ten for the name. One more is reserved for the '>' test
						// after them.
						scanner.Reserve(13);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x0052004f00480053) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x0041004e002d0054) |
							(*(uint*)(scanner.Buffer + (scanner.Position+10)*2) ^ 0x0045004d)) != 0)
							scanner.ReportBadEndTag("SHORT-NAME");
						// Position skips the closing name even when the comparison failed, so
						// scanning goes on from the same place in either case unless
						// ReportBadEndTag stops it.
						scanner.Position += 12;
						// A '>' directly after the name is consumed here. Anything else goes to
						// SkipToTagEnd, which finds the end of the tag.
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				else
					throw new XmlScanException(Error.BadElement, "SHORT-NAME", scanner.Location);
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				// From here on every child is optional. Each is tried exactly once, in this order.
				// A child that is absent, or that appears out of this order, leaves its field
				// null.
				scanner.ElementPath[scanner.Depth] = "SHORT-NAME-FRAGMENTS";
				scanner.Reserve(22);
				// The name test starts with the same characters as SHORT-NAME, so IsNameEnd(21) is
				// what tells the two apart.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0053003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x0052004f00480053) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x0041004e002d0054) |
						(*(long*)(scanner.Buffer + (scanner.Position+9)*2) ^ 0x0046002d0045004d) |
						(*(long*)(scanner.Buffer + (scanner.Position+13)*2) ^ 0x004d004700410052) |
						(*(long*)(scanner.Buffer + (scanner.Position+17)*2) ^ 0x00530054004e0045)) == 0 &&
						 scanner.IsNameEnd(21))
				{
					scanner.Position += 21;
					bool	bEndTag;
					obj.m_SHORT_NAME_FRAGMENTS = OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(23);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x0052004f00480053) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x0041004e002d0054) |
							(*(long*)(scanner.Buffer + (scanner.Position+10)*2) ^ 0x0046002d0045004d) |
							(*(long*)(scanner.Buffer + (scanner.Position+14)*2) ^ 0x004d004700410052) |
							(*(long*)(scanner.Buffer + (scanner.Position+18)*2) ^ 0x00530054004e0045)) != 0)
							scanner.ReportBadEndTag("SHORT-NAME-FRAGMENTS");
						scanner.Position += 22;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				// Depth is lowered whether or not the child matched. That keeps ElementPath
				// aligned with the element nesting for the next test.
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "LONG-NAME";
				scanner.Reserve(11);
				// The opening tag is ten characters, '<' plus nine, so Position advances by 10 on
				// a match.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x004c003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x0047004e004f004c) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x004d0041004e002d) |
						(*(ushort*)(scanner.Buffer + (scanner.Position+9)*2) ^ 0x0045)) == 0 &&
						 scanner.IsNameEnd(10))
				{
					scanner.Position += 10;
					bool	bEndTag;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(12);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x0047004e004f004c) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x004d0041004e002d) |
							(*(ushort*)(scanner.Buffer + (scanner.Position+10)*2) ^ 0x0045)) != 0)
							scanner.ReportBadEndTag("LONG-NAME");
						scanner.Position += 11;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "DESC";
				scanner.Reserve(6);
				// DESC is short enough that one long holds its whole name after the first
				// character, so a single comparison follows the first test.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0044003c &&
						(*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x0043005300450044) == 0 &&
						 scanner.IsNameEnd(5))
				{
					scanner.Position += 5;
					bool	bEndTag;
					// The field is filled only when the tag matched. A non-matching next element
					// leaves m_DESC null and falls through to the next test.
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(7);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x0043005300450044)) != 0)
							scanner.ReportBadEndTag("DESC");
						scanner.Position += 6;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "CATEGORY";
				scanner.Reserve(10);
				// The name after '<' is eight characters, read as two longs, so IsNameEnd(9)
				// checks the ninth character past the position.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0043003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x0045005400410043) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x00590052004f0047)) == 0 &&
						 scanner.IsNameEnd(9))
				{
					scanner.Position += 9;
					bool	bEndTag;
					obj.m_CATEGORY = CATEGORY_STRING.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(11);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x0045005400410043) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x00590052004f0047)) != 0)
							scanner.ReportBadEndTag("CATEGORY");
						scanner.Position += 10;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "ADMIN-DATA";
				scanner.Reserve(12);
				// This starts with the same first character as ANNOTATIONS further down. The wide
				// comparisons separate them, and the fixed order means ADMIN-DATA is always tried
				// first.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0041003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x0049004d00440041) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x00410044002d004e) |
						(*(uint*)(scanner.Buffer + (scanner.Position+9)*2) ^ 0x00410054)) == 0 &&
						 scanner.IsNameEnd(11))
				{
					scanner.Position += 11;
					bool	bEndTag;
					obj.m_ADMIN_DATA = ADMIN_DATA.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(13);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x0049004d00440041) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x00410044002d004e) |
							(*(uint*)(scanner.Buffer + (scanner.Position+10)*2) ^ 0x00410054)) != 0)
							scanner.ReportBadEndTag("ADMIN-DATA");
						scanner.Position += 12;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "INTRODUCTION";
				scanner.Reserve(14);
				// INTRODUCTION fills three longs exactly after '<', so no ushort or uint tail is
				// needed.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0049003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x00520054004e0049) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x004300550044004f) |
						(*(long*)(scanner.Buffer + (scanner.Position+9)*2) ^ 0x004e004f00490054)) == 0 &&
						 scanner.IsNameEnd(13))
				{
					scanner.Position += 13;
					bool	bEndTag;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(15);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x00520054004e0049) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x004300550044004f) |
							(*(long*)(scanner.Buffer + (scanner.Position+10)*2) ^ 0x004e004f00490054)) != 0)
							scanner.ReportBadEndTag("INTRODUCTION");
						scanner.Position += 14;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "ANNOTATIONS";
				scanner.Reserve(13);
				// Twelve characters are compared here: '<', two longs, a uint and a ushort. That
				// is why Reserve is 13, allowing one extra for IsNameEnd.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0041003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x004f004e004e0041) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x0049005400410054) |
						(*(uint*)(scanner.Buffer + (scanner.Position+9)*2) ^ 0x004e004f) |
						(*(ushort*)(scanner.Buffer + (scanner.Position+11)*2) ^ 0x0053)) == 0 &&
						 scanner.IsNameEnd(12))
				{
					scanner.Position += 12;
					bool	bEndTag;
					obj.m_ANNOTATIONS = ANNOTATIONS.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(14);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x004f004e004e0041) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x0049005400410054) |
							(*(uint*)(scanner.Buffer + (scanner.Position+10)*2) ^ 0x004e004f) |
							(*(ushort*)(scanner.Buffer + (scanner.Position+12)*2) ^ 0x0053)) != 0)
							scanner.ReportBadEndTag("ANNOTATIONS");
						scanner.Position += 13;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "RESOURCE-GROUPS";
				scanner.Reserve(17);
				// RESOURCE-GROUPS is scanned by a type specific to this element, matching the
				// field's declared type.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0052003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x004f005300450052) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x0045004300520055) |
						(*(long*)(scanner.Buffer + (scanner.Position+9)*2) ^ 0x004f00520047002d) |
						(*(uint*)(scanner.Buffer + (scanner.Position+13)*2) ^ 0x00500055) |
						(*(ushort*)(scanner.Buffer + (scanner.Position+15)*2) ^ 0x0053)) == 0 &&
						 scanner.IsNameEnd(16))
				{
					scanner.Position += 16;
					bool	bEndTag;
					obj.m_RESOURCE_GROUPS = OS_MODULE_INSTANTIATIONRESOURCE_GROUPS.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(18);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x004f005300450052) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x0045004300520055) |
							(*(long*)(scanner.Buffer + (scanner.Position+10)*2) ^ 0x004f00520047002d) |
							(*(uint*)(scanner.Buffer + (scanner.Position+14)*2) ^ 0x00500055) |
							(*(ushort*)(scanner.Buffer + (scanner.Position+16)*2) ^ 0x0053)) != 0)
							scanner.ReportBadEndTag("RESOURCE-GROUPS");
						scanner.Position += 17;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				--scanner.Depth;
				scanner.SkipWhitespace ();
				++scanner.Depth;
				scanner.ElementPath[scanner.Depth] = "SUPPORTED-TIMER-GRANULARITY";
				scanner.Reserve(29);
				// This is the longest name tested, so Reserve(29) and Reserve(30) are the largest
				// look-aheads in the method. They cover the 28-character opening and the
				// 29-character closing plus one.
				if (*(uint*)(scanner.Buffer + scanner.Position*2) == 0x0053003c &&
						((*(long*)(scanner.Buffer + (scanner.Position+1)*2) ^ 0x0050005000550053) |
						(*(long*)(scanner.Buffer + (scanner.Position+5)*2) ^ 0x004500540052004f) |
						(*(long*)(scanner.Buffer + (scanner.Position+9)*2) ^ 0x00490054002d0044) |
						(*(long*)(scanner.Buffer + (scanner.Position+13)*2) ^ 0x002d00520045004d) |
						(*(long*)(scanner.Buffer + (scanner.Position+17)*2) ^ 0x004e004100520047) |
						(*(long*)(scanner.Buffer + (scanner.Position+21)*2) ^ 0x00520041004c0055) |
						(*(uint*)(scanner.Buffer + (scanner.Position+25)*2) ^ 0x00540049) |
						(*(ushort*)(scanner.Buffer + (scanner.Position+27)*2) ^ 0x0059)) == 0 &&
						 scanner.IsNameEnd(28))
				{
					scanner.Position += 28;
					bool	bEndTag;
					obj.m_SUPPORTED_TIMER_GRANULARITY = TIME_VALUE.ScanXml(scanner, out bEndTag);
					if (bEndTag)
					{
						scanner.Reserve(30);
						if (((*(uint*)(scanner.Buffer + scanner.Position*2) ^ 0x002f003c) |
							(*(long*)(scanner.Buffer + (scanner.Position+2)*2) ^ 0x0050005000550053) |
							(*(long*)(scanner.Buffer + (scanner.Position+6)*2) ^ 0x004500540052004f) |
							(*(long*)(scanner.Buffer + (scanner.Position+10)*2) ^ 0x00490054002d0044) |
							(*(long*)(scanner.Buffer + (scanner.Position+14)*2) ^ 0x002d00520045004d) |
							(*(long*)(scanner.Buffer + (scanner.Position+18)*2) ^ 0x004e004100520047) |
							(*(long*)(scanner.Buffer + (scanner.Position+22)*2) ^ 0x00520041004c0055) |
							(*(uint*)(scanner.Buffer + (scanner.Position+26)*2) ^ 0x00540049) |
							(*(ushort*)(scanner.Buffer + (scanner.Position+28)*2) ^ 0x0059)) != 0)
							scanner.ReportBadEndTag("SUPPORTED-TIMER-GRANULARITY");
						scanner.Position += 29;
						if (*(ushort*)(scanner.Buffer + scanner.Position*2) == '>')
							scanner.Position ++;
						else
							scanner.SkipToTagEnd ();
					}
				}
				// Depth goes back to the element's own level, and trailing whitespace is consumed.
				// The scanner then stands at this element's closing tag, which the caller checks
				// because bScanEndTag is true.
				--scanner.Depth;
				scanner.SkipWhitespace();
			}
			else
				scanner.SkipWhitespace ();

			return obj;
		}
		#endregion
	}
}
