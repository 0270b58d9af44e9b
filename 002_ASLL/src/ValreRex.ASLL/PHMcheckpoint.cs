/*
 * Converts a checkpoint object to and from an XML element. ToXml and ToXmlElement write the S, T
 * and UUID attributes and then up to nine child elements in a fixed sequence. FromXml reads those
 * attributes in any order and the same children in exactly that sequence, handing each child to
 * the FromXml of its own type. All reading goes through one shared scanner whose Position each
 * step advances. A nested reader reports through an out flag whether its caller still has to
 * consume the matching end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHMcheckpoint;
using static ValreRex.Xml.Dialects.File_PHMcheckpoint.DialectStatics;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>CP_Klasse:<c>PHM_CHECKPOINT</c></summary>
	public partial class PHM_CHECKPOINT : ARIdentifiable
	{

		/// <remarks/>
		protected PHM_CHECKPOINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <remarks/>
		protected POSITIVE_INTEGER m_CHECKPOINT_ID;


		/// <remarks/>
		public PHM_CHECKPOINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Null means ToXmlElement leaves the SHORT-NAME-FRAGMENTS element out, and FromXml
			// leaves it null when that element is absent.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <remarks/>
		public POSITIVE_INTEGER CHECKPOINT_ID
		{
			get { return m_CHECKPOINT_ID; }
			set { m_CHECKPOINT_ID = value; }
		}


		/// <summary>Instanz als Xml-Daten ausgeben</summary>
		/// <param name="sbXml">Ausgabe Stream</param>
		/// <param name="sTag">Name des Tages</param>
		/// <param name="sType">Element Name</param>
		override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXmlElement writes the whole element; only this wrapper adds the trailing line
			// break, so a caller that needs no break can call ToXmlElement directly.
			this.ToXmlElement(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		/// <summary>Instanz als Xml-Element ohne abschließenden Zeilenumbruch ausgeben</summary>
		/// <param name="sbXml">Ausgabe Stream</param>
		/// <param name="sTag">Name des Tages</param>
		/// <param name="sType">Element Name</param>
		override internal void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Length estimate: tag length plus fixed overheads, plus eight per attribute
			// character. For a 14-character tag with all three attributes null this is
			// 5+14+5+5+8+14+12 = 63; an S value of 3 characters adds 24.
			int iLen = 5 + sTag.Length +
				5 + (null != m_S ? m_S.Length*8 : 0) + // Attribute
				5 + (null != m_T ? m_T.Length*8 : 0) + // Attribute
				8 + (null != m_UUID ? m_UUID.Length*8 : 0) + // Attribute
				14 + 12; // Reserve
			// The estimate is handed to the writer before anything is appended.
			sbXml.SafeXmlLength((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// String != compares by value here, so xsi:type is written only when the caller
			// expects a different element type than PHM-CHECKPOINT.
			if ("PHM-CHECKPOINT" != sType)
				sbXml.Append(" xsi:type=\"PHM-CHECKPOINT\"");
			// An attribute is written only when its value is non-null. Names and quotes are
			// literal text, while values go through AppendXml.
			if (null != m_S) {
				sbXml.Append(" S=\"");
				sbXml.AppendXml(m_S);
				sbXml.Append('"');
			}
			if (null != m_T) {
				sbXml.Append(" T=\"");
				sbXml.AppendXml(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendXml(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and a line break, so the element is written
			// with separate start and end tags even when it has no children.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same sequence FromXml expects them, because the reader
			// tests only one expected tag at each step; reordering these lines would make the
			// output unreadable by FromXml.
			if (null != m_SHORT_NAME) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (null != m_SHORT_NAME_FRAGMENTS) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (null != m_LONG_NAME) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (null != m_DESC) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (null != m_CATEGORY) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (null != m_ADMIN_DATA) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (null != m_INTRODUCTION) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (null != m_ANNOTATIONS) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (null != m_CHECKPOINT_ID) m_CHECKPOINT_ID.ToXml(sbXml, "CHECKPOINT-ID", "POSITIVE-INTEGER");

			// The end tag uses sTag, so it matches whatever name the start tag was written with.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>Instanz aus Xml-Daten aufbauen</summary>
		/// <param name="sXml">Eingabe Daten mit Xml-Daten</param>
		/// <returns>erstellte Instanz</returns>
		/// <remarks>
		/// Bei nicht bekannten Xml-Attributen, Xml-Daten oder nicht korrekter Attributreihenfolge
		/// wird der gesamte Datensatz ignoriert und null zurückgeliefert, da hier
		/// neuere Daten bzw. Strukturen vorliegen.
		/// </remarks>
		static public PHM_CHECKPOINT FromXml(string sXml)
		{
			bool bScanEndTag;
			// The scanner is created over the string and disposed by the using block once the
			// scanner-based overload returns. The end-tag flag is not used here.
			using (XmlScanner s = new XmlScanner(sXml, "PHM-CHECKPOINT", false)) {
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>Instanz aus Xml-Daten aufbauen</summary>
		/// <param name="s">Scanner für bereits vorhandene Xml-Daten</param>
		/// <param name="bScanEndTag">Rückgabe:true = EndTag wurde gescannt</param>
		/// <returns>erstellte Instanz oder Null wenn nicht OK</returns>
		/// <remarks>
		/// Bei nicht bekannten Xml-Attributen, Xml-Daten oder nicht korrekter Attributreihenfolge
		/// wird der gesamte Datensatz ignoriert und null zurückgeliefert, da hier
		/// neuere Daten bzw. Strukturen vorliegen.
		/// </remarks>
		static internal PHM_CHECKPOINT FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// Every field starts at its default and is filled only by what is parsed. The instance
			// is returned even when only attributes were present.
			PHM_CHECKPOINT a = new PHM_CHECKPOINT();

			#region Attribute einlesen
			// Liste der Attributsnamen
			// S, T, UUID
			bool bS = false, bT = false, bUUID = false;
			// Each pass skips whitespace and tests S, T and UUID in turn, so the attributes may
			// appear in any order. The loop ends only at '>' or '/>'.
			while (true) {
				WHITESPACE(s);
				// Required(5) is called before the peeks below, which read up to that many
				// characters ahead.
				s.Required(5);		// Mindestlänge von `S="">`
				s.AttributName = "S";
				// On a match, Position += 2 moves past the matched prefix before gotAtt reads the
				// value. A second S throws DoubleAttribute instead of overwriting the first value.
				if (0x003D0053 == s.PeekInt(0)) {
					s.Position += 2;
					if (bS) {	// Doppelte Attribute?
						throw new XmlScanException(Error.DoubleAttribute, "S", s.XmlCurrent);
					}
					a.m_S = s.gotAtt();
					bS = true;
					continue;
				}
				s.AttributName = "T";
				if (0x003D0054 == s.PeekInt(0)) {
					s.Position += 2;
					if (bT) {	// Doppelte Attribute?
						throw new XmlScanException(Error.DoubleAttribute, "T", s.XmlCurrent);
					}
					a.m_T = s.gotAtt();
					bT = true;
					continue;
				}
				s.AttributName = "UUID";
				// UUID is tested with three peeks and, on a match, Position += 5 skips the matched
				// prefix. The same duplicate rule applies as for S and T.
				if (0x0055 == s.PeekShort(0) && 0x0044004900550055L == s.PeekLong(0) && 0x003d == s.PeekShort(4)) {
					s.Position += 5;
					if (bUUID) {	// Doppelte Attribute?
						throw new XmlScanException(Error.DoubleAttribute, "UUID", s.XmlCurrent);
					}
					a.m_UUID = s.gotAtt();
					bUUID = true;
					continue;
				}
				// Anything that is neither a known attribute nor the end of the start tag is
				// passed to SkipAttribut, and the loop tries again.
				if (('/' == s.PeekChar(0) && '>' == s.PeekChar(1)) || '>' == s.PeekChar(0)) break;
				s.SkipAttribut();
			}
			#endregion
			// AttributName was set before each attribute test and is cleared once the attributes
			// are done.
			s.AttributName = null;

			// A plain '>' is consumed and means child content follows. Otherwise AttributEnd
			// decides the flag, which the caller uses to know whether it must scan this element's
			// end tag.
			if (bScanEndTag = ('>' == s.PeekChar(0))) s.Position += 1; else bScanEndTag = s.AttributEnd();
			// When the flag is false, no children are read; only whitespace is skipped before the
			// instance is returned.
			if (bScanEndTag) {
				// Element: SHORT-NAME
				WHITESPACE(s);
				// Each element step is bracketed by PushName and PopName with that element's name.
				// The throw below leaves the step without reaching PopName.
				s.PushName("SHORT-NAME");
				s.Required(12);		// Mindestlänge von `<SHORT-NAME>`
				// The start tag is matched by fixed character groups and an IsName1st check just
				// past the name. Required(12) covers `<SHORT-NAME>`, and Position += 11 skips
				// `<SHORT-NAME`, leaving '>' or attributes for IDENTIFIER.FromXml.
				if ('<' == s.PeekChar(0) && 'S' == s.PeekChar(1) && 0x0052004F00480053L == s.PeekLong(1) && 0x0041004E002D0054L == s.PeekLong(5) && 0x0045004D == s.PeekInt(9) && s.IsName1st(11)) {
					s.Position += 11;		// `<SHORT-NAME` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					// The nested reader consumes the child's attributes and content. When
					// bScanEndStruct is true, this method must consume the child's end tag itself.
					a.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(13);		// `</SHORT-NAME>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x0052004F00480053L != s.PeekLong(2) || 0x0041004E002D0054L != s.PeekLong(6) || 0x0045004D != s.PeekInt(10)) s.ErrorEndTag("SHORT-NAME");
						s.Position += 12;

						// Either a '>' closes the end tag at once, or ScanUntilEndTag is called to
						// move the scanner on past the rest of it.
						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				} else {
					// SHORT-NAME is the only child whose absence throws; it must come first, right
					// after the start tag.
					throw new XmlScanException(Error.ElementRequired, "SHORT-NAME", s.XmlCurrent);
				}
				s.PopName();
				// Element: SHORT-NAME-FRAGMENTS
				WHITESPACE(s);
				s.PushName("SHORT-NAME-FRAGMENTS");
				s.Required(22);		// Mindestlänge von `<SHORT-NAME-FRAGMENTS>`
				// SHORT-NAME-FRAGMENTS and the children after it are optional. When the tag does
				// not match, the field stays null and scanning moves on to the next expected
				// element.
				if ('<' == s.PeekChar(0) && 'S' == s.PeekChar(1) && 0x0052004F00480053L == s.PeekLong(1) && 0x0041004E002D0054L == s.PeekLong(5) && 0x0046002D0045004DL == s.PeekLong(9) && 0x004D004700410052L == s.PeekLong(13) && 0x00530054004E0045L == s.PeekLong(17) && s.IsName1st(21)) {
					s.Position += 21;		// `<SHORT-NAME-FRAGMENTS` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					a.m_SHORT_NAME_FRAGMENTS = PHM_CHECKPOINTSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(23);		// `</SHORT-NAME-FRAGMENTS>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x0052004F00480053L != s.PeekLong(2) || 0x0041004E002D0054L != s.PeekLong(6) || 0x0046002D0045004DL != s.PeekLong(10) || 0x004D004700410052L != s.PeekLong(14) || 0x00530054004E0045L != s.PeekLong(18)) s.ErrorEndTag("SHORT-NAME-FRAGMENTS");
						s.Position += 22;

						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				}
				s.PopName();
				// Element: LONG-NAME
				WHITESPACE(s);
				s.PushName("LONG-NAME");
				s.Required(11);		// Mindestlänge von `<LONG-NAME>`
				// LONG-NAME follows the same steps: Required(11), Position += 10 past
				// `<LONG-NAME`, then Position += 11 past `</LONG-NAME` on the end-tag side.
				if ('<' == s.PeekChar(0) && 'L' == s.PeekChar(1) && 0x0047004E004F004CL == s.PeekLong(1) && 0x004D0041004E002DL == s.PeekLong(5) && 'E' == s.PeekChar(9) && s.IsName1st(10)) {
					s.Position += 10;		// `<LONG-NAME` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					a.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(12);		// `</LONG-NAME>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x0047004E004F004CL != s.PeekLong(2) || 0x004D0041004E002DL != s.PeekLong(6) || 'E' != s.PeekChar(10)) s.ErrorEndTag("LONG-NAME");
						s.Position += 11;

						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				}
				s.PopName();
				// Element: DESC
				WHITESPACE(s);
				s.PushName("DESC");
				s.Required(6);		// Mindestlänge von `<DESC>`
				if ('<' == s.PeekChar(0) && 'D' == s.PeekChar(1) && 0x0043005300450044L == s.PeekLong(1) && s.IsName1st(5)) {
					s.Position += 5;		// `<DESC` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					a.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(7);		// `</DESC>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x0043005300450044L != s.PeekLong(2)) s.ErrorEndTag("DESC");
						s.Position += 6;

						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				}
				s.PopName();
				// Element: CATEGORY
				WHITESPACE(s);
				s.PushName("CATEGORY");
				s.Required(10);		// Mindestlänge von `<CATEGORY>`
				if ('<' == s.PeekChar(0) && 'C' == s.PeekChar(1) && 0x0045005400410043L == s.PeekLong(1) && 0x00590052004F0047L == s.PeekLong(5) && s.IsName1st(9)) {
					s.Position += 9;		// `<CATEGORY` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					a.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(11);		// `</CATEGORY>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x0045005400410043L != s.PeekLong(2) || 0x00590052004F0047L != s.PeekLong(6)) s.ErrorEndTag("CATEGORY");
						s.Position += 10;

						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				}
				s.PopName();
				// Element: ADMIN-DATA
				WHITESPACE(s);
				s.PushName("ADMIN-DATA");
				s.Required(12);		// Mindestlänge von `<ADMIN-DATA>`
				if ('<' == s.PeekChar(0) && 'A' == s.PeekChar(1) && 0x0049004D00440041L == s.PeekLong(1) && 0x00410044002D004EL == s.PeekLong(5) && 0x00410054 == s.PeekInt(9) && s.IsName1st(11)) {
					s.Position += 11;		// `<ADMIN-DATA` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					a.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(13);		// `</ADMIN-DATA>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x0049004D00440041L != s.PeekLong(2) || 0x00410044002D004EL != s.PeekLong(6) || 0x00410054 != s.PeekInt(10)) s.ErrorEndTag("ADMIN-DATA");
						s.Position += 12;

						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				}
				s.PopName();
				// Element: INTRODUCTION
				WHITESPACE(s);
				s.PushName("INTRODUCTION");
				s.Required(14);		// Mindestlänge von `<INTRODUCTION>`
				if ('<' == s.PeekChar(0) && 'I' == s.PeekChar(1) && 0x00520054004E0049L == s.PeekLong(1) && 0x004300550044004FL == s.PeekLong(5) && 0x004E004F00490054L == s.PeekLong(9) && s.IsName1st(13)) {
					s.Position += 13;		// `<INTRODUCTION` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					a.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(15);		// `</INTRODUCTION>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x00520054004E0049L != s.PeekLong(2) || 0x004300550044004FL != s.PeekLong(6) || 0x004E004F00490054L != s.PeekLong(10)) s.ErrorEndTag("INTRODUCTION");
						s.Position += 14;

						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				}
				s.PopName();
				// Element: ANNOTATIONS
				WHITESPACE(s);
				s.PushName("ANNOTATIONS");
				s.Required(13);		// Mindestlänge von `<ANNOTATIONS>`
				if ('<' == s.PeekChar(0) && 'A' == s.PeekChar(1) && 0x004F004E004E0041L == s.PeekLong(1) && 0x0049005400410054L == s.PeekLong(5) && 0x004E004F == s.PeekInt(9) && 'S' == s.PeekChar(11) && s.IsName1st(12)) {
					s.Position += 12;		// `<ANNOTATIONS` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					// The type is named with its full namespace, so the call cannot bind to a
					// member of this class that shares the name ANNOTATIONS.
					a.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(14);		// `</ANNOTATIONS>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x004F004E004E0041L != s.PeekLong(2) || 0x0049005400410054L != s.PeekLong(6) || 0x004E004F != s.PeekInt(10) || 'S' != s.PeekChar(12)) s.ErrorEndTag("ANNOTATIONS");
						s.Position += 13;

						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				}
				s.PopName();
				// Element: CHECKPOINT-ID
				WHITESPACE(s);
				s.PushName("CHECKPOINT-ID");
				s.Required(15);		// Mindestlänge von `<CHECKPOINT-ID>`
				// CHECKPOINT-ID is the last child tested. Any element at this point that does not
				// match it is left unconsumed by this method.
				if ('<' == s.PeekChar(0) && 'C' == s.PeekChar(1) && 0x0043004500480043L == s.PeekLong(1) && 0x0049004F0050004BL == s.PeekLong(5) && 0x0049002D0054004EL == s.PeekLong(9) && 'D' == s.PeekChar(13) && s.IsName1st(14)) {
					s.Position += 14;		// `<CHECKPOINT-ID` überlesen

					// Aufruf Struct-Scanner
					bool bScanEndStruct;
					a.m_CHECKPOINT_ID = POSITIVE_INTEGER.FromXml(s, out bScanEndStruct);
					if (bScanEndStruct) {
						s.Required(16);		// `</CHECKPOINT-ID>` überlesen

						// Xml-End-Tag prüfen
						if (0x002F003C != s.PeekInt(0) || 0x0043004500480043L != s.PeekLong(2) || 0x0049004F0050004BL != s.PeekLong(6) || 0x0049002D0054004EL != s.PeekLong(10) || 'D' != s.PeekChar(14)) s.ErrorEndTag("CHECKPOINT-ID");
						s.Position += 15;

						if ('>' == s.PeekChar(0))
							s.Position += 1;
						else
							s.ScanUntilEndTag();
					}
				}
				s.PopName();
				// Trailing whitespace is skipped, but this element's own end tag is left for the
				// caller, as bScanEndTag signals.
				WHITESPACE(s);
			} else
				WHITESPACE(s);
			// The instance holds whatever attributes and children were matched; unmatched optional
			// children remain null.
			return a;
		}
	};
}
