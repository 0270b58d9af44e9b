/*
 * Converts one XML element to and from an object that holds a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element's text.
 * WriteXml reserves writer capacity, then writes the start tag, each non-null attribute, the
 * escaped text and the end tag; ToXml calls it and adds a line break. The string overload of
 * FromXml builds a scanner, hands it to the scanner overload and disposes it. The scanner overload
 * reads attributes in any order by comparing raw buffer contents, rejects duplicates and a missing
 * DEST, skips unknown attributes, then reads text unless the tag closes itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF : ARRefBase
	{
		public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.WriteXml(sbXml, sTag, sType);
			// Only ToXml adds the CRLF, so callers that use WriteXml directly get the element with
			// no trailing line break.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate is fixed counts plus 8 per character of each non-null attribute string;
			// m_Value is not counted. With sTag "X" and every string null:
			// 5+1+8+15+5+5+8+19+9+42+12 = 129.
			int num = 5 + sTag.Length + 8 + 15 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 42 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			bool flag = sType != "DATA-RECEIVE-ERROR-EVENTSTART-ON-EVENT-REF";
			if (flag)
			{
				sbXml.Append(" xsi:type=\"DATA-RECEIVE-ERROR-EVENTSTART-ON-EVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// EnumNames supplies a name only for values below 1. For any other value the attribute
			// is still written, but with an empty value: DEST="".
			bool flag2 = (int)this.m_DEST < 1;
			if (flag2)
			{
				sbXml.AppendToken(XmlStaticData.EnumNames[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			bool flag3 = this.m_S != null;
			if (flag3)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			bool flag4 = this.m_T != null;
			if (flag4)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			bool flag5 = this.m_BASE != null;
			if (flag5)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			bool flag6 = this.m_BLUEPRINT_VALUE != null;
			if (flag6)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			bool flag7 = this.m_INDEX != null;
			if (flag7)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			bool flag8 = this.m_Value != null;
			if (flag8)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
		{
			// The finally block disposes the scanner even when parsing throws. The end-tag flag
			// from the scanner overload is not used here.
			XmlScanner xmlScanner = new XmlScanner(sXml, "START-ON-EVENT-REF", false);
			bool flag = false;
			DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF result;
			try
			{
				result = DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.FromXml(xmlScanner, out flag);
			}
			finally
			{
				xmlScanner.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Each flag records that its attribute was already read, so a second occurrence throws
		/// _XML_ATTRIBUTE_DUPLICATE_. On return, bScanEndTag is true when text content and the end
		/// tag were consumed, and false otherwise.
		/// </summary>
		internal unsafe static DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF = new DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF();
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			for (;;)
			{
				s.SkipWhitespace();
				// The longest comparison below reads 16 UTF-16 units as four 8-byte loads. Those
				// 16 units must be available before any comparison runs.
				s.EnsureAvailable(16u);
				s.ParsePoint = "DEST";
				// The test compares raw UTF-16 units at Position against fixed constants using
				// unaligned loads. OR-ing the differences means it passes only when every part
				// matches. On a match, this branch consumes the DEST attribute.
				bool flag7 = *(ushort*)((long)s.Buffer + (long)((ulong)((s.Position + 1u) * 2))) == 69 && (*(long*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) - 23644254530502724L | (long)((ulong)(*(ushort*)((long)s.Buffer + (long)((ulong)((s.Position + 4u) * 2))) - 61))) == 0L;
				if (flag7)
				{
					// This skips the five units the check covered, leaving the scanner at the
					// attribute value.
					s.Position += 5u;
					bool flag8 = flag;
					if (flag8)
					{
						throw new XmlScanException(Error._XML_ATTRIBUTE_DUPLICATE_, "DEST", s.CurrentLocation);
					}
					dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)s.ScanEnum(XmlStaticData.EnumNames);
					flag = true;
				}
				else
				{
					s.ParsePoint = "S";
					// A single 4-byte load covers the two units this branch treats as the S
					// attribute prefix.
					bool flag9 = *(uint*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) == 3997779U;
					if (flag9)
					{
						s.Position += 2u;
						bool flag10 = flag2;
						if (flag10)
						{
							throw new XmlScanException(Error._XML_ATTRIBUTE_DUPLICATE_, "S", s.CurrentLocation);
						}
						dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.m_S = s.ScanAttributeValue();
						flag2 = true;
					}
					else
					{
						s.ParsePoint = "T";
						bool flag11 = *(uint*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) == 3997780U;
						if (flag11)
						{
							s.Position += 2u;
							bool flag12 = flag3;
							if (flag12)
							{
								throw new XmlScanException(Error._XML_ATTRIBUTE_DUPLICATE_, "T", s.CurrentLocation);
							}
							dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.m_T = s.ScanAttributeValue();
							flag3 = true;
						}
						else
						{
							s.ParsePoint = "BASE";
							bool flag13 = *(ushort*)((long)s.Buffer + (long)((ulong)((s.Position + 1u) * 2))) == 65 && (*(long*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) - 19422129879580738L | (long)((ulong)(*(ushort*)((long)s.Buffer + (long)((ulong)((s.Position + 4u) * 2))) - 61))) == 0L;
							if (flag13)
							{
								s.Position += 5u;
								bool flag14 = flag4;
								if (flag14)
								{
									throw new XmlScanException(Error._XML_ATTRIBUTE_DUPLICATE_, "BASE", s.CurrentLocation);
								}
								dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.m_BASE = s.ScanAttributeValue();
								flag4 = true;
							}
							else
							{
								s.ParsePoint = "BLUEPRINT-VALUE";
								// Four 8-byte loads check 16 units, the longest attribute prefix
								// here.
								bool flag15 = *(ushort*)((long)s.Buffer + (long)((ulong)((s.Position + 1u) * 2))) == 76 && (*(long*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) - 19422138470236226L | *(long*)((long)s.Buffer + (long)((ulong)((s.Position + 4u) * 2))) - 21955361721417808L | *(long*)((long)s.Buffer + (long)((ulong)((s.Position + 8u) * 2))) - 18296242856329300L | *(long*)((long)s.Buffer + (long)((ulong)((s.Position + 12u) * 2))) - 17170269937664076L) == 0L;
								if (flag15)
								{
									s.Position += 16u;
									bool flag16 = flag5;
									if (flag16)
									{
										throw new XmlScanException(Error._XML_ATTRIBUTE_DUPLICATE_, "BLUEPRINT-VALUE", s.CurrentLocation);
									}
									dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
									flag5 = true;
								}
								else
								{
									s.ParsePoint = "INDEX";
									bool flag17 = *(ushort*)((long)s.Buffer + (long)((ulong)((s.Position + 1u) * 2))) == 78 && (*(long*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) - 19422065455923273L | (long)((ulong)(*(uint*)((long)s.Buffer + (long)((ulong)((s.Position + 4u) * 2))) - 3997784U))) == 0L;
									if (flag17)
									{
										s.Position += 6u;
										bool flag18 = flag6;
										if (flag18)
										{
											throw new XmlScanException(Error._XML_ATTRIBUTE_DUPLICATE_, "INDEX", s.CurrentLocation);
										}
										dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.m_INDEX = s.ScanAttributeValue();
										flag6 = true;
									}
									else
									{
										// The loop stops at either of the two tag-ending forms
										// tested here. Any other text is treated as an unknown
										// attribute and skipped by SkipAttribute.
										bool flag19 = *(ushort*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) == 62 || (*(ushort*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) == 47 && *(ushort*)((long)s.Buffer + (long)((ulong)((s.Position + 1u) * 2))) == 62);
										if (flag19)
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.ParsePoint = null;
			// DEST is the only attribute whose absence raises an error; the other attributes stay
			// null when missing.
			bool flag20 = !flag;
			if (flag20)
			{
				throw new XmlScanException(Error._XML_ATTRIBUTE_REQUIRED_, "DATA-RECEIVE-ERROR-EVENTSTART-ON-EVENT-REF", s.CurrentLocation);
			}
			bScanEndTag = true;
			// If the tag ends with the single unit tested here, content follows, so the scanner
			// steps past it. Otherwise ScanEmptyTagEnd reports whether content follows.
			bool flag21 = *(ushort*)((long)s.Buffer + (long)((ulong)(s.Position * 2))) == 62;
			if (flag21)
			{
				s.Position += 1u;
			}
			else
			{
				bScanEndTag = s.ScanEmptyTagEnd();
			}
			bool flag22 = bScanEndTag;
			if (flag22)
			{
				string text = s.ScanLeadingText();
				// The text is the leading text joined with the text up to the end tag. For a
				// self-closing element m_Value stays null, and WriteXml then writes nothing
				// between the tags.
				dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.m_Value = text + s.ScanTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return dATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF;
		}

		/// <summary>
		/// The default value 0 passes the DEST &lt; 1 check, so a new object writes EnumNames[0].
		/// </summary>
		protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Null means no text was read. WriteXml writes nothing between the tags for null.
		/// </summary>
		protected string m_Value;
	}
}
