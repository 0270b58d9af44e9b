/*
 * Serializes and parses two XML reference elements that differ only in the enum type of their
 * mandatory DEST attribute, the label table that names its values, and their type strings. ToXml
 * reserves writer space, then writes the start tag, an optional xsi:type, DEST, each non-null
 * optional attribute, the text Value and the end tag. FromXml(string) opens a scanner over the
 * text and hands it to the unsafe FromXml overload. That overload reads attributes in any order by
 * comparing raw UTF-16 chars in the scanner buffer, rejects repeated attributes, skips unknown
 * ones and requires DEST. It then reads any text content into Value.
 */
using SerializerXmlInfo = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Reference whose DEST holds a SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM; the S, T, BASE,
	/// BLUEPRINT-VALUE and INDEX fields it writes and reads are inherited from ARRefBase.
	/// </summary>
	public class DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF : ARRefBase
	{
		/// <summary>
		/// Mandatory on parse: FromXml throws MissingMandatoryTag if no DEST attribute is seen,
		/// while ToXml always writes it.
		/// </summary>
		protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST;
		public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Element text content; null writes an empty element body, and on parse it stays null
		/// unless the element has a body.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Each element written through this entry point is followed by a CR LF pair, which
		/// ToXmlInternal itself does not add.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Performance.TickStart();
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Diagnostics.DebuggerHidden]
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			{
				// Space estimate handed to Require before writing: fixed costs for tag brackets,
				// xsi:type, DEST, each attribute name and the type name, plus 8 per char of each
				// non-null string. With sTag "REF" and every optional field null it is
				// 5+3+8+22+5+5+8+19+9+69+12 = 165; setting m_S to "abc" adds 24.
				int iLength = 5 /* <Tag_> */ + sTag.Length + 8 /* xsi:type= */ + 22 /* " DEST="" */ + (5 + ((null == this.m_S) ? 0 : (this.m_S.Length * 8)))
			/* S */ + (5 + ((null == this.m_T) ? 0 : (this.m_T.Length * 8)))
			/* T */ + (8 + ((null == this.m_BASE) ? 0 : (this.m_BASE.Length * 8)))
			/* BASE */ + (19 + ((null == this.m_BLUEPRINT_VALUE) ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)))
			/* BLUEPRINT-VALUE */ + (9 + ((null == this.m_INDEX) ? 0 : (this.m_INDEX.Length * 8)))
			/* INDEX */ + 69 /* type name */ + 12 /* </Tag_> */ ;
				sbXml.Require((uint)iLength);
			}
			sbXml.Append((char)0x3c);
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// own type string, so an element already typed by its context stays without it.
			if (sType != "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF\"");
			}
			// m_DEST
			sbXml.Append(" DEST=\"");
			// Values of 1 or more are written as their decimal number; only values below 1 are
			// looked up in the label table, so DEST 0 writes table entry 0 and DEST 3 writes "3".
			if ((int)this.m_DEST >= (int)(SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)1)
			{
				sbXml.Append(((int)this.m_DEST).ToString());
			}
			else
			{
				sbXml.Append(LabelTables.ms_DEST_SWC_SERVICE_DEPENDENC[(int)this.m_DEST]);
			}
			// Closes the DEST value quote; the optional attributes below follow the same name,
			// value, quote pattern and are left out entirely when null.
			sbXml.Append((char)0x22);
			// m_S
			if (null != (m_S))
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append((char)0x22);
			}

			// m_T
			if (null != (m_T))
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append((char)0x22);
			}

			// m_BASE
			if (null != (m_BASE))
			{
				sbXml.Append(" BASE=\"");
				sbXml.Append(m_BASE);
				sbXml.Append((char)0x22);
			}

			// m_BLUEPRINT_VALUE
			if (null != (m_BLUEPRINT_VALUE))
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append(m_BLUEPRINT_VALUE);
				sbXml.Append((char)0x22);
			}

			// m_INDEX
			if (null != (m_INDEX))
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Append(m_INDEX);
				sbXml.Append((char)0x22);
			}

			// Ends the start tag; the element is always written with a separate end tag, never in
			// the self-closing form.
			sbXml.Append((char)0x3e);

			// m_Value
			if (null != (m_Value))
			{
				sbXml.Append(m_Value);
			}
			sbXml.__AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed by the using block; the flag telling whether a body was read is
		/// discarded, since the caller of this overload does not need it.
		/// </summary>
		public static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF FromXml(string sXml)
		{
			Performance.TickStart();
			using (SerializerXmlInfo s = new SerializerXmlInfo(sXml, "MAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF", false))
			{
				bool bDummy;
				return FromXml(s, out bDummy);
			}
		}

		/// <summary>
		/// Scans from the scanner's current position, just after the element name, through the
		/// attributes and, when present, the text body. bScanEndTag reports whether the body and
		/// end tag were consumed here.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		[System.Diagnostics.DebuggerStepThrough]
		internal unsafe static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF FromXml(SerializerXmlInfo s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF o = new DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FLAT_SWC_SERVICE_DEPENDENCY_REF();
			// One flag per attribute, so a repeated attribute raises DuplicateTag instead of
			// silently overwriting the earlier value.
			bool bExistTagDest = false;
			bool bExistTagS = false;
			bool bExistTagT = false;
			bool bExistTagBase = false;
			bool bExistTagBlueprintvalue = false;
			bool bExistTagIndex = false;
			for (; ; )
			{
				// Each pass starts a new attribute; m_sTagCurrent is set to the name about to be
				// tested before each check and cleared after the loop.
				s.ScanBegin();
				// 16 chars is the longest comparison below (BLUEPRINT-VALUE= read as four 8-byte
				// longs), so every test on this pass stays inside the buffer.
				s.Require(16);
				// The test first checks one distinctive char, then reads four UTF-16 chars as one
				// long and the '=' as a ushort, subtracts the expected values and ORs the
				// differences, so a single zero result means all chars matched.
				s.m_sTagCurrent = "DEST";
				// " DEST="
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == /*E*/ 0x45 && ((*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) - 23644254530502724L) | (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 4u) * 2)) - 61)) == 0)
				{
					// Moves past the five chars of the name and '=', leaving the index on the
					// quoted value.
					s.m_uIndex += 5;	// " DEST="
					if (bExistTagDest)
					{
						throw new XmlScanException(Error.DuplicateTag, "DEST", s.m_sRemain);
					}

					// ScanStringEnum maps the quoted value through the same label table that
					// ToXmlInternal uses when writing.
					o.m_DEST = (SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)s.ScanStringEnum(LabelTables.ms_DEST_SWC_SERVICE_DEPENDENC);
					bExistTagDest = true;
					continue;
				}
				// " S="
				s.m_sTagCurrent = "S";
				// A one-letter name plus '=' fits in one uint: the first char sits in the low 16
				// bits and '=' in the high 16 bits, read from the UTF-16 buffer in little-endian
				// order.
				if (*(uint*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == /*S*/ 0x53 + /*=*/ 0x3d * 65536u)
				{
					s.m_uIndex += 2;	// " S="
					if (bExistTagS)
					{
						throw new XmlScanException(Error.DuplicateTag, "S", s.m_sRemain);
					}

					o.m_S = s.ScanString();
					bExistTagS = true;
					continue;
				}
				// " T="
				s.m_sTagCurrent = "T";
				if (*(uint*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == /*T*/ 0x54 + /*=*/ 0x3d * 65536u)
				{
					s.m_uIndex += 2;	// " T="
					if (bExistTagT)
					{
						throw new XmlScanException(Error.DuplicateTag, "T", s.m_sRemain);
					}

					o.m_T = s.ScanString();
					bExistTagT = true;
					continue;
				}
				// " BASE="
				s.m_sTagCurrent = "BASE";
				// Same pattern as DEST with a different leading-char check and constant, and the
				// same skip of five chars.
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == /*A*/ 0x41 && ((*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) - 19422129879580738L) | (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 4u) * 2)) - 61)) == 0)
				{
					s.m_uIndex += 5;	// " BASE="
					if (bExistTagBase)
					{
						throw new XmlScanException(Error.DuplicateTag, "BASE", s.m_sRemain);
					}

					o.m_BASE = s.ScanString();
					bExistTagBase = true;
					continue;
				}
				// " BLUEPRINT-VALUE="
				s.m_sTagCurrent = "BLUEPRINT-VALUE";
				// Four longs cover all sixteen chars of the name and '=', matching the skip of 16
				// below.
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == /*L*/ 0x4c && ((*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) - 19422138470236226L) | (*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 4u) * 2)) - 21955361721417808L) | (*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 8u) * 2)) - 18296242856329300L) | (*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 12u) * 2)) - 17170269937664076L)) == 0)
				{
					s.m_uIndex += 16;	// " BLUEPRINT-VALUE="
					if (bExistTagBlueprintvalue)
					{
						throw new XmlScanException(Error.DuplicateTag, "BLUEPRINT-VALUE", s.m_sRemain);
					}

					o.m_BLUEPRINT_VALUE = s.ScanString();
					bExistTagBlueprintvalue = true;
					continue;
				}
				// " INDEX="
				s.m_sTagCurrent = "INDEX";
				// Five letters and '=' make six chars: a long covers the first four and a uint the
				// last two.
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == /*N*/ 0x4e && ((*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) - 19422065455923273L) | (*(uint*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 4u) * 2)) - 3997784u)) == 0)
				{
					s.m_uIndex += 6;	// " INDEX="
					if (bExistTagIndex)
					{
						throw new XmlScanException(Error.DuplicateTag, "INDEX", s.m_sRemain);
					}

					o.m_INDEX = s.ScanString();
					bExistTagIndex = true;
					continue;
				}
				// Either '>' or '/>' ends the start tag, so attribute scanning stops here.
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == '>' || (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == '/' && *(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == '>'))
				{
					break;
				}

				// Any attribute matched by none of the tests above is skipped, so unknown
				// attributes are tolerated and never stored.
				s.SkipXmlAttribut();
			}

			s.m_sTagCurrent = null;
			// DEST is checked only after every attribute has been read, so its position among the
			// attributes does not matter.
			if (bExistTagDest == false)
			{
				throw new XmlScanException(Error.MissingMandatoryTag, "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-FLAT-SWC-SERVICE-DEPENDENCY-REF", s.m_sRemain);
			}
			// '>' means the element has a body: it is consumed and the body is read below.
			if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == '>')
			{
				s.m_uIndex++;
				bScanEndTag = true;
			}
			else
			{
				// For '/>' the scanner's ScanEndTag result decides whether a body read follows.
				bScanEndTag = s.ScanEndTag();
			}

			if (bScanEndTag)
			{
				// The value is built from ScanString followed by ScanValue, and ScanEndDefault
				// then finishes the element.
				string sTag = s.ScanString();
				o.m_Value = sTag + s.ScanValue();
				s.ScanEndDefault();
			}
			else
			{
				// With no body, the scanner is reset to begin the next item.
				s.ScanBegin();
			}
			return o;
		}
	}

	/// <summary>
	/// Same layout and parse logic as the class above; only the DEST enum, its label table, the
	/// type string and the root name used by FromXml(string) differ.
	/// </summary>
	public class DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FUNCTION_REF : ARRefBase
	{
		protected DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM m_DEST;
		public DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Performance.TickStart();
			this.ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Diagnostics.DebuggerHidden]
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			{
				// Same estimate as the first class, except 30 is charged for DEST and 50 for the
				// shorter type name; with sTag "REF" and all optional fields null it comes to 153.
				int iLength = 5 /* <Tag_> */ + sTag.Length + 8 /* xsi:type= */ + 30 /* " DEST="" */ + (5 + ((null == this.m_S) ? 0 : (this.m_S.Length * 8)))
			/* S */ + (5 + ((null == this.m_T) ? 0 : (this.m_T.Length * 8)))
			/* T */ + (8 + ((null == this.m_BASE) ? 0 : (this.m_BASE.Length * 8)))
			/* BASE */ + (19 + ((null == this.m_BLUEPRINT_VALUE) ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)))
			/* BLUEPRINT-VALUE */ + (9 + ((null == this.m_INDEX) ? 0 : (this.m_INDEX.Length * 8)))
			/* INDEX */ + 50 /* type name */ + 12 /* </Tag_> */ ;
				sbXml.Require((uint)iLength);
			}
			sbXml.Append((char)0x3c);
			sbXml.Append(sTag);
			if (sType != "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-FUNCTION-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-FUNCTION-REF\"");
			}
			// m_DEST
			sbXml.Append(" DEST=\"");
			// As above, values of 1 or more are written as numbers, and only values below 1 go
			// through ms_DEST_DIAGNOSTIC_FUNCTION.
			if ((int)this.m_DEST >= (int)(DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM)1)
			{
				sbXml.Append(((int)this.m_DEST).ToString());
			}
			else
			{
				sbXml.Append(LabelTables.ms_DEST_DIAGNOSTIC_FUNCTION[(int)this.m_DEST]);
			}
			sbXml.Append((char)0x22);
			// m_S
			if (null != (m_S))
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append((char)0x22);
			}

			// m_T
			if (null != (m_T))
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append((char)0x22);
			}

			// m_BASE
			if (null != (m_BASE))
			{
				sbXml.Append(" BASE=\"");
				sbXml.Append(m_BASE);
				sbXml.Append((char)0x22);
			}

			// m_BLUEPRINT_VALUE
			if (null != (m_BLUEPRINT_VALUE))
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append(m_BLUEPRINT_VALUE);
				sbXml.Append((char)0x22);
			}

			// m_INDEX
			if (null != (m_INDEX))
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Append(m_INDEX);
				sbXml.Append((char)0x22);
			}

			sbXml.Append((char)0x3e);

			// m_Value
			if (null != (m_Value))
			{
				sbXml.Append(m_Value);
			}
			sbXml.__AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FUNCTION_REF FromXml(string sXml)
		{
			Performance.TickStart();
			// The scanner is opened with "MAPPED-FUNCTION-REF" as the root name instead of the
			// first class's name.
			using (SerializerXmlInfo s = new SerializerXmlInfo(sXml, "MAPPED-FUNCTION-REF", false))
			{
				bool bDummy;
				return FromXml(s, out bDummy);
			}
		}

		[System.Diagnostics.DebuggerHidden]
		[System.Diagnostics.DebuggerStepThrough]
		internal unsafe static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FUNCTION_REF FromXml(SerializerXmlInfo s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FUNCTION_REF o = new DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_FUNCTION_REF();
			bool bExistTagDest = false;
			bool bExistTagS = false;
			bool bExistTagT = false;
			bool bExistTagBase = false;
			bool bExistTagBlueprintvalue = false;
			bool bExistTagIndex = false;
			for (; ; )
			{
				s.ScanBegin();
				s.Require(16);
				s.m_sTagCurrent = "DEST";
				// " DEST="
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == /*E*/ 0x45 && ((*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) - 23644254530502724L) | (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 4u) * 2)) - 61)) == 0)
				{
					s.m_uIndex += 5;	// " DEST="
					if (bExistTagDest)
					{
						throw new XmlScanException(Error.DuplicateTag, "DEST", s.m_sRemain);
					}

					// Parses DEST through the same table that ToXmlInternal writes with, so
					// written labels read back to the same value.
					o.m_DEST = (DIAGNOSTIC_FUNCTION_IDENTIFIER__SUBTYPES_ENUM)s.ScanStringEnum(LabelTables.ms_DEST_DIAGNOSTIC_FUNCTION);
					bExistTagDest = true;
					continue;
				}
				// " S="
				s.m_sTagCurrent = "S";
				if (*(uint*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == /*S*/ 0x53 + /*=*/ 0x3d * 65536u)
				{
					s.m_uIndex += 2;	// " S="
					if (bExistTagS)
					{
						throw new XmlScanException(Error.DuplicateTag, "S", s.m_sRemain);
					}

					o.m_S = s.ScanString();
					bExistTagS = true;
					continue;
				}
				// " T="
				s.m_sTagCurrent = "T";
				if (*(uint*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == /*T*/ 0x54 + /*=*/ 0x3d * 65536u)
				{
					s.m_uIndex += 2;	// " T="
					if (bExistTagT)
					{
						throw new XmlScanException(Error.DuplicateTag, "T", s.m_sRemain);
					}

					o.m_T = s.ScanString();
					bExistTagT = true;
					continue;
				}
				// " BASE="
				s.m_sTagCurrent = "BASE";
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == /*A*/ 0x41 && ((*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) - 19422129879580738L) | (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 4u) * 2)) - 61)) == 0)
				{
					s.m_uIndex += 5;	// " BASE="
					if (bExistTagBase)
					{
						throw new XmlScanException(Error.DuplicateTag, "BASE", s.m_sRemain);
					}

					o.m_BASE = s.ScanString();
					bExistTagBase = true;
					continue;
				}
				// " BLUEPRINT-VALUE="
				s.m_sTagCurrent = "BLUEPRINT-VALUE";
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == /*L*/ 0x4c && ((*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) - 19422138470236226L) | (*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 4u) * 2)) - 21955361721417808L) | (*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 8u) * 2)) - 18296242856329300L) | (*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 12u) * 2)) - 17170269937664076L)) == 0)
				{
					s.m_uIndex += 16;	// " BLUEPRINT-VALUE="
					if (bExistTagBlueprintvalue)
					{
						throw new XmlScanException(Error.DuplicateTag, "BLUEPRINT-VALUE", s.m_sRemain);
					}

					o.m_BLUEPRINT_VALUE = s.ScanString();
					bExistTagBlueprintvalue = true;
					continue;
				}
				// " INDEX="
				s.m_sTagCurrent = "INDEX";
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == /*N*/ 0x4e && ((*(long*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) - 19422065455923273L) | (*(uint*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 4u) * 2)) - 3997784u)) == 0)
				{
					s.m_uIndex += 6;	// " INDEX="
					if (bExistTagIndex)
					{
						throw new XmlScanException(Error.DuplicateTag, "INDEX", s.m_sRemain);
					}

					o.m_INDEX = s.ScanString();
					bExistTagIndex = true;
					continue;
				}
				if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == '>' || (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == '/' && *(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 1u) * 2)) == '>'))
				{
					break;
				}

				s.SkipXmlAttribut();
			}

			s.m_sTagCurrent = null;
			// Missing DEST fails with this class's own type string in the error.
			if (bExistTagDest == false)
			{
				throw new XmlScanException(Error.MissingMandatoryTag, "DIAGNOSTIC-FIM-FUNCTION-MAPPINGMAPPED-FUNCTION-REF", s.m_sRemain);
			}
			if (*(ushort*)(((byte*)s.m_pbBuffer) + ((s.m_uIndex + 0u) * 2)) == '>')
			{
				s.m_uIndex++;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			if (bScanEndTag)
			{
				string sTag = s.ScanString();
				o.m_Value = sTag + s.ScanValue();
				s.ScanEndDefault();
			}
			else
			{
				s.ScanBegin();
			}
			return o;
		}
	}
}
