using XmlElementScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GENERAL_PURPOSE_I_PDU;
using System;
using System.Linq;
using System.Reflection;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	/// <summary>
	/// <para>C-Name: GENERAL_PURPOSE_I_PDU</para>
	/// <para>Short Name: GENERAL_PURPOSE_I_PDU</para>
	/// <para>Long Name: None</para>
	/// <para>XML-Element: GENERAL-PURPOSE-I-PDU</para>
	/// <para>Aggregated Elements:
	///    SHORT-NAME: IDENTIFIER              Documentation of element SHORT-NAME</para> 
	/// <para>    SHORT-NAME-FRAGMENTS: GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS Documentation of element SHORT-NAME-FRAGMENTS</para>
	/// <para>    LONG-NAME: MULTILANGUAGE_LONG_NAME  Documentation of element LONG-NAME</para>
	/// <para>    DESC: MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Documentation of element DESC</para>
	/// <para>    CATEGORY: CATEGORY_STRING           Documentation of element CATEGORY</para>
	/// <para>    ADMIN-DATA: ADMIN_DATA              Documentation of element ADMIN-DATA</para>
	/// <para>    INTRODUCTION: DOCUMENTATION_BLOCK   Documentation of element INTRODUCTION</para>
	/// <para>    ANNOTATIONS: ANNOTATIONS            Documentation of element ANNOTATIONS</para>
	/// <para>    VARIATION-POINT: VARIATION_POINT    Documentation of element VARIATION-POINT</para>
	/// <para>    HAS-DYNAMIC-LENGTH: BOOLEAN         Documentation of element HAS-DYNAMIC-LENGTH</para>
	/// <para>    LENGTH: INTEGER                     Documentation of element LENGTH</para>
	/// <para>    META-DATA-LENGTH: POSITIVE_INTEGER  Documentation of element META-DATA-LENGTH</para>
	/// <para>    CONTAINED-I-PDU-PROPS: CONTAINED_I_PDU_PROPS Documentation of element CONTAINED-I-PDU-PROPS</para>
	/// </summary>
	/// <remarks>None</remarks>
	public class GENERAL_PURPOSE_I_PDU : ARIdentifiable
	{
		/// <summary>
		/// Get and set the SHORT_NAME_FRAGMENTS property of the GENERAL_PURPOSE_I_PDU class.
		/// </summary>
		protected GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		/// <summary>
		/// Get and set the VARIATION_POINT property of the GENERAL_PURPOSE_I_PDU class.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		/// <summary>
		/// Get and set the HAS_DYNAMIC_LENGTH property of the GENERAL_PURPOSE_I_PDU class.
		/// </summary>
		protected BOOLEAN m_HAS_DYNAMIC_LENGTH;
		public BOOLEAN HAS_DYNAMIC_LENGTH { get { return m_HAS_DYNAMIC_LENGTH; } set { m_HAS_DYNAMIC_LENGTH = value; } }
		/// <summary>
		/// Get and set the LENGTH property of the GENERAL_PURPOSE_I_PDU class.
		/// </summary>
		protected INTEGER m_LENGTH;
		public INTEGER LENGTH { get { return m_LENGTH; } set { m_LENGTH = value; } }
		/// <summary>
		/// Get and set the META_DATA_LENGTH property of the GENERAL_PURPOSE_I_PDU class.
		/// </summary>
		protected POSITIVE_INTEGER m_META_DATA_LENGTH;
		public POSITIVE_INTEGER META_DATA_LENGTH { get { return m_META_DATA_LENGTH; } set { m_META_DATA_LENGTH = value; } }
		/// <summary>
		/// Get and set the CONTAINED_I_PDU_PROPS property of the GENERAL_PURPOSE_I_PDU class.
		/// </summary>
		protected CONTAINED_I_PDU_PROPS m_CONTAINED_I_PDU_PROPS;
		public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS { get { return m_CONTAINED_I_PDU_PROPS; } set { m_CONTAINED_I_PDU_PROPS = value; } }
		/// <summary>
		/// XML-Method: ToXml
		/// </summary>
		/// <param name="sbXml">The <see cref="XmlStreamWriter"/>.</param>
		/// <param name="sTag">The XML-Tag as string to be used by this method when generating the XML.</param>
		/// <param name="sType">The XML-Type as string; if it differs from GENERAL-PURPOSE-I-PDU an xsi:type attribute is written.</param>
		/// <returns>returns void.</returns>
		/// <remarks>None</remarks>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region Method ToXml> on element GENERAL_PURPOSE_I_PDU
			Prof.Mark();
			ToXmlObject(sbXml, sTag, sType);
			#endregion
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// ToXml - Method of the GENERAL_PURPOSE_I_PDU object in XMLObject notation.
		/// </summary>
		/// <param name="sbXml">The <see cref="XmlStreamWriter"/>.</param>
		/// <param name="sTag">The name of the parent tag as string of the GENERAL_PURPOSE_I_PDU.</param>
		/// <param name="sType">The name of the parent type as string of the GENERAL_PURPOSE_I_PDU object.</param>
		/// <returns>returns void.</returns>
		/// <remarks>None</remarks>
		internal void ToXmlObject(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region Method ToXmlObject of GENERAL_PURPOSE_I_PDU

			int BasicTagLength = (5 + sTag.Length) +
				(5 + ((null != m_S) ? 8 * m_S.Length : 0) ) +
				(5 + ((null != m_T) ? 8 * m_T.Length : 0) ) +
				(8 + ((null != m_UUID) ? 8 * m_UUID.Length : 0) ) +
				21 +
				(12 )
			;
			sbXml.EnsureUnusedCapacity((uint)BasicTagLength);

			sbXml.Append('<').Append(sTag);
			if ("GENERAL-PURPOSE-I-PDU" != sType) sbXml.Append(" xsi:type=\"GENERAL-PURPOSE-I-PDU\"");
			if (null != m_S )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEscaped(m_S);
				sbXml.Append('"');
			}
			if (null != m_T )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEscaped(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID )
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');

			if (null != m_SHORT_NAME)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			if (null != m_SHORT_NAME_FRAGMENTS)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			if (null != m_LONG_NAME)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if (null != m_DESC)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (null != m_CATEGORY)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if (null != m_ADMIN_DATA)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if (null != m_INTRODUCTION)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if (null != m_ANNOTATIONS)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			if (null != m_VARIATION_POINT)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			if (null != m_HAS_DYNAMIC_LENGTH)
				m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");

			if (null != m_LENGTH)
				m_LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");

			if (null != m_META_DATA_LENGTH)
				m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");

			if (null != m_CONTAINED_I_PDU_PROPS)
				m_CONTAINED_I_PDU_PROPS.ToXml(sbXml, "CONTAINED-I-PDU-PROPS", "CONTAINED-I-PDU-PROPS");

			sbXml.AppendXmlEndTag(sTag);


			#endregion
		}
		/// <summary>
		/// (XmlDataContract) - Method.
		/// </summary>
		/// <param name="sXml">The string to get parsed.</param>
		/// <returns>returns a <see cref="GENERAL_PURPOSE_I_PDU"/>.</returns>
		/// <remarks>None</remarks>
		public static GENERAL_PURPOSE_I_PDU FromXml(string sXml)
		{
			Prof.Mark();
			using var sc = new XmlElementScanner(sXml, "GENERAL-PURPOSE-I-PDU", false);
			return FromXmlObject(sc, out var _);
		}
		/// <summary>
		/// FromXml - Method of the GENERAL_PURPOSE_I_PDU object type for XmlScanner.
		/// </summary>
		/// <param name="s">The scanner positioned behind the opening tag name.</param>
		/// <param name="bScanEndTag">Set to true if the element has content and an end tag.</param>
		/// <returns>returns a new created <see cref="GENERAL_PURPOSE_I_PDU"/> object.</returns>
		/// <exception cref="XmlScanException">Raised on a repeated attribute or a missing SHORT-NAME element.</exception>
		/// <remarks>None</remarks>
		internal static unsafe GENERAL_PURPOSE_I_PDU FromXmlObject(XmlElementScanner s, out bool bScanEndTag)
		{
			GENERAL_PURPOSE_I_PDU result = new GENERAL_PURPOSE_I_PDU(); bool bS = false, bT = false, bUUID = false;

			for (; ;)
			{
				s.SkipSpaceOutsideTag(); s.EnsureUnusedCapacity(5);

				s.verify = "S";
				if (MatchesAt(s.p + s.i, "S="))
				{
					s.i += 2;
					if (bS) throw new XmlScanException(Error.ValueNotClosedInsideTag, "S", s.OpenTag);
					result.m_S = s.ParseIdentifierName(); bS = true;
				}
				else
				{
					s.verify = "T";
					if (MatchesAt(s.p + s.i, "T="))
					{
						s.i += 2;
						if (bT) throw new XmlScanException(Error.ValueNotClosedInsideTag, "T", s.OpenTag);
						result.m_T = s.ParseIdentifierName(); bT = true;
					}
					else
					{
						s.verify = "UUID";
						if (MatchesAt(s.p + s.i, "UUID="))
						{
							s.i += 5;
							if (bUUID) throw new XmlScanException(Error.ValueNotClosedInsideTag, "UUID", s.OpenTag);
							result.m_UUID = s.ParseIdentifierName(); bUUID = true;
						}
						else
						{
							if ('>' == s.p[s.i] || '/' == s.p[s.i] && '>' == s.p[s.i + 1]) break;
							s.ScanText(); //Ignore invalid attribute for forward compatibilitiy reasons
						}
					}
				}
			}
			s.verify = null;

			if (bScanEndTag = '>' == s.p[s.i]) s.i++;
			else bScanEndTag = s.ScanEmptyAndEndTag();

			if (bScanEndTag)
			{
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "SHORT-NAME";
				s.EnsureUnusedCapacity(12);
				if (MatchesAt(s.p + s.i, "<SHORT-NAME") && s.IsElement(11))
				{
					s.i += 11; result.m_SHORT_NAME = IDENTIFIER.FromXmlObject(s, out var bShortNameEnd);
					if (bShortNameEnd)
					{
						s.EnsureUnusedCapacity(13);
						if (!MatchesAt(s.p + s.i, "</SHORT-NAME")) s.TagMissmatchError("SHORT-NAME");
						s.i += 12; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				else throw new XmlScanException(Error.UnexpectedElementTag, "SHORT-NAME", s.OpenTag);
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureUnusedCapacity(22);
				if (MatchesAt(s.p + s.i, "<SHORT-NAME-FRAGMENTS") && s.IsElement(21))
				{
					s.i += 21; result.m_SHORT_NAME_FRAGMENTS = GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS.FromXmlObject(s, out var bFragmentsEnd);
					if (bFragmentsEnd)
					{
						s.EnsureUnusedCapacity(23);
						if (!MatchesAt(s.p + s.i, "</SHORT-NAME-FRAGMENTS")) s.TagMissmatchError("SHORT-NAME-FRAGMENTS");
						s.i += 22; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "LONG-NAME";
				s.EnsureUnusedCapacity(11);
				if (MatchesAt(s.p + s.i, "<LONG-NAME") && s.IsElement(10))
				{
					s.i += 10; result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlObject(s, out var bLongNameEnd);
					if (bLongNameEnd)
					{
						s.EnsureUnusedCapacity(12);
						if (!MatchesAt(s.p + s.i, "</LONG-NAME")) s.TagMissmatchError("LONG-NAME");
						s.i += 11; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "DESC";
				s.EnsureUnusedCapacity(6);
				if (MatchesAt(s.p + s.i, "<DESC") && s.IsElement(5))
				{
					s.i += 5; result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlObject(s, out var bDescEnd);
					if (bDescEnd)
					{
						s.EnsureUnusedCapacity(7);
						if (!MatchesAt(s.p + s.i, "</DESC")) s.TagMissmatchError("DESC");
						s.i += 6; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "CATEGORY";
				s.EnsureUnusedCapacity(10);
				if (MatchesAt(s.p + s.i, "<CATEGORY") && s.IsElement(9))
				{
					s.i += 9; result.m_CATEGORY = CATEGORY_STRING.FromXmlObject(s, out var bCategoryEnd);
					if (bCategoryEnd)
					{
						s.EnsureUnusedCapacity(11);
						if (!MatchesAt(s.p + s.i, "</CATEGORY")) s.TagMissmatchError("CATEGORY");
						s.i += 10; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "ADMIN-DATA";
				s.EnsureUnusedCapacity(12);
				if (MatchesAt(s.p + s.i, "<ADMIN-DATA") && s.IsElement(11))
				{
					s.i += 11; result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlObject(s, out var bAdminDataEnd);
					if (bAdminDataEnd)
					{
						s.EnsureUnusedCapacity(13);
						if (!MatchesAt(s.p + s.i, "</ADMIN-DATA")) s.TagMissmatchError("ADMIN-DATA");
						s.i += 12; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "INTRODUCTION";
				s.EnsureUnusedCapacity(14);
				if (MatchesAt(s.p + s.i, "<INTRODUCTION") && s.IsElement(13))
				{
					s.i += 13; result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlObject(s, out var bIntroductionEnd);
					if (bIntroductionEnd)
					{
						s.EnsureUnusedCapacity(15);
						if (!MatchesAt(s.p + s.i, "</INTRODUCTION")) s.TagMissmatchError("INTRODUCTION");
						s.i += 14; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "ANNOTATIONS";
				s.EnsureUnusedCapacity(13);
				if (MatchesAt(s.p + s.i, "<ANNOTATIONS") && s.IsElement(12))
				{
					s.i += 12; result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlObject(s, out var bAnnotationsEnd);
					if (bAnnotationsEnd)
					{
						s.EnsureUnusedCapacity(14);
						if (!MatchesAt(s.p + s.i, "</ANNOTATIONS")) s.TagMissmatchError("ANNOTATIONS");
						s.i += 13; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "VARIATION-POINT";
				s.EnsureUnusedCapacity(17);
				if (MatchesAt(s.p + s.i, "<VARIATION-POINT") && s.IsElement(16))
				{
					s.i += 16; result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlObject(s, out var bVariationPointEnd);
					if (bVariationPointEnd)
					{
						s.EnsureUnusedCapacity(18);
						if (!MatchesAt(s.p + s.i, "</VARIATION-POINT")) s.TagMissmatchError("VARIATION-POINT");
						s.i += 17; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "HAS-DYNAMIC-LENGTH";
				s.EnsureUnusedCapacity(20);
				if (MatchesAt(s.p + s.i, "<HAS-DYNAMIC-LENGTH") && s.IsElement(19))
				{
					s.i += 19; result.m_HAS_DYNAMIC_LENGTH = BOOLEAN.FromXmlObject(s, out var bDynamicLengthEnd);
					if (bDynamicLengthEnd)
					{
						s.EnsureUnusedCapacity(21);
						if (!MatchesAt(s.p + s.i, "</HAS-DYNAMIC-LENGTH")) s.TagMissmatchError("HAS-DYNAMIC-LENGTH");
						s.i += 20; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "LENGTH";
				s.EnsureUnusedCapacity(8);
				if (MatchesAt(s.p + s.i, "<LENGTH") && s.IsElement(7))
				{
					s.i += 7; result.m_LENGTH = INTEGER.FromXmlObject(s, out var bLengthEnd);
					if (bLengthEnd)
					{
						s.EnsureUnusedCapacity(9);
						if (!MatchesAt(s.p + s.i, "</LENGTH")) s.TagMissmatchError("LENGTH");
						s.i += 8; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "META-DATA-LENGTH";
				s.EnsureUnusedCapacity(18);
				if (MatchesAt(s.p + s.i, "<META-DATA-LENGTH") && s.IsElement(17))
				{
					s.i += 17; result.m_META_DATA_LENGTH = POSITIVE_INTEGER.FromXmlObject(s, out var bMetaDataLengthEnd);
					if (bMetaDataLengthEnd)
					{
						s.EnsureUnusedCapacity(19);
						if (!MatchesAt(s.p + s.i, "</META-DATA-LENGTH")) s.TagMissmatchError("META-DATA-LENGTH");
						s.i += 18; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag(); s.depth++; s.OpenTags[s.depth] = "CONTAINED-I-PDU-PROPS";
				s.EnsureUnusedCapacity(23);
				if (MatchesAt(s.p + s.i, "<CONTAINED-I-PDU-PROPS") && s.IsElement(22))
				{
					s.i += 22; result.m_CONTAINED_I_PDU_PROPS = ValreRex.ASLL.CONTAINED_I_PDU_PROPS.FromXmlObject(s, out var bContainedPropsEnd);
					if (bContainedPropsEnd)
					{
						s.EnsureUnusedCapacity(24);
						if (!MatchesAt(s.p + s.i, "</CONTAINED-I-PDU-PROPS")) s.TagMissmatchError("CONTAINED-I-PDU-PROPS");
						s.i += 23; if ('>' == s.p[s.i]) s.i++; else s.ScanEndTag();
					}
				}
				s.depth--;
				s.SkipSpaceOutsideTag();
			}
			else s.SkipSpaceOutsideTag();

			return result;
		}
		/// <summary>
		/// Compares the characters at the given position with the given text.
		/// </summary>
		/// <param name="p">Pointer to the current scan position.</param>
		/// <param name="text">The expected characters.</param>
		/// <returns>returns true if all characters match.</returns>
		private static unsafe bool MatchesAt(char* p, string text)
		{
			for (int n = 0; n < text.Length; n++)
			{
				if (p[n] != text[n]) return false;
			}
			return true;
		}
	}
}
