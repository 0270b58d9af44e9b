/*
 * Maps two reference element types to and from XML. Each type keeps a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element's
 * text in Value. ToXmlCore reserves writer space and then writes the start tag, the attributes and
 * the text before closing the tag. FromXml reads the attributes in a loop until the start tag
 * ends, then reads the content. Both types follow the same steps and differ only in the DEST enum,
 * its name table and the type name.
 */
using XmlTokenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF;
namespace ValreRex.ASLL
{
	using System;
	using System.Linq;
	using ValreRex.Xml.Helper;

	#pragma warning disable CA1017 // Mark assemblies with CLSCompliantAttribute
	#pragma warning disable CA1810 // Initialize reference type static fields inline

	#region Schema Classes

	public unsafe partial class DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Required on input: FromXml throws MissingField when the DEST attribute is absent, and
		/// ToXmlCore always writes a DEST attribute.
		/// </summary>
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; null means ToXmlCore writes no text between the start and end tags.
		/// </summary>
		protected String m_Value;


		public TRACEABLE__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }

		public String Value { get => this.m_Value; set => this.m_Value = value; }

		/// <summary>
		/// Adds a CR LF after the element; ToXmlCore writes the same element without the line
		/// break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			this.ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}


		internal void ToXmlCore(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Fixed text costs are added to eight units per character of each non-null optional
			// string. For example, with sTag "REF" and all optional strings null this is
			// 5+3+8+33+5+5+8+19+9+49+12 = 156.
			Int32 iExpectedSize = 5 + sTag.Length + 8 + 33 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 49 + 12;
			sbXml.EnsureCapacity((UInt32)iExpectedSize);


			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this one, so a reader can recognise the concrete type.
			if (sType != "DOCUMENT-ELEMENT-SCOPECUSTOM-DOCUMENT-ELEMENT-REF")
			{
				sbXml.Append(" xsi:type=\"DOCUMENT-ELEMENT-SCOPECUSTOM-DOCUMENT-ELEMENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// DEST values of 18 or more are not looked up in the name table, which leaves the
			// attribute empty as DEST="".
			if ((Int32)this.m_DEST < 18)
			{
				sbXml.AppendRaw(EnumNames.TraceableSubtypes[(Int32)this.m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when its string is non-null, so an empty
			// string still produces an attribute with an empty value.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.ToXml(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.ToXml(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.ToXml(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.ToXml(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.ToXml(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.ToXml(this.m_Value);
			}
			sbXml.EndTag(sTag);
		}


		/// <summary>
		/// Creates a scanner over the whole string for this tag name, parses one element, and
		/// disposes the scanner when the using block ends; the end-tag flag is discarded.
		/// </summary>
		public static DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF FromXml(String sXml)
		{
			using (XmlTokenScanner s = new XmlTokenScanner(sXml, "CUSTOM-DOCUMENT-ELEMENT-REF", false))
			{
				Boolean bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}


		/// <summary>
		/// Leaves the cursor past the element and any whitespace after it. bScanEndTag tells the
		/// caller whether text and a close tag were read for this element.
		/// </summary>
		internal static DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF FromXml(XmlTokenScanner s, out Boolean bScanEndTag)
		{
			DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF r = new DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF();
			Boolean bSeenDEST = false;
			Boolean bSeenS = false;
			Boolean bSeenT = false;
			Boolean bSeenBASE = false;
			Boolean bSeenBLUEPRINT_VALUE = false;
			Boolean bSeenINDEX = false;

			while (true)
			{
				s.SkipWhitespace();
				// The widest check below reads sixteen positions past the cursor (an 8-byte read
				// at offset 12), so this much input must be available before any comparison.
				s.EnsureRemaining(16);


				// Setting the attribute name before each test lets a DuplicateField exception name
				// the attribute that was being matched.
				s.sLastId = "DEST";
				// The first test is a single character, which rejects most non-matches cheaply.
				// The 64-bit read then compares four positions at once, and the '=' test at offset
				// 4 makes sure the name is not the prefix of a longer one.
				if ((s.pX[s.lIx + 1] == 'E') && (*(Int64*)(s.pX + s.lIx) == 0x0054005300450044L) && (s.pX[s.lIx + 4] == '='))
				{
					s.lIx += 5;
					// The cursor has already moved past the name, so a duplicate throws. The first
					// occurrence is kept only when no later one follows.
					if (bSeenDEST)
					{
						throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
					}
					r.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.ScanEnumVal(EnumNames.TraceableSubtypes);
					bSeenDEST = true;
				}
				else
				{
					s.sLastId = "S";
					if (*(UInt32*)(s.pX + s.lIx) == 0x003D0053u)
					{
						s.lIx += 2;
						if (bSeenS)
						{
							throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
						}
						r.m_S = s.ScanString();
						bSeenS = true;
					}
					else
					{
						s.sLastId = "T";
						if (*(UInt32*)(s.pX + s.lIx) == 0x003D0054u)
						{
							s.lIx += 2;
							if (bSeenT)
							{
								throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
							}
							r.m_T = s.ScanString();
							bSeenT = true;
						}
						else
						{
							s.sLastId = "BASE";
							if ((s.pX[s.lIx + 1] == 'A') && (*(Int64*)(s.pX + s.lIx) == 0x0045005300410042L) && (s.pX[s.lIx + 4] == '='))
							{
								s.lIx += 5;
								if (bSeenBASE)
								{
									throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
								}
								r.m_BASE = s.ScanString();
								bSeenBASE = true;
							}
							else
							{
								s.sLastId = "BLUEPRINT-VALUE";
								if ((s.pX[s.lIx + 1] == 'L') && (*(Int64*)(s.pX + s.lIx) == 0x00450055004C0042L) && (*(Int64*)(s.pX + s.lIx + 4) == 0x004E004900520050L) && (*(Int64*)(s.pX + s.lIx + 8) == 0x00410056002D0054L) && (*(Int64*)(s.pX + s.lIx + 12) == 0x003D00450055004CL))
								{
									s.lIx += 16;
									if (bSeenBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
									}
									r.m_BLUEPRINT_VALUE = s.ScanString();
									bSeenBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sLastId = "INDEX";
									if ((s.pX[s.lIx + 1] == 'N') && (*(Int64*)(s.pX + s.lIx) == 0x00450044004E0049L) && (*(UInt32*)(s.pX + s.lIx + 4) == 0x003D0058u))
									{
										s.lIx += 6;
										if (bSeenINDEX)
										{
											throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
										}
										r.m_INDEX = s.ScanString();
										bSeenINDEX = true;
									}
									else
									{
										// Only '>' or '/>' ends the loop; the tag character is
										// left at the cursor so it can be inspected after the
										// loop.
										if (s.pX[s.lIx] == '>')
										{
											break;
										}
										if ((s.pX[s.lIx] == '/') && (s.pX[s.lIx + 1] == '>'))
										{
											break;
										}
										else
										{
											// Unrecognised attributes are skipped rather than
											// rejected, so unknown attributes in the input are
											// tolerated.
											s.SkipItem();
										}
									}
								}
							}
						}
					}
				}
			}
			// Cleared so that any later scanner error does not report an attribute name. The
			// missing-DEST exception names the element type instead.
			s.sLastId = null;
			if (!bSeenDEST)
			{
				throw new XmlScanException(Error.MissingField, "DOCUMENT-ELEMENT-SCOPECUSTOM-DOCUMENT-ELEMENT-REF", s.sXml);
			}
			// After '>', the element has content, so the flag stays true and the cursor moves past
			// the bracket. After '/>', ScanEndTag decides whether content follows.
			bScanEndTag = true;
			if (s.pX[s.lIx] == '>')
			{
				s.lIx++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				String sText = s.ScanElementText();
				// Value holds the element text followed by what ScanCloseTag returns.
				r.m_Value = String.Concat(sText, s.ScanCloseTag());
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return r;
		}
	}

	/// <summary>
	/// Same layout and parsing as the type above, but DEST uses a different subtype enum and name
	/// table with a bound of 10.
	/// </summary>
	public unsafe class DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF : ARRefBase
	{
		protected DATA_FORMAT_ELEMENT_REFERENCE__SUBTYPES_ENUM m_DEST;
		protected String m_Value;


		public DATA_FORMAT_ELEMENT_REFERENCE__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }

		public String Value { get => this.m_Value; set => this.m_Value = value; }

		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			this.ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}


		internal void ToXmlCore(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// The fixed cost for the xsi:type text is 29 here. With sTag "REF" and every optional
			// string null, the estimate is 5+3+8+29+5+5+8+19+9+49+12 = 152.
			Int32 iExpectedSize = 5 + sTag.Length + 8 + 29 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 49 + 12;
			sbXml.EnsureCapacity((UInt32)iExpectedSize);


			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "DOCUMENT-ELEMENT-SCOPETAILORING-REFSTAILORING-REF")
			{
				sbXml.Append(" xsi:type=\"DOCUMENT-ELEMENT-SCOPETAILORING-REFSTAILORING-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// DEST values of 10 or more are written as an empty attribute value and are not looked
			// up in the table.
			if ((Int32)this.m_DEST < 10)
			{
				sbXml.AppendRaw(EnumNames.DataFormatElementReferenceSubtypes[(Int32)this.m_DEST]);
			}
			sbXml.Append('"');
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.ToXml(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.ToXml(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.ToXml(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.ToXml(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.ToXml(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.ToXml(this.m_Value);
			}
			sbXml.EndTag(sTag);
		}


		public static DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF FromXml(String sXml)
		{
			// The scanner is opened for the tag name given here, not for this class's type name.
			using (XmlTokenScanner s = new XmlTokenScanner(sXml, "TAILORING-REF", false))
			{
				Boolean bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}


		internal static DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF FromXml(XmlTokenScanner s, out Boolean bScanEndTag)
		{
			DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF r = new DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF();
			Boolean bSeenDEST = false;
			Boolean bSeenS = false;
			Boolean bSeenT = false;
			Boolean bSeenBASE = false;
			Boolean bSeenBLUEPRINT_VALUE = false;
			Boolean bSeenINDEX = false;

			while (true)
			{
				s.SkipWhitespace();
				// Sixteen positions are needed because the BLUEPRINT-VALUE test reads that far
				// ahead of the cursor.
				s.EnsureRemaining(16);


				s.sLastId = "DEST";
				if ((s.pX[s.lIx + 1] == 'E') && (*(Int64*)(s.pX + s.lIx) == 0x0054005300450044L) && (s.pX[s.lIx + 4] == '='))
				{
					s.lIx += 5;
					if (bSeenDEST)
					{
						throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
					}
					r.m_DEST = (DATA_FORMAT_ELEMENT_REFERENCE__SUBTYPES_ENUM)s.ScanEnumVal(EnumNames.DataFormatElementReferenceSubtypes);
					bSeenDEST = true;
				}
				else
				{
					s.sLastId = "S";
					if (*(UInt32*)(s.pX + s.lIx) == 0x003D0053u)
					{
						s.lIx += 2;
						if (bSeenS)
						{
							throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
						}
						r.m_S = s.ScanString();
						bSeenS = true;
					}
					else
					{
						s.sLastId = "T";
						if (*(UInt32*)(s.pX + s.lIx) == 0x003D0054u)
						{
							s.lIx += 2;
							if (bSeenT)
							{
								throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
							}
							r.m_T = s.ScanString();
							bSeenT = true;
						}
						else
						{
							s.sLastId = "BASE";
							if ((s.pX[s.lIx + 1] == 'A') && (*(Int64*)(s.pX + s.lIx) == 0x0045005300410042L) && (s.pX[s.lIx + 4] == '='))
							{
								s.lIx += 5;
								if (bSeenBASE)
								{
									throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
								}
								r.m_BASE = s.ScanString();
								bSeenBASE = true;
							}
							else
							{
								s.sLastId = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover sixteen positions, and the cursor then
								// advances by the same sixteen. The single-character test at
								// offset 1 rejects other names before the wide reads.
								if ((s.pX[s.lIx + 1] == 'L') && (*(Int64*)(s.pX + s.lIx) == 0x00450055004C0042L) && (*(Int64*)(s.pX + s.lIx + 4) == 0x004E004900520050L) && (*(Int64*)(s.pX + s.lIx + 8) == 0x00410056002D0054L) && (*(Int64*)(s.pX + s.lIx + 12) == 0x003D00450055004CL))
								{
									s.lIx += 16;
									if (bSeenBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
									}
									r.m_BLUEPRINT_VALUE = s.ScanString();
									bSeenBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sLastId = "INDEX";
									if ((s.pX[s.lIx + 1] == 'N') && (*(Int64*)(s.pX + s.lIx) == 0x00450044004E0049L) && (*(UInt32*)(s.pX + s.lIx + 4) == 0x003D0058u))
									{
										s.lIx += 6;
										if (bSeenINDEX)
										{
											throw new XmlScanException(Error.DuplicateField, s.sLastId, s.sXml);
										}
										r.m_INDEX = s.ScanString();
										bSeenINDEX = true;
									}
									else
									{
										if (s.pX[s.lIx] == '>')
										{
											break;
										}
										if ((s.pX[s.lIx] == '/') && (s.pX[s.lIx + 1] == '>'))
										{
											break;
										}
										else
										{
											// Attributes that match none of the tests are skipped,
											// so the loop continues with the next attribute.
											s.SkipItem();
										}
									}
								}
							}
						}
					}
				}
			}
			s.sLastId = null;
			if (!bSeenDEST)
			{
				throw new XmlScanException(Error.MissingField, "DOCUMENT-ELEMENT-SCOPETAILORING-REFSTAILORING-REF", s.sXml);
			}
			bScanEndTag = true;
			// Like the type above: after '>', content is read directly, and after '/>',
			// ScanEndTag's result decides whether Value is filled.
			if (s.pX[s.lIx] == '>')
			{
				s.lIx++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				String sText = s.ScanElementText();
				r.m_Value = String.Concat(sText, s.ScanCloseTag());
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return r;
		}
	}
	#endregion
}
