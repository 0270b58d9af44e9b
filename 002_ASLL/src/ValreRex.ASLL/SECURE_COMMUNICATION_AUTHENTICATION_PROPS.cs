/*
 * Writes and reads one XML element with optional S, T and UUID string attributes and a fixed
 * sequence of child elements. ToXml and WriteXml emit the start tag, the non-null attributes, each
 * non-null child through its own ToXml, and the end tag. FromXml wraps the string in a scanner and
 * hands it to ScanXml. ScanXml accepts the attributes in any order, then reads the children
 * through ScanElement in the same order WriteXml writes them. CharAt and MatchesAt read the
 * scanner buffer directly at its current Index, so every caller reserves characters with
 * EnsureCapacity first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_AUTHENTICATION_PROPS;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// <p>Class SECURE-COMMUNICATION-AUTHENTICATION-PROPS.</p>
	/// <p>Attribute list:</p>
	/// <table class="atbescat">
	///    <tr><td class="atbheadcat">Attribute type:</td>
	///        <td class="atbheadcat">Name:</td></tr>
	///    <tr><td class="atbesccat">string</td>
	///        <td class="atbesccat">S</td></tr>
	///    <tr><td class="atbesccat">string</td>
	///        <td class="atbesccat">T</td></tr>
	///    <tr><td class="atbesccat">string</td>
	///        <td class="atbesccat">UUID</td></tr>
	/// </table>
	/// <p>Element list:</p>
	/// <table class="empescat">
	///    <tr><td class="empheadcat">Element type:</td>
	///        <td class="empheadcat">Name:</td></tr>
	///    <tr><td class="empheadcat">IDENTIFIER</td>
	///        <td class="empheadcat">SHORT-NAME</td></tr>
	///    <tr><td class="empheadcat">SECURE-COMMUNICATION-AUTHENTICATION-PROPSSHORT-NAME-FRAGMENTS</td>
	///        <td class="empheadcat">SHORT-NAME-FRAGMENTS</td></tr>
	///    <tr><td class="empheadcat">MULTILANGUAGE-LONG-NAME</td>
	///        <td class="empheadcat">LONG-NAME</td></tr>
	///    <tr><td class="empheadcat">MULTI-LANGUAGE-OVERVIEW-PARAGRAPH</td>
	///        <td class="empheadcat">DESC</td></tr>
	///    <tr><td class="empheadcat">CATEGORY-STRING</td>
	///        <td class="empheadcat">CATEGORY</td></tr>
	///    <tr><td class="empheadcat">ADMIN-DATA</td>
	///        <td class="empheadcat">ADMIN-DATA</td></tr>
	///    <tr><td class="empheadcat">DOCUMENTATION-BLOCK</td>
	///        <td class="empheadcat">INTRODUCTION</td></tr>
	///    <tr><td class="empheadcat">ANNOTATIONS</td>
	///        <td class="empheadcat">ANNOTATIONS</td></tr>
	///    <tr><td class="empheadcat">STRING</td>
	///        <td class="empheadcat">AUTH-ALGORITHM</td></tr>
	///    <tr><td class="empheadcat">POSITIVE-INTEGER</td>
	///        <td class="empheadcat">AUTH-INFO-TX-LENGTH</td></tr>
	/// </table>
	/// </summary>
	public partial class SECURE_COMMUNICATION_AUTHENTICATION_PROPS : ARIdentifiable
	{
		#region Public Properties

		/// <summary>
		/// Optional child; when null, WriteXml writes no SHORT-NAME-FRAGMENTS element, and ScanXml
		/// leaves it null when the element is absent.
		/// </summary>
		protected SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// Optional child; like AUTH_INFO_TX_LENGTH below, it is written and read last in the child
		/// order, and stays null when absent.
		/// </summary>
		protected STRING m_AUTH_ALGORITHM;
		public STRING AUTH_ALGORITHM
		{
			get { return m_AUTH_ALGORITHM; }
			set { m_AUTH_ALGORITHM = value; }
		}

		protected POSITIVE_INTEGER m_AUTH_INFO_TX_LENGTH;
		public POSITIVE_INTEGER AUTH_INFO_TX_LENGTH
		{
			get { return m_AUTH_INFO_TX_LENGTH; }
			set { m_AUTH_INFO_TX_LENGTH = value; }
		}

		#endregion

		#region XML Serialization

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Guard.Verify runs before any output is written; the trailing CR LF puts the next
			// sibling on a new line.
			Guard.Verify();
			WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Reserves space up front from fixed overheads plus 8 per attribute character. For a
			// 10-character tag, no S or T, and a 36-character UUID: 5+10+5+5+8+288+41+12 = 374.
			uint TS = 5; // Begin of tag
			TS += (uint)(sTag.Length);
			TS += 5; // Attribute S
			if (m_S != null) TS += (uint)(m_S.Length * 8);
			TS += 5; // Attribute T
			if (m_T != null) TS += (uint)(m_T.Length * 8);
			TS += 8; // Attribute UUID
			if (m_UUID != null) TS += (uint)(m_UUID.Length * 8);
			TS += 41; // Type attribute
			TS += 12; // End of tag and line break
			sbXml.EnsureCapacity(TS);

			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the slot's declared type sType differs from this
			// element's own type name, so a reader can tell which concrete type fills the slot.
			if (sType != "SECURE-COMMUNICATION-AUTHENTICATION-PROPS")
			{
				sbXml.Write(" xsi:type=\"");
				sbXml.Write("SECURE-COMMUNICATION-AUTHENTICATION-PROPS");
				sbXml.Write('"');
			}
			// A null attribute is omitted entirely, while an empty string is still written, for
			// example S="".
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');

			// The child order here must match the order of the ScanElement calls in ScanXml,
			// because the scanner only matches the element at its current position.
			if (SHORT_NAME != null) SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (SHORT_NAME_FRAGMENTS != null) SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (LONG_NAME != null) LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (DESC != null) DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (CATEGORY != null) CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (ADMIN_DATA != null) ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (INTRODUCTION != null) INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (ANNOTATIONS != null) ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (AUTH_ALGORITHM != null) AUTH_ALGORITHM.ToXml(sbXml, "AUTH-ALGORITHM", "STRING");
			if (AUTH_INFO_TX_LENGTH != null) AUTH_INFO_TX_LENGTH.ToXml(sbXml, "AUTH-INFO-TX-LENGTH", "POSITIVE-INTEGER");

			sbXml.WriteEndTag(sTag);
		}

		/// <summary>FromXml scans a XML string and reads sub-class SECURE-COMMUNICATION-AUTHENTICATION-PROPS.</summary>
		/// <param name="sXml">sXml contains the XML string to scan.</param>
		/// <returns>Returns SECURE-COMMUNICATION-AUTHENTICATION-PROPS.</returns>
		public static SECURE_COMMUNICATION_AUTHENTICATION_PROPS FromXml(string sXml)
		{
			Guard.Verify();
			// The scanner is disposed when the using block ends. The flag telling whether an end
			// tag was read is discarded, since the caller only needs the object.
			using (XmlScanner s = new XmlScanner(sXml, "SECURE-COMMUNICATION-AUTHENTICATION-PROPS", false))
			{
				return ScanXml(s, out _);
			}
		}

		private delegate T ScanMethod<T>(XmlScanner s, out Boolean bScanEndTag);

		private static unsafe char CharAt(XmlScanner s, uint offset)
		{
			// Reads the character offset places past Index without checking the buffer's length,
			// so the caller must already have reserved at least offset+1 characters.
			return *((char*)(nint)s.Buffer + s.Index + offset);
		}

		private static unsafe bool MatchesAt(XmlScanner s, string sText)
		{
			// Compares the text character by character from Index and stops at the first mismatch;
			// an empty sText matches.
			char* p = (char*)(nint)s.Buffer + s.Index;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i]) return false;
			}
			return true;
		}

		// Reads one optional or required sub element and skips the whitespaces behind it.
		private static T ScanElement<T>(XmlScanner s, string sTag, ScanMethod<T> scan, bool bRequired)
		{
			T result = default(T);
			// Pushes the tag onto TagStack at the next depth before the match is tried; Depth is
			// decremented again below, whether or not the element was found.
			s.Depth++; s.TagStack[s.Depth] = sTag;

			// For the tag "DESC" this reserves 6 characters: 5 for "<DESC" and 1 for IsTagNameEnd
			// to check, so "<DESCX" is not taken as DESC.
			s.EnsureCapacity(sTag.Length + 2);
			if (MatchesAt(s, "<" + sTag) && s.IsTagNameEnd((uint)(sTag.Length + 1)))
			{
				s.Index += (uint)(sTag.Length + 1);
				result = scan(s, out Boolean bEndTag);
				// bEndTag is true only when the child's scan left its content open, so "</tag"
				// must follow. For "DESC", the capacity of 7 covers "</DESC" plus the character
				// CharAt reads next.
				if (bEndTag)
				{
					s.EnsureCapacity(sTag.Length + 3);
					if (!MatchesAt(s, "</" + sTag)) s.EndTagMismatch(sTag);
					s.Index += (uint)(sTag.Length + 2);
					if (CharAt(s, 0) == '>') s.Index++; else s.SkipToTagEnd();
				}
			}
			else if (bRequired) throw new XmlScanException(Error.SubTagMissed, sTag, s.Line);
			s.Depth--; // Skip element
			s.SkipWhitespace(); // Skip whitespaces
			return result;
		}

		//-----------------------------------------------------------------
		// ScanXml (SECURE-COMMUNICATION-AUTHENTICATION-PROPS)
		//-----------------------------------------------------------------
		internal static SECURE_COMMUNICATION_AUTHENTICATION_PROPS ScanXml(XmlScanner s, out Boolean bScanEndTag)
		{
			SECURE_COMMUNICATION_AUTHENTICATION_PROPS sur = new SECURE_COMMUNICATION_AUTHENTICATION_PROPS();
			Boolean S_f = false;
			Boolean T_f = false;
			Boolean scUUID_f = false;
			do
			{
				// Reserving 5 characters covers the longest name checked, "UUID=". currentTag
				// names the attribute being tried, and it is cleared after the loop.
				s.SkipWhitespace(); s.EnsureCapacity(5); s.currentTag = "S";
				if (MatchesAt(s, "S="))
				{
					s.Index += 2;
					// A second occurrence of the same attribute throws AttributeDuplicated instead
					// of overwriting the first value.
					if (S_f) throw new XmlScanException(Error.AttributeDuplicated, "S", s.Line);
					sur.m_S = s.ReadAttributeValue();
					S_f = true;
				}
				else
				{
					s.currentTag = "T";
					if (MatchesAt(s, "T="))
					{
						s.Index += 2;
						if (T_f) throw new XmlScanException(Error.AttributeDuplicated, "T", s.Line);
						sur.m_T = s.ReadAttributeValue();
						T_f = true;
					}
					else
					{
						s.currentTag = "UUID";
						if (MatchesAt(s, "UUID="))
						{
							s.Index += 5;
							if (scUUID_f) throw new XmlScanException(Error.AttributeDuplicated, "UUID", s.Line);
							sur.m_UUID = s.ReadAttributeValue();
							scUUID_f = true;
						}
						else
						{
							// The loop ends only at '>' or "/>". Any other attribute, such as
							// xsi:type, is passed over by SkipAttribute.
							if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>')) { break; }
							s.SkipAttribute();
						}
					}
				}
			} while (true);
			s.currentTag = null;

			// A plain '>' means content follows. For any other close, CloseStartTag's result
			// decides whether children and an end tag are expected.
			bScanEndTag = true;
			if (CharAt(s, 0) == '>')
			{
				s.Index++;
			}
			else
				bScanEndTag = s.CloseStartTag();

			if (bScanEndTag == true)
			{
				s.SkipWhitespace(); // Skip whitespaces
				// SHORT-NAME is the only required child. Each optional child that is missing stays
				// null, and an element found out of this order is not consumed here.
				sur.m_SHORT_NAME = ScanElement<IDENTIFIER>(s, "SHORT-NAME", IDENTIFIER.ScanXml, true);
				sur.m_SHORT_NAME_FRAGMENTS = ScanElement<SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS>(s, "SHORT-NAME-FRAGMENTS", SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS.ScanXml, false);
				sur.m_LONG_NAME = ScanElement<MULTILANGUAGE_LONG_NAME>(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.ScanXml, false);
				sur.m_DESC = ScanElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml, false);
				sur.m_CATEGORY = ScanElement<CATEGORY_STRING>(s, "CATEGORY", CATEGORY_STRING.ScanXml, false);
				sur.m_ADMIN_DATA = ScanElement<ValreRex.ASLL.ADMIN_DATA>(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.ScanXml, false);
				sur.m_INTRODUCTION = ScanElement<DOCUMENTATION_BLOCK>(s, "INTRODUCTION", DOCUMENTATION_BLOCK.ScanXml, false);
				sur.m_ANNOTATIONS = ScanElement<ValreRex.ASLL.ANNOTATIONS>(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.ScanXml, false);
				sur.m_AUTH_ALGORITHM = ScanElement<STRING>(s, "AUTH-ALGORITHM", STRING.ScanXml, false);
				sur.m_AUTH_INFO_TX_LENGTH = ScanElement<POSITIVE_INTEGER>(s, "AUTH-INFO-TX-LENGTH", POSITIVE_INTEGER.ScanXml, false);
			}
			else s.SkipWhitespace();
			return sur;
		}
		#endregion
	}
}
