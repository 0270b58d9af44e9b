/*
 * Maps a DIAGNOSTIC-ROUTINE-NEEDS XML element to and from an object. The object's six own
 * properties, plus members inherited from ARIdentifiable, each hold one optional child element.
 * ToXml and WriteXml emit the start tag with its S, T and UUID attributes, then each non-null
 * child in a fixed order through that child's own ToXml, then the end tag. FromXml moves a native
 * scanner cursor forward: it reads the attributes, then tries each child element once in the same
 * fixed order, hands the cursor to the child type's FromXml, and checks the matching end tag
 * afterwards. The scanner's cursor, depth counter and tag-name stack are shared state that every
 * step advances and then restores.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The child order in WriteXml and in the parsing FromXml is the same sequence. A new child
	/// must be added at the same position in both, or written files will not read back into the
	/// same fields.
	/// </summary>
	public class DIAGNOSTIC_ROUTINE_NEEDS : ARIdentifiable
	{
		/// <summary>
		/// Null means SHORT-NAME-FRAGMENTS is neither written by WriteXml nor found by FromXml.
		/// </summary>
		protected DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS
			m_SHORT_NAME_FRAGMENTS;

		public DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS
			SHORT_NAME_FRAGMENTS
		{
			get{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		/// Stays null when the AUDIENCES element is absent from the parsed input.
		/// </summary>
		protected DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES m_AUDIENCES;

		public DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES AUDIENCES
		{
			get{
				return m_AUDIENCES;
			}
			set{
				m_AUDIENCES = value;
			}
		}

		/// <summary>
		/// Filled only when a DIAG-REQUIREMENT element appears after AUDIENCES and before
		/// SECURITY-ACCESS-LEVEL.
		/// </summary>
		protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;

		public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
		{
			get{
				return m_DIAG_REQUIREMENT;
			}
			set{
				m_DIAG_REQUIREMENT = value;
			}
		}

		/// <summary>
		/// Shares its type with RID_NUMBER, so only element position and tag name tell the two
		/// apart.
		/// </summary>
		protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;

		public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
		{
			get{
				return m_SECURITY_ACCESS_LEVEL;
			}
			set{
				m_SECURITY_ACCESS_LEVEL = value;
			}
		}

		/// <summary>
		/// Parsed by DIAGNOSTIC_ROUTINE_TYPE_ENUM.FromXml from the DIAG-ROUTINE-TYPE element.
		/// </summary>
		protected DIAGNOSTIC_ROUTINE_TYPE_ENUM m_DIAG_ROUTINE_TYPE;

		public DIAGNOSTIC_ROUTINE_TYPE_ENUM DIAG_ROUTINE_TYPE
		{
			get{
				return m_DIAG_ROUTINE_TYPE;
			}
			set{
				m_DIAG_ROUTINE_TYPE = value;
			}
		}

		/// <summary>
		/// Last child in both write and read order.
		/// </summary>
		protected POSITIVE_INTEGER m_RID_NUMBER;

		public POSITIVE_INTEGER RID_NUMBER
		{
			get{
				return m_RID_NUMBER;
			}
			set{
				m_RID_NUMBER = value;
			}
		}

		/// <summary>
		/// Public write entry: it calls VToolbox.INSTANCE.require() before any output, then
		/// WriteXml. It finishes with CRLF so the next sibling begins on a new line.
		/// </summary>
		public override void ToXml(
			XmlStreamWriter sbXml,
			string sTag,
			string sType
		){
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(
				sbXml,
				sTag,
				sType
			);
			
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(
			XmlStreamWriter sbXml,
			string sTag,
			string sType
		){
			// Estimates the buffer growth from the tag and attribute lengths. For example, sTag
			// "DIAGNOSTIC-ROUTINE-NEEDS" (24 chars), null S and T, and a 36-character UUID give
			// 5+24+5+5+8+288+24+12 = 371.
			int dwLen =
				5 + sTag.Length +
				5 + (m_S==null ? 0 : m_S.Length * 8) +
				5 + (m_T==null ? 0 : m_T.Length * 8) +
				8 + (m_UUID==null ? 0 : m_UUID.Length * 8) +
				24 + 12;
			// Reserves the estimate once, before any Write calls for this element; children
			// reserve their own space through their ToXml.
			sbXml.AddCapacity((uint)dwLen);
			
			sbXml.Write('<');
			sbXml.Write(sTag);

			// The xsi:type attribute is added only when the caller's expected type name differs. A
			// caller that passes "DIAGNOSTIC-ROUTINE-NEEDS" gets a bare tag.
			if (sType != "DIAGNOSTIC-ROUTINE-NEEDS")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-ROUTINE-NEEDS\"");
			}
			// Each attribute is optional and is written only when non-null; values go through
			// WriteAttribute rather than the raw Write used for fixed text.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttribute(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttribute(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttribute(m_UUID);
				sbXml.Write('"');
			}
			// Closes the start tag and breaks the line, so even an element with no children gets a
			// separate end tag.
			sbXml.Write('>', '\r', '\n');
			
			// Children follow in a fixed order, and each is given its tag name and, for most, its
			// type name. Null children are skipped, so nothing is emitted for them.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(
					sbXml,
					"SHORT-NAME",
					"IDENTIFIER"
				);
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT_NAME_FRAGMENTS, ANNOTATIONS and AUDIENCES are called with the tag name
				// only.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,
					"SHORT-NAME-FRAGMENTS"
				);
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(
					sbXml,
					"LONG-NAME",
					"MULTILANGUAGE-LONG-NAME"
				);
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(
					sbXml,
					"DESC",
					"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"
				);
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(
					sbXml,
					"CATEGORY",
					"CATEGORY-STRING"
				);
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(
					sbXml,
					"ADMIN-DATA",
					"ADMIN-DATA"
				);
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml,
					"INTRODUCTION", "DOCUMENTATION-BLOCK"
				);
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"
				);
			}
			if (m_AUDIENCES != null)
			{
				m_AUDIENCES.ToXml(sbXml, "AUDIENCES"
				);
			}
			if (m_DIAG_REQUIREMENT != null)
			{
				m_DIAG_REQUIREMENT.ToXml(sbXml,
					"DIAG-REQUIREMENT",
					"DIAG-REQUIREMENT-ID-STRING"
				);
			}
			if (m_SECURITY_ACCESS_LEVEL != null)
			{
				m_SECURITY_ACCESS_LEVEL.ToXml(sbXml,
					"SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER"
				);
			}
			if (m_DIAG_ROUTINE_TYPE != null)
			{
				m_DIAG_ROUTINE_TYPE.ToXml(sbXml,
					"DIAG-ROUTINE-TYPE",
					"DIAGNOSTIC-ROUTINE-TYPE-ENUM"
				);
			}
			if (m_RID_NUMBER != null)
			{
				m_RID_NUMBER.ToXml(
					sbXml,
					"RID-NUMBER",
					"POSITIVE-INTEGER"
				);
			}
			// Closes with the same sTag used for the start tag.
			sbXml.EndElement(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root is expected to be DIAGNOSTIC-ROUTINE-NEEDS and returns
		/// the object. The end-tag flag from the inner parse is dropped.
		/// </summary>
		public static DIAGNOSTIC_ROUTINE_NEEDS FromXml(string sXml)
		{
			DIAGNOSTIC_ROUTINE_NEEDS obj = null;
			bool bScanEndTag = false;
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner after parsing, including when an
			// XmlScanException escapes.
			using(XmlScan s = new XmlScan(sXml,
				"DIAGNOSTIC-ROUTINE-NEEDS", false))
			{
				obj = FromXml(s, out bScanEndTag);
			}
			
			return obj;
		}

		/// <summary>
		/// Expects the cursor inside the start tag, just past the element name, which is where the
		/// child calls below leave it. bScanEndTag tells the caller whether it must still check an
		/// end tag.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ROUTINE_NEEDS FromXml(
			XmlScan s,
			out bool bScanEndTag
		){
			DIAGNOSTIC_ROUTINE_NEEDS obj =
				new DIAGNOSTIC_ROUTINE_NEEDS();
			// One flag per known attribute; a second occurrence of the same attribute throws
			// DoubleAttribute instead of overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			while(true)
			{
				// Each pass skips comments and requests buffered data before the multi-byte reads
				// at the cursor.
				s.PassComments();
				s.AddCapacity( 5 );
				s.Name = "S";
				// On a match the cursor moves past the name and equals sign, and GetAttributeValue
				// reads the value and advances past it.
				if ( *(uint*)(s.pData + s.pI) == 3997779u ) // 'S='
				{
					s.pI += 2;
					
					if (bS)
					{
						throw new XmlScanException(Error.DoubleAttribute,
						"S", s.FileName);
					}
					obj.m_S = s.GetAttributeValue( );
					bS = true;
				}
				else
				{
					s.Name = "T";
					if ( *(uint*)(s.pData + s.pI) == 3997780u ) // 'T='
					{
						s.pI += 2;
						
						if (bT)
						{
							throw new XmlScanException(Error.DoubleAttribute,
							"T", s.FileName);
						}
						obj.m_T = s.GetAttributeValue( );
						bT = true;
					}
					else
					{
						s.Name = "UUID";
						// The narrow read and the two ORed differences must all hold for a match,
						// so one zero test covers the whole name.
						if ( *(ushort*)(s.pData + s.pI) == 85 &&
							(*(long*)(s.pData + s.pI) - 19140611954507861L |
							(long)(uint)(*(ushort*)(s.pData + s.pI + 4) - 61)) == 0L ) // 'UUID='
						{
							s.pI += 5;
							
							if (bUUID)
							{
								throw new XmlScanException(Error.DoubleAttribute,
								"UUID", s.FileName);
							}
							obj.m_UUID = s.GetAttributeValue( );
							bUUID = true;
						}
						else if ( *(ushort*)(s.pData + s.pI) == '>' ||
								*(ushort*)(s.pData + s.pI) == '/' &&
								*(ushort*)(s.pData + s.pI + 1) == '>')
						{
							break;
						}
						else
						{
							// Any other attribute is skipped, so unknown attributes are ignored
							// rather than rejected.
							s.SkipAttribute();
						}
					}
				}
			} // while(true)

			// Name is set to each attribute tried in turn and cleared once the attribute area is
			// done.
			s.Name = null;

			// A plain '>' means content follows, so the flag stays true. Otherwise the flag takes
			// whatever SkipToTagEnd returns.
			bScanEndTag = true;
			if ( *(ushort*)(s.pData + s.pI) == '>' )
			{
				s.pI++;
			}
			else
			{
				bScanEndTag = s.SkipToTagEnd();
			}
			// When the flag is false, no children are read, every child property stays null, and
			// the caller skips its end-tag check.
			if (bScanEndTag)
			{
			s.PassComments();
			// Each child slot pushes its name onto the scanner's stack one level deeper and pops
			// it with depth-- afterwards, whether or not the element matched.
			s.depth++;
			s.stack[s.depth] = "SHORT-NAME";
			s.AddCapacity( 12 );
			// SHORT-NAME is the only required child. The start-tag test ORs the differences of
			// several wide reads against constants, so it is zero only on an exact name match;
			// s.Get must also succeed. Anything else throws WrongElementFound.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 72 &&
					(*(long*)(s.pData + s.pI + 1) - 23081287397408851L |
					*(long*)(s.pData + s.pI + 5) - 18296208496590932L |
					(long)(uint)(*(uint*)(s.pData + s.pI + 9) - 4522061u)) == 0L &&
					s.Get(11) )
			{
				s.pI += 11;
				bool bScan;
				obj.m_SHORT_NAME =
					ValreRex.ASLL.IDENTIFIER.FromXml(s,
					out bScan);
				// The end tag is checked only when the child's FromXml reports that it stopped
				// before one. The same constants are compared two positions later, and a mismatch
				// raises StartElementEndError.
				if (bScan)
				{
					s.AddCapacity( 13 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 23081287397408851L |
						*(long*)(s.pData + s.pI + 6) - 18296208496590932L |
						(long)(uint)(*(uint*)(s.pData + s.pI + 10) - 4522061u)) != 0L )
					{
						s.StartElementEndError("SHORT-NAME");
					}
					s.pI += 12;
					// After the end-tag name, only '>' is accepted; anything else goes to
					// EndElementError.
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			else
			{
				throw new XmlScanException(Error.
					WrongElementFound, "SHORT-NAME",
					s.FileName);
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "SHORT-NAME-FRAGMENTS";
			s.AddCapacity( 22 );
			// From here on every child is optional: a failed match leaves the field null and
			// parsing moves to the next slot. Elements must therefore arrive in this exact order.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 72 &&
					(*(long*)(s.pData + s.pI + 1) - 23081287397408851L |
					*(long*)(s.pData + s.pI + 5) - 18296208496590932L |
					*(long*)(s.pData + s.pI + 9) - 19703441647796301L |
					*(long*)(s.pData + s.pI + 13) - 21673878153658450L |
					*(long*)(s.pData + s.pI + 17) - 23362783849349189L) == 0L &&
					s.Get(21) )
			{
				s.pI += 21;
				bool bScan;
				obj.m_SHORT_NAME_FRAGMENTS =
					ValreRex.ASLL.DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s,
					out bScan);
				// Same end-tag handling as SHORT-NAME, widened to the longer name.
				if (bScan)
				{
					s.AddCapacity( 23 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 23081287397408851L |
						*(long*)(s.pData + s.pI + 6) - 18296208496590932L |
						*(long*)(s.pData + s.pI + 10) - 19703441647796301L |
						*(long*)(s.pData + s.pI + 14) - 21673878153658450L |
						*(long*)(s.pData + s.pI + 18) - 23362783849349189L) != 0L )
					{
						s.StartElementEndError("SHORT-NAME-FRAGMENTS");
					}
					s.pI += 22;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "LONG-NAME";
			s.AddCapacity( 11 );
			// LONG-NAME is read by MULTILANGUAGE_LONG_NAME.FromXml.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 79 &&
					(*(long*)(s.pData + s.pI + 1) - 19985058359083084L |
					*(long*)(s.pData + s.pI + 5) - 21673852384706605L |
					(long)(uint)(*(ushort*)(s.pData + s.pI + 9) - 69)) == 0L &&
					s.Get(10) )
			{
				s.pI += 10;
				bool bScan;
				obj.m_LONG_NAME =
					ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 12 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 19985058359083084L |
						*(long*)(s.pData + s.pI + 6) - 21673852384706605L |
						(long)(uint)(*(ushort*)(s.pData + s.pI + 10) - 69)) != 0L )
					{
						s.StartElementEndError("LONG-NAME");
					}
					s.pI += 11;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "DESC";
			s.AddCapacity( 6 );
			// DESC is the shortest name, so a single wide read plus the two narrow tests decide
			// the match.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 69 &&
					*(long*)(s.pData + s.pI + 1) - 18859179926421572L == 0L &&
					s.Get(5) )
			{
				s.pI += 5;
				bool bScan;
				obj.m_DESC =
					ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 7 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 18859179926421572L) != 0L )
					{
						s.StartElementEndError("DESC");
					}
					s.pI += 6;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "CATEGORY";
			s.AddCapacity( 10 );
			// CATEGORY holds a CATEGORY_STRING.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 65 &&
					(*(long*)(s.pData + s.pI + 1) - 19422134174548035L |
					*(long*)(s.pData + s.pI + 5) - 25051625119744071L) == 0L &&
					s.Get(9) )
			{
				s.pI += 9;
				bool bScan;
				obj.m_CATEGORY =
					ValreRex.ASLL.CATEGORY_STRING.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 11 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 19422134174548035L |
						*(long*)(s.pData + s.pI + 6) - 25051625119744071L) != 0L )
					{
						s.StartElementEndError("CATEGORY");
					}
					s.pI += 10;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "ADMIN-DATA";
			s.AddCapacity( 12 );
			// ADMIN-DATA is read by the ADMIN_DATA type.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 68 &&
					(*(long*)(s.pData + s.pI + 1) - 20548004016816193L |
					*(long*)(s.pData + s.pI + 5) - 18296165546917966L |
					(long)(uint)(*(uint*)(s.pData + s.pI + 9) - 4259924u)) == 0L &&
					s.Get(11) )
			{
				s.pI += 11;
				bool bScan;
				obj.m_ADMIN_DATA =
					ValreRex.ASLL.ADMIN_DATA.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 13 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 20548004016816193L |
						*(long*)(s.pData + s.pI + 6) - 18296165546917966L |
						(long)(uint)(*(uint*)(s.pData + s.pI + 10) - 4259924u)) != 0L )
					{
						s.StartElementEndError("ADMIN-DATA");
					}
					s.pI += 12;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "INTRODUCTION";
			s.AddCapacity( 14 );
			// INTRODUCTION is read as a DOCUMENTATION_BLOCK.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 78 &&
					(*(long*)(s.pData + s.pI + 1) - 23081308872638537L |
					*(long*)(s.pData + s.pI + 5) - 18859188516290639L |
					*(long*)(s.pData + s.pI + 9) - 21955387490631764L) == 0L &&
					s.Get(13) )
			{
				s.pI += 13;
				bool bScan;
				obj.m_INTRODUCTION =
					ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 15 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 23081308872638537L |
						*(long*)(s.pData + s.pI + 6) - 18859188516290639L |
						*(long*)(s.pData + s.pI + 10) - 21955387490631764L) != 0L )
					{
						s.StartElementEndError("INTRODUCTION");
					}
					s.pI += 14;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "ANNOTATIONS";
			s.AddCapacity( 13 );
			// ANNOTATIONS is read by the ANNOTATIONS type.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 78 &&
					(*(long*)(s.pData + s.pI + 1) - 22236858172702785L |
					*(long*)(s.pData + s.pI + 5) - 20548034081390676L |
					(long)(uint)(*(uint*)(s.pData + s.pI + 9) - 5111887u) |
					(long)(uint)(*(ushort*)(s.pData + s.pI + 11) - 83)) == 0L &&
					s.Get(12) )
			{
				s.pI += 12;
				bool bScan;
				obj.m_ANNOTATIONS =
					ValreRex.ASLL.ANNOTATIONS.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 14 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 22236858172702785L |
						*(long*)(s.pData + s.pI + 6) - 20548034081390676L |
						(long)(uint)(*(uint*)(s.pData + s.pI + 10) - 5111887u) |
						(long)(uint)(*(ushort*)(s.pData + s.pI + 12) - 83)) != 0L )
					{
						s.StartElementEndError("ANNOTATIONS");
					}
					s.pI += 13;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "AUDIENCES";
			s.AddCapacity( 11 );
			// AUDIENCES uses the nested DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES parser.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 85 &&
					(*(long*)(s.pData + s.pI + 1) - 20547965363224641L |
					*(long*)(s.pData + s.pI + 5) - 19422061160955973L |
					(long)(uint)(*(ushort*)(s.pData + s.pI + 9) - 83)) == 0L &&
					s.Get(10) )
			{
				s.pI += 10;
				bool bScan;
				obj.m_AUDIENCES =
					ValreRex.ASLL.DIAGNOSTIC_ROUTINE_NEEDSAUDIENCES.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 12 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 20547965363224641L |
						*(long*)(s.pData + s.pI + 6) - 19422061160955973L |
						(long)(uint)(*(ushort*)(s.pData + s.pI + 10) - 83)) != 0L )
					{
						s.StartElementEndError("AUDIENCES");
					}
					s.pI += 11;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "DIAG-REQUIREMENT";
			s.AddCapacity( 18 );
			// DIAG-REQUIREMENT is read as a DIAG_REQUIREMENT_ID_STRING.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 73 &&
					(*(long*)(s.pData + s.pI + 1) - 19985002524115012L |
					*(long*)(s.pData + s.pI + 5) - 22799769471680557L |
					*(long*)(s.pData + s.pI + 9) - 19422125585137749L |
					*(long*)(s.pData + s.pI + 13) - 23644233055666253L) == 0L &&
					s.Get(17) )
			{
				s.pI += 17;
				bool bScan;
				obj.m_DIAG_REQUIREMENT =
					ValreRex.ASLL.DIAG_REQUIREMENT_ID_STRING.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 19 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 19985002524115012L |
						*(long*)(s.pData + s.pI + 6) - 22799769471680557L |
						*(long*)(s.pData + s.pI + 10) - 19422125585137749L |
						*(long*)(s.pData + s.pI + 14) - 23644233055666253L) != 0L )
					{
						s.StartElementEndError("DIAG-REQUIREMENT");
					}
					s.pI += 18;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "SECURITY-ACCESS-LEVEL";
			s.AddCapacity( 23 );
			// Parsed by POSITIVE_INTEGER.FromXml, the same parser used for RID-NUMBER below.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 69 &&
					(*(long*)(s.pData + s.pI + 1) - 23925660787736659L |
					*(long*)(s.pData + s.pI + 5) - 25051633709285458L |
					*(long*)(s.pData + s.pI + 9) - 18859111206682669L |
					*(long*)(s.pData + s.pI + 13) - 12666730439704645L |
					*(long*)(s.pData + s.pI + 17) - 19422142764744780L |
					(long)(uint)(*(ushort*)(s.pData + s.pI + 21) - 76)) == 0L &&
					s.Get(22) )
			{
				s.pI += 22;
				bool bScan;
				obj.m_SECURITY_ACCESS_LEVEL =
					ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 24 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 23925660787736659L |
						*(long*)(s.pData + s.pI + 6) - 25051633709285458L |
						*(long*)(s.pData + s.pI + 10) - 18859111206682669L |
						*(long*)(s.pData + s.pI + 14) - 12666730439704645L |
						*(long*)(s.pData + s.pI + 18) - 19422142764744780L |
						(long)(uint)(*(ushort*)(s.pData + s.pI + 22) - 76)) != 0L )
					{
						s.StartElementEndError("SECURITY-ACCESS-LEVEL");
					}
					s.pI += 23;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "DIAG-ROUTINE-TYPE";
			s.AddCapacity( 19 );
			// DIAG-ROUTINE-TYPE is read by DIAGNOSTIC_ROUTINE_TYPE_ENUM.FromXml.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 73 &&
					(*(long*)(s.pData + s.pI + 1) - 19985002524115012L |
					*(long*)(s.pData + s.pI + 5) - 23925712328196141L |
					*(long*)(s.pData + s.pI + 9) - 19422108405268564L |
					*(long*)(s.pData + s.pI + 13) - 22518380394446893L |
					(long)(uint)(*(ushort*)(s.pData + s.pI + 17) - 69)) == 0L &&
					s.Get(18) )
			{
				s.pI += 18;
				bool bScan;
				obj.m_DIAG_ROUTINE_TYPE =
					ValreRex.ASLL.DIAGNOSTIC_ROUTINE_TYPE_ENUM.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 20 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 19985002524115012L |
						*(long*)(s.pData + s.pI + 6) - 23925712328196141L |
						*(long*)(s.pData + s.pI + 10) - 19422108405268564L |
						*(long*)(s.pData + s.pI + 14) - 22518380394446893L |
						(long)(uint)(*(ushort*)(s.pData + s.pI + 18) - 69)) != 0L )
					{
						s.StartElementEndError("DIAG-ROUTINE-TYPE");
					}
					s.pI += 19;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			s.PassComments();
			s.depth++;
			s.stack[s.depth] = "RID-NUMBER";
			s.AddCapacity( 12 );
			// RID-NUMBER is the final slot; no further children are tried after it.
			if ( *(ushort*)(s.pData + s.pI) == 60 &&
					*(ushort*)(s.pData + s.pI + 2) == 73 &&
					(*(long*)(s.pData + s.pI + 1) - 12666666014539858L |
					*(long*)(s.pData + s.pI + 5) - 18577679180955726L |
					(long)(uint)(*(uint*)(s.pData + s.pI + 9) - 5374021u)) == 0L &&
					s.Get(11) )
			{
				s.pI += 11;
				bool bScan;
				obj.m_RID_NUMBER =
					ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s,
					out bScan);
				if (bScan)
				{
					s.AddCapacity( 13 );
					if ( ((long)(uint)(*(uint*)(s.pData + s.pI) - 3080252u) |
						*(long*)(s.pData + s.pI + 2) - 12666666014539858L |
						*(long*)(s.pData + s.pI + 6) - 18577679180955726L |
						(long)(uint)(*(uint*)(s.pData + s.pI + 10) - 5374021u)) != 0L )
					{
						s.StartElementEndError("RID-NUMBER");
					}
					s.pI += 12;
					if ( *(ushort*)(s.pData + s.pI) == '>' )
					{
						s.pI++;
					}
					else
					{
						s.EndElementError();
					}
				}
			}
			s.depth--;
			// Skips trailing comments so the caller's end-tag check starts at the next tag.
			s.PassComments();
			}
			else
			{
				// Even with no content to read, comments after the tag are still passed.
				s.PassComments();
			}
			// Returns the object even when only SHORT-NAME was found; absent optional children
			// stay null.
			return obj;
		}
	}
}
