/*
 * Writes and reads two element types of an XML dialect. The first is a reference element with a
 * required enum attribute DEST, optional text attributes and an optional text body. The second is
 * a container element whose start tag carries optional S and T attributes and whose content holds
 * an optional INIT-VALUE child followed by an optional VARIABLE-REF child. Writing goes through
 * ToXml, which calls ToXmlStringBuilderInternal and then adds a line break; the container writes
 * each present child through that child's own ToXml. Reading starts at FromXml, which wraps the
 * string in a scanner for FromXmlStringParser; the container's parser calls the child parsers on
 * the same scanner, so each must leave OFIX just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_REQUIRE_COM_SPEC;
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Xml;

using static ValreRex.ASLL.EnumTables;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Reference element holding DEST, the text attributes S, T, BASE, BLUEPRINT-VALUE and INDEX,
	/// and a text body in Value; the text attribute fields are used here but not declared in this
	/// class, so they come from ARRefBase.
	/// </summary>
	public class NV_REQUIRE_COM_SPECVARIABLE_REF : ARRefBase
	{
		#region Variablen
		/// <summary>
		/// Written as an index into EnumNames.VariableDataPrototypeSubtypes.Texts and read back
		/// from that same table, so its numeric value is a position in that table.
		/// </summary>
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Null writes no text; reading sets it only when the start tag is followed by content.
		/// </summary>
		protected string											m_Value;
		#endregion

		#region Eigenschaften
		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM	DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		} //public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		} //public string Value
		#endregion

		#region public override void ToXml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlStringBuilderInternal(sbXml, sTag, sType);

			//Zeilenende
			sbXml.Append('\r', '\n');
		} //public override void ToXml
		#endregion

		#region internal override void ToXmlStringBuilderInternal
		/// <summary>
		/// Worked example: sTag "VARIABLE-REF" with all five optional text fields null gives
		/// 5+12+8+23+5+5+8+19+9+31+12 = 137 reserved; each non-null attribute adds eight per
		/// character, so an S of "ab" raises it to 153.
		/// </summary>
		internal void ToXmlStringBuilderInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int l = 5 + sTag.Length
			+ 8 + 23
			+ 5 + (m_S != null ? m_S.Length * 8 : 0)
			+ 5 + (m_T != null ? m_T.Length * 8 : 0)
			+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
			+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
			+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
			+ 31
			+ 12;

			sbXml.EnsureCapacity((uint) (l));

			//Tag öffnen
			sbXml.Append('<');
			sbXml.Append(sTag);

			//Inhalt
			if (sType != "NV-REQUIRE-COM-SPECVARIABLE-REF") sbXml.Append(" xsi:type=\"NV-REQUIRE-COM-SPECVARIABLE-REF\"");

			//Enum, ohne CSharp-Enum zu verwenden (mit Laufzeitschutz)
			sbXml.Append(" DEST=\"");
			// DEST is always written; the table text is looked up only when the cast value is
			// below 1, otherwise the attribute is written with empty quotes.
			if ((int) m_DEST < 1)
			{
				sbXml.AppendUnsafe(EnumNames.VariableDataPrototypeSubtypes.Texts[(int) (m_DEST)]);
			}
			sbXml.Append('"');

			//Text mit Laufzeitschutz
			if (m_S != null)
			{
				// Each optional text attribute is written escaped and only when non-null, so an
				// empty string still yields an attribute with empty quotes while null omits it.
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			//Text mit Laufzeitschutz
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			//Text mit Laufzeitschutz
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}

			//Text mit Laufzeitschutz
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			//Text mit Laufzeitschutz
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');

			// Null gives an element with no text between the start and end tag.
			if (m_Value != null) sbXml.AppendEscaped(m_Value);

			//Tag schließen
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml
		/// <summary>
		/// The scanner is created with the tag name "VARIABLE-REF" and disposed on return; the
		/// end-tag flag from the parser is discarded.
		/// </summary>
		public static NV_REQUIRE_COM_SPECVARIABLE_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner xml = new XmlScanner(sXml, "VARIABLE-REF", false))
			{
				bool b;
				return FromXmlStringParser(xml, out b);
			}
		}
		#endregion

		#region internal static NV_REQUIRE_COM_SPECVARIABLE_REF FromXmlStringParser
		internal static unsafe NV_REQUIRE_COM_SPECVARIABLE_REF FromXmlStringParser(XmlScanner s, out bool bScanEndTag)
		{
			NV_REQUIRE_COM_SPECVARIABLE_REF o = new NV_REQUIRE_COM_SPECVARIABLE_REF();

			//optimiertes Parsen
			bool bDEST_Exists = false;
			bool bS_Exists = false;
			bool bT_Exists = false;
			bool bBASE_Exists = false;
			bool bBLUEPRINT_VALUE_Exists = false;
			bool bINDEX_Exists = false;
			// Each pass skips whitespace, reserves the longest key length once, then tries the
			// known names in turn; a match advances OFIX past the name and the character after it,
			// then reads the value.
			for (;;)
			{
			//Führende Leerzeichen überspringen
			s.SkipWhiteSpacesAndPreserveSpace();

			//Prüfe die Länge vorweg für "BLUEPRINT-VALUE="
			s.MakeOffsetForContentLength(16);
			// sKey names the attribute currently being tested or read; it is cleared to null once
			// the loop ends.
			s.sKey = "DEST";
			// A cheap single-character test runs first; the block test subtracts constants from
			// 64-bit reads and ORs the differences, so the result is zero only when every block
			// matches exactly.
			if (s.pXml[s.OFIX + 1] == 69 &&
			((*(long*) (s.pXml + s.OFIX) - 23644254530502724L) |
				(long) (uint) (s.pXml[s.OFIX + 4] - 61)) == 0L)
			{
				s.OFIX += 5;
				// A second occurrence of the same attribute throws DuplicateAttribute instead of
				// overwriting the first value.
				if (bDEST_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.sbXML);

				o.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM) s.ScanNextValueForEnumClassic(EnumNames.VariableDataPrototypeSubtypes.Texts);
				bDEST_Exists = true;
			} else
			{
			s.sKey = "S";
			if (*(uint*) (s.pXml + s.OFIX) == 3997779u)
			{
				s.OFIX += 2;
				if (bS_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sbXML);

				o.m_S = s.ScanAttributeValue();
				bS_Exists = true;
			} else
			{
			s.sKey = "T";
			if (*(uint*) (s.pXml + s.OFIX) == 3997780u)
			{
				s.OFIX += 2;
				if (bT_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sbXML);

				o.m_T = s.ScanAttributeValue();
				bT_Exists = true;
			} else
			{
			s.sKey = "BASE";
			if (s.pXml[s.OFIX + 1] == 65 &&
			((*(long*) (s.pXml + s.OFIX) - 19422129879580738L) |
				(long) (uint) (s.pXml[s.OFIX + 4] - 61)) == 0L)
			{
				s.OFIX += 5;
				if (bBASE_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.sbXML);

				o.m_BASE = s.ScanAttributeValue();
				bBASE_Exists = true;
			} else
			{
			s.sKey = "BLUEPRINT-VALUE";
			// The sixteen characters are compared in four 64-bit reads at offsets 0, 4, 8 and 12,
			// all within the span reserved before the tests.
			if (s.pXml[s.OFIX + 1] == 76 &&
			((*(long*) (s.pXml + s.OFIX) - 19422138470236226L) |
			(*(long*) (s.pXml + s.OFIX + 4) - 21955361721417808L) |
			(*(long*) (s.pXml + s.OFIX + 8) - 18296242856329300L) |
				(*(long*) (s.pXml + s.OFIX + 12) - 17170269937664076L)) == 0L)
			{
				s.OFIX += 16;
				if (bBLUEPRINT_VALUE_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sbXML);

				o.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
				bBLUEPRINT_VALUE_Exists = true;
			} else
			{
			s.sKey = "INDEX";
			if (s.pXml[s.OFIX + 1] == 78 &&
			((*(long*) (s.pXml + s.OFIX) - 19422065455923273L) |
				(long) (*(uint*) (s.pXml + s.OFIX + 4) - 3997784u)) == 0L)
			{
				s.OFIX += 6;
				if (bINDEX_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.sbXML);

				o.m_INDEX = s.ScanAttributeValue();
				bINDEX_Exists = true;
			} else
			{
			// With no known name matched, the loop ends on the start tag's end; otherwise
			// SkipUnknownAttribute consumes the attribute and the loop repeats, so unknown
			// attributes are ignored.
			if (s.pXml[s.OFIX] == 62 ||
			(s.pXml[s.OFIX] == 47 && s.pXml[s.OFIX + 1] == 62)) break;

			s.SkipUnknownAttribute();

			}
				}
				}
				}
				}
				}
			}

			s.sKey = null;
			// DEST is the only required attribute; without it MissingRequiredAttribute is thrown
			// with the element type name.
			if (!(bDEST_Exists)) throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingRequiredAttribute, "NV-REQUIRE-COM-SPECVARIABLE-REF", s.sbXML);

			// Tells the caller whether content and an end tag follow: true on the fast-path
			// character, otherwise whatever IsSafeXmlTagEnd reports.
			bScanEndTag = true;

			//Sofort auf den Tagende prüfen, weil typischerweise ein Angabewert folgt
			if (s.pXml[s.OFIX] == 62)
			{
				s.OFIX++;
			} else
			{
				bScanEndTag = s.IsSafeXmlTagEnd();
			}

			//Textwert auswerten?
			if (bScanEndTag)
			{
				// Text read before the end tag is joined with what ScanXmlTagEnd returns to form
				// Value.
				string s3 = s.ReadSimpleInnerDataText();
				o.m_Value = string.Concat(s3, s.ScanXmlTagEnd());

				//Nachlaufende Leerzeichen überspringen
				s.SkipWhiteSpacesAndPreserveSpace();
			} else
			{
				//Nachlaufende Leerzeichen überspringen
				s.SkipWhiteSpacesAndPreserveSpace();
			}
			return o;
		}
		#endregion
	} //public class NV_REQUIRE_COM_SPECVARIABLE_REF

	public partial class NV_REQUIRE_COM_SPEC : ARObjectBase
	{
		#region Variablen
		/// <summary>
		/// Optional child: null omits it on write, and an unmatched start tag leaves it null on
		/// read.
		/// </summary>
		protected NV_REQUIRE_COM_SPECINIT_VALUE						m_INIT_VALUE;
		protected NV_REQUIRE_COM_SPECVARIABLE_REF						m_VARIABLE_REF;
		#endregion

		#region Eigenschaften
		public NV_REQUIRE_COM_SPECINIT_VALUE	INIT_VALUE
		{
			get { return m_INIT_VALUE; }
			set { m_INIT_VALUE = value; }
		} //public NV_REQUIRE_COM_SPECINIT_VALUE INIT_VALUE

		public NV_REQUIRE_COM_SPECVARIABLE_REF		VARIABLE_REF
		{
			get { return m_VARIABLE_REF; }
			set { m_VARIABLE_REF = value; }
		} //public NV_REQUIRE_COM_SPECVARIABLE_REF VARIABLE_REF
		#endregion

		#region public override void ToXml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlStringBuilderInternal(sbXml, sTag, sType);

			//Zeilenende
			sbXml.Append('\r', '\n');
		} //public override void ToXml
		#endregion

		#region internal override void ToXmlStringBuilderInternal
		/// <summary>
		/// Worked example: tag "NV-REQUIRE-COM-SPEC" with S and T null gives 5+19+5+5+19+12 = 65;
		/// children are not counted here, and VARIABLE-REF reserves its own space when written.
		/// </summary>
		internal void ToXmlStringBuilderInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int l = 5 + sTag.Length
			+ 5 + (m_S != null ? m_S.Length * 8 : 0)
			+ 5 + (m_T != null ? m_T.Length * 8 : 0)
			+ 19
			+ 12;

			sbXml.EnsureCapacity((uint) (l));

			//Tag öffnen
			sbXml.Append('<');
			sbXml.Append(sTag);

			//Inhalt
			if (sType != "NV-REQUIRE-COM-SPEC") sbXml.Append(" xsi:type=\"NV-REQUIRE-COM-SPEC\"");

			//Text mit Laufzeitschutz
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			//Text mit Laufzeitschutz
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// The line break after the start tag puts the first child on its own line; each
			// child's ToXml adds its own line end.
			sbXml.Append('>', '\r', '\n');

			if (m_INIT_VALUE != null) m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");

			// Passing the child's own type name as sType keeps the xsi:type attribute off the
			// child.
			if (m_VARIABLE_REF != null) m_VARIABLE_REF.ToXml(sbXml, "VARIABLE-REF", "NV-REQUIRE-COM-SPECVARIABLE-REF");

			//Tag schließen
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml
		public static NV_REQUIRE_COM_SPEC FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner xml = new XmlScanner(sXml, "NV-REQUIRE-COM-SPEC", false))
			{
				bool b;
				return FromXmlStringParser(xml, out b);
			}
		}
		#endregion

		#region internal static NV_REQUIRE_COM_SPEC FromXmlStringParser
		/// <summary>
		/// Same attribute loop as the reference parser but for S and T only, reserving two
		/// characters; no attribute is required here.
		/// </summary>
		internal static unsafe NV_REQUIRE_COM_SPEC FromXmlStringParser(XmlScanner s, out bool bScanEndTag)
		{
			NV_REQUIRE_COM_SPEC o = new NV_REQUIRE_COM_SPEC();

			//optimiertes Parsen
			bool bS_Exists = false;
			bool bT_Exists = false;
			for (;;)
			{
			//Führende Leerzeichen überspringen
			s.SkipWhiteSpacesAndPreserveSpace();

			//Prüfe die Länge vorweg für "S="
			s.MakeOffsetForContentLength(2);
			s.sKey = "S";
			if (*(uint*) (s.pXml + s.OFIX) == 3997779u)
			{
				s.OFIX += 2;
				if (bS_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sbXML);

				o.m_S = s.ScanAttributeValue();
				bS_Exists = true;
			} else
			{
			s.sKey = "T";
			if (*(uint*) (s.pXml + s.OFIX) == 3997780u)
			{
				s.OFIX += 2;
				if (bT_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sbXML);

				o.m_T = s.ScanAttributeValue();
				bT_Exists = true;
			} else
			{
			if (s.pXml[s.OFIX] == 62 ||
			(s.pXml[s.OFIX] == 47 && s.pXml[s.OFIX + 1] == 62)) break;

			s.SkipUnknownAttribute();

			}
			}
			}

			s.sKey = null;
			bScanEndTag = true;

			//Sofort auf den Tagende prüfen, weil typischerweise ein Angabewert folgt
			if (s.pXml[s.OFIX] == 62)
			{
				s.OFIX++;
			} else
			{
				bScanEndTag = s.IsSafeXmlTagEnd();
			}

			//weitere Subtag?
			if (bScanEndTag)
			{
				// Children are tested once each in fixed order, INIT-VALUE then VARIABLE-REF;
				// nTagLevel is raised and sTagPath set before each test and lowered after, so the
				// path names the child being scanned.
				s.SkipWhiteSpacesAndPreserveSpace();
				s.nTagLevel++;
				s.sTagPath[s.nTagLevel] = "INIT-VALUE";

				s.MakeOffsetForContentLength(12);
				// On a match, OFIX skips eleven characters, the opening character plus the
				// ten-letter name, leaving the child's attributes for its own parser.
				if (s.pXml[s.OFIX] == 60 &&
				s.pXml[s.OFIX + 1] == 73 &&
				((*(long*) (s.pXml + s.OFIX + 1) - 23644211581419593L) |
				(*(long*) (s.pXml + s.OFIX + 5) - 21392377408520237L) |
					(long) (*(uint*) (s.pXml + s.OFIX + 9) - 4522069u)) == 0L &&
						s.CheckOffsetForContentLengthExceeded(11))
				{
					s.OFIX += 11;

					bool b2;
					o.m_INIT_VALUE = NV_REQUIRE_COM_SPECINIT_VALUE.FromXmlStringParser
					(
						s, out b2);

					// A true flag means the child had content, so its end tag must follow: twelve
					// characters are compared, a mismatch goes to ScanEndTagNameMismatchException,
					// and the next character must close the tag or ScanUnsafeXmlTagEndException is
					// called.
					if (b2 == true)
					{
						s.MakeOffsetForContentLength(13);
						if (((long) (*(uint*) (s.pXml + s.OFIX) - 3080252u) |
						(*(long*) (s.pXml + s.OFIX + 2) - 23644211581419593L) |
						(*(long*) (s.pXml + s.OFIX + 6) - 21392377408520237L) |
							(long) (*(uint*) (s.pXml + s.OFIX + 10) - 4522069u)) != 0L)
							s.ScanEndTagNameMismatchException("INIT-VALUE");

						//abschließendes Tag überspringen
						s.OFIX += 12;

						//<INIT-VALUE/SOMETAG => ungültiger XML Code innerhalb des Tag-Namens
						if (s.pXml[s.OFIX] == 62)
							s.OFIX++;
						else
							s.ScanUnsafeXmlTagEndException();
					}
				} //if
				s.nTagLevel--;
				s.SkipWhiteSpacesAndPreserveSpace();
				s.nTagLevel++;
				s.sTagPath[s.nTagLevel] = "VARIABLE-REF";

				s.MakeOffsetForContentLength(14);
				if (s.pXml[s.OFIX] == 60 &&
				s.pXml[s.OFIX + 1] == 86 &&
				((*(long*) (s.pXml + s.OFIX + 1) - 20548025491456086L) |
				(*(long*) (s.pXml + s.OFIX + 5) - 19422099814875201L) |
					(*(long*) (s.pXml + s.OFIX + 9) - 19703544727863341L)) == 0L &&
						s.CheckOffsetForContentLengthExceeded(13))
				{
					// Thirteen characters skipped: the opening character plus the twelve-letter
					// name.
					s.OFIX += 13;

					bool b2;
					o.m_VARIABLE_REF = NV_REQUIRE_COM_SPECVARIABLE_REF.FromXmlStringParser
					(
						s, out b2);

					if (b2 == true)
					{
						// Fifteen characters are reserved; fourteen form the end tag name block
						// and the one after must close the tag.
						s.MakeOffsetForContentLength(15);
						if (((long) (*(uint*) (s.pXml + s.OFIX) - 3080252u) |
						(*(long*) (s.pXml + s.OFIX + 2) - 20548025491456086L) |
						(*(long*) (s.pXml + s.OFIX + 6) - 19422099814875201L) |
							(*(long*) (s.pXml + s.OFIX + 10) - 19703544727863341L)) != 0L)
							s.ScanEndTagNameMismatchException("VARIABLE-REF");

						//abschließendes Tag überspringen
						s.OFIX += 14;

						//<VARIABLE-REF/SOMETAG => ungültiger XML Code innerhalb des Tag-Namens
						if (s.pXml[s.OFIX] == 62)
							s.OFIX++;
						else
							s.ScanUnsafeXmlTagEndException();
					}
				} //if
				// An absent VARIABLE-REF leaves the field null, and whatever follows remains at
				// OFIX for the caller.
				s.nTagLevel--;
				s.SkipWhiteSpacesAndPreserveSpace();
			} else
			{
				//Nachlaufende Leerzeichen überspringen
				s.SkipWhiteSpacesAndPreserveSpace();
			}
			return o;
		}
		#endregion
	} //public class NV_REQUIRE_COM_SPEC
} //namespace ValreRex.ASLL
