/*
 * Reads and writes one END-2-END-EVENT-PROTECTION-PROPS element as XML text. ToXml and its
 * internal helper write the opening tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, then the closing tag. FromXml wraps the text in an XmlScanner and passes
 * it to gch, which reads the attributes and then the children in that same order. The helpers
 * CharAt, IsAt, BeginChild, EndChild and LeaveChild share the scanner's cursor field
 * __nfbf985a0b409cfd823ca7453 and its depth counter __n422bc3492ff34cb974613531; in gch each
 * BeginChild is followed by a LeaveChild so that the counter returns to its starting value.
 */
using ValreRex.Xml.Dialects.File_END_2_END_EVENT_PROTECTION_PROPS;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
using XmlScanner = global::Native.XmlStreamScanner;

	public partial class END_2_END_EVENT_PROTECTION_PROPS : ARIdentifiable
	{
		/// <summary>
		/// gch assigns each of these child fields only when it finds the matching element, and
		/// ToXml writes each one only when it is non-null.
		/// </summary>
		protected END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected END_2_END_EVENT_PROTECTION_PROPSDATA_IDS m_DATA_IDS;
		protected POSITIVE_INTEGER m_DATA_LENGTH;
		protected TIME_VALUE m_DATA_UPDATE_PERIOD;
		protected END_2_END_EVENT_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF m_E_2_E_PROFILE_CONFIGURATION_REF;
		protected END_2_END_EVENT_PROTECTION_PROPSEVENT_REF m_EVENT_REF;
		/// <summary>
		/// MAX_DATA_LENGTH, MIN_DATA_LENGTH and DATA_LENGTH are all read by the same
		/// POSITIVE_INTEGER.odk and written with the type name POSITIVE-INTEGER.
		/// </summary>
		protected POSITIVE_INTEGER m_MAX_DATA_LENGTH;
		protected POSITIVE_INTEGER m_MIN_DATA_LENGTH;
		public END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public END_2_END_EVENT_PROTECTION_PROPSDATA_IDS DATA_IDS
		{
			get { return m_DATA_IDS; }
			set { m_DATA_IDS = value; }
		}
		public POSITIVE_INTEGER DATA_LENGTH
		{
			get { return m_DATA_LENGTH; }
			set { m_DATA_LENGTH = value; }
		}
		public TIME_VALUE DATA_UPDATE_PERIOD
		{
			get { return m_DATA_UPDATE_PERIOD; }
			set { m_DATA_UPDATE_PERIOD = value; }
		}
		public END_2_END_EVENT_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF E_2_E_PROFILE_CONFIGURATION_REF
		{
			get { return m_E_2_E_PROFILE_CONFIGURATION_REF; }
			set { m_E_2_E_PROFILE_CONFIGURATION_REF = value; }
		}
		public END_2_END_EVENT_PROTECTION_PROPSEVENT_REF EVENT_REF
		{
			get { return m_EVENT_REF; }
			set { m_EVENT_REF = value; }
		}
		public POSITIVE_INTEGER MAX_DATA_LENGTH
		{
			get { return m_MAX_DATA_LENGTH; }
			set { m_MAX_DATA_LENGTH = value; }
		}
		public POSITIVE_INTEGER MIN_DATA_LENGTH
		{
			get { return m_MIN_DATA_LENGTH; }
			set { m_MIN_DATA_LENGTH = value; }
		}
		/// <summary>
		/// Writes the element through the internal helper, then appends a CR LF pair after its
		/// closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds eight per character of each non-null attribute value to fixed amounts. For a
			// 32-character tag with S, T and UUID all null, this gives 5+32+5+5+8+32+12 = 99; an S
			// of length 4 adds 32.
			int nSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 32 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the caller passes a type name other than
			// this element's own. Passing "END-2-END-EVENT-PROTECTION-PROPS" leaves it out.
			if (sType != "END-2-END-EVENT-PROTECTION-PROPS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"END-2-END-EVENT-PROTECTION-PROPS\"");
			}
			// Attributes are written in S, T, UUID order, each value between double quotes. gch
			// accepts them in any order.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Fields not declared in this file come first, then this type's own fields. gch reads
			// children in exactly this order, so any reordering here must be matched there.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_DATA_IDS != null)
			{
				m_DATA_IDS.ToXml(sbXml, "DATA-IDS");
			}
			if (m_DATA_LENGTH != null)
			{
				m_DATA_LENGTH.ToXml(sbXml, "DATA-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_DATA_UPDATE_PERIOD != null)
			{
				m_DATA_UPDATE_PERIOD.ToXml(sbXml, "DATA-UPDATE-PERIOD", "TIME-VALUE");
			}
			if (m_E_2_E_PROFILE_CONFIGURATION_REF != null)
			{
				m_E_2_E_PROFILE_CONFIGURATION_REF.ToXml(sbXml, "E-2-E-PROFILE-CONFIGURATION-REF", "END-2-END-EVENT-PROTECTION-PROPSE-2-E-PROFILE-CONFIGURATION-REF");
			}
			if (m_EVENT_REF != null)
			{
				m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "END-2-END-EVENT-PROTECTION-PROPSEVENT-REF");
			}
			if (m_MAX_DATA_LENGTH != null)
			{
				m_MAX_DATA_LENGTH.ToXml(sbXml, "MAX-DATA-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_MIN_DATA_LENGTH != null)
			{
				m_MIN_DATA_LENGTH.ToXml(sbXml, "MIN-DATA-LENGTH", "POSITIVE-INTEGER");
			}
			// Closes the element using the same tag name that opened it.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is built with the expected root tag name and is disposed after parsing. The
		/// end-tag flag from gch is discarded.
		/// </summary>
		public static END_2_END_EVENT_PROTECTION_PROPS FromXml(string sXml)
		{
			global::d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlScanner s = new XmlScanner(sXml, @"END-2-END-EVENT-PROTECTION-PROPS", false))
			{
				return gch(s, out bool _);
			}
		}
		/// <summary>
		/// Reads the UTF-16 char at nOffset past the cursor. The address is
		/// __nc02178d24f5ed778c06f45b1 plus (cursor + nOffset) * 2, because each char is two bytes.
		/// The cursor is not moved.
		/// </summary>
		private static unsafe char CharAt(XmlScanner s, uint nOffset)
		{
			return *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
		}
		/// <summary>
		/// Compares sText char by char from the cursor without advancing. It returns false at the
		/// first mismatch and true for an empty string.
		/// </summary>
		private static bool IsAt(XmlScanner s, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (CharAt(s, (uint)i) != sText[i])
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Increments the depth counter and records sTag at that depth before it checks the text.
		/// As a result, the counter is raised even when this returns false, and the caller must
		/// still call LeaveChild.
		/// </summary>
		private static bool BeginChild(XmlScanner s, string sTag)
		{
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sTag;
			s.__n25847212264bcb4a2fbc2383(sTag.Length + 2);
			if (!IsAt(s, "<" + sTag) || !s.__nc8d19c0233e2ff22d8e08c18((uint)(sTag.Length + 1)))
			{
				return false;
			}
			// Moves past '<' and the tag name only, so the child parser starts at its attributes
			// or at '>'. For "DATA-IDS" (8 chars) the cursor advances 9.
			s.__nfbf985a0b409cfd823ca7453 += (uint)(sTag.Length + 1);
			return true;
		}
		/// <summary>
		/// Expects "&lt;/" plus the tag at the cursor; on a mismatch it passes sTag to
		/// __ne0e72642323c3b9944a1ee93.
		/// </summary>
		private static void EndChild(XmlScanner s, string sTag)
		{
			s.__n25847212264bcb4a2fbc2383(sTag.Length + 3);
			if (!IsAt(s, "</" + sTag))
			{
				s.__ne0e72642323c3b9944a1ee93(sTag);
			}
			// Skips "</" and the tag name, for example 6 chars for "DESC". A following '>' is
			// consumed directly; any other char goes to __nf4a8642634f5dd9ed1159f35.
			s.__nfbf985a0b409cfd823ca7453 += (uint)(sTag.Length + 2);
			if (CharAt(s, 0) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				s.__nf4a8642634f5dd9ed1159f35();
			}
		}
		/// <summary>
		/// Undoes the depth increment from BeginChild, whether or not the child was found.
		/// </summary>
		private static void LeaveChild(XmlScanner s)
		{
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
		}
		/// <summary>
		/// Reads attributes until '&gt;' or "/&gt;", then reads the children in the fixed order
		/// that ToXml writes. bScanEndTag reports the value that decided whether children were
		/// read.
		/// </summary>
		internal static END_2_END_EVENT_PROTECTION_PROPS gch(XmlScanner s, out bool bScanEndTag)
		{
			END_2_END_EVENT_PROTECTION_PROPS result = new END_2_END_EVENT_PROTECTION_PROPS();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				// The attribute name being tried is stored in __n24ab43d3dfc57203cd8291af before
				// each test, and it is cleared to null once the attribute loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// "S=" is tested against the text at the cursor, and the cursor advances 2 on a
				// match. "UUID=" advances 5.
				if (IsAt(s, "S="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// A second occurrence of the same attribute throws with
					// Error.__n1d3ad192bd95a76c8e8319ec. The check happens after the name and '='
					// have been skipped.
					if (bHasS)
					{
						throw new XmlScanException(Error.__n1d3ad192bd95a76c8e8319ec, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (IsAt(s, "T="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bHasT)
					{
						throw new XmlScanException(Error.__n1d3ad192bd95a76c8e8319ec, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				if (IsAt(s, "UUID="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.__n1d3ad192bd95a76c8e8319ec, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = s.__n895a7a184db74916e849a5ff();
					bHasUUID = true;
					continue;
				}
				// The loop ends on '>' or "/>" without consuming either one.
				if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
				{
					break;
				}
				// Any other text here is handed to __n81a45d805e05f83160c284ff before the next
				// attempt.
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A plain '>' is consumed and children are read. Otherwise, including "/>",
			// __nfe493f531edc16447b242354 decides whether children follow.
			if (CharAt(s, 0) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// When no children follow, the result holds only the attributes.
			if (!bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				return result;
			}
			s.__n5e747b5623309ecb8547ce49();

			// SHORT-NAME is the only child that is required here. Its absence throws with
			// Error.__nbbe54ae45c184842ba427087.
			if (BeginChild(s, "SHORT-NAME"))
			{
				bool bShortNameEnd;
				result.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEnd);
				if (bShortNameEnd)
				{
					EndChild(s, "SHORT-NAME");
				}
			}
			else
			{
				throw new XmlScanException(Error.__nbbe54ae45c184842ba427087, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
			}
			LeaveChild(s);

			// All later children are optional; a missing one leaves its field unassigned, and
			// parsing moves on to the next tag.
			if (BeginChild(s, "SHORT-NAME-FRAGMENTS"))
			{
				bool bFragmentsEnd;
				result.m_SHORT_NAME_FRAGMENTS = END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS.gcc(s, out bFragmentsEnd);
				// Each child parser reports through its out flag whether its closing tag still has
				// to be consumed; EndChild is called only in that case.
				if (bFragmentsEnd)
				{
					EndChild(s, "SHORT-NAME-FRAGMENTS");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "LONG-NAME"))
			{
				bool bLongNameEnd;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEnd);
				if (bLongNameEnd)
				{
					EndChild(s, "LONG-NAME");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "DESC"))
			{
				bool bDescEnd;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEnd);
				if (bDescEnd)
				{
					EndChild(s, "DESC");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "CATEGORY"))
			{
				bool bCategoryEnd;
				result.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEnd);
				if (bCategoryEnd)
				{
					EndChild(s, "CATEGORY");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "ADMIN-DATA"))
			{
				bool bAdminDataEnd;
				result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEnd);
				if (bAdminDataEnd)
				{
					EndChild(s, "ADMIN-DATA");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "INTRODUCTION"))
			{
				bool bIntroductionEnd;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEnd);
				if (bIntroductionEnd)
				{
					EndChild(s, "INTRODUCTION");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "ANNOTATIONS"))
			{
				bool bAnnotationsEnd;
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEnd);
				if (bAnnotationsEnd)
				{
					EndChild(s, "ANNOTATIONS");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "DATA-IDS"))
			{
				bool bDataIdsEnd;
				result.m_DATA_IDS = END_2_END_EVENT_PROTECTION_PROPSDATA_IDS.gce(s, out bDataIdsEnd);
				if (bDataIdsEnd)
				{
					EndChild(s, "DATA-IDS");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "DATA-LENGTH"))
			{
				bool bDataLengthEnd;
				result.m_DATA_LENGTH = POSITIVE_INTEGER.odk(s, out bDataLengthEnd);
				if (bDataLengthEnd)
				{
					EndChild(s, "DATA-LENGTH");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "DATA-UPDATE-PERIOD"))
			{
				bool bUpdatePeriodEnd;
				result.m_DATA_UPDATE_PERIOD = TIME_VALUE.oha(s, out bUpdatePeriodEnd);
				if (bUpdatePeriodEnd)
				{
					EndChild(s, "DATA-UPDATE-PERIOD");
				}
			}
			LeaveChild(s);

			// The reference children are read by their own parser types, and ToXml writes them
			// with type names built from this element's name.
			if (BeginChild(s, "E-2-E-PROFILE-CONFIGURATION-REF"))
			{
				bool bProfileRefEnd;
				result.m_E_2_E_PROFILE_CONFIGURATION_REF = END_2_END_EVENT_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF.gcf(s, out bProfileRefEnd);
				if (bProfileRefEnd)
				{
					EndChild(s, "E-2-E-PROFILE-CONFIGURATION-REF");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "EVENT-REF"))
			{
				bool bEventRefEnd;
				result.m_EVENT_REF = END_2_END_EVENT_PROTECTION_PROPSEVENT_REF.gcg(s, out bEventRefEnd);
				if (bEventRefEnd)
				{
					EndChild(s, "EVENT-REF");
				}
			}
			LeaveChild(s);

			// MAX-DATA-LENGTH must come before MIN-DATA-LENGTH, matching the order ToXml uses.
			if (BeginChild(s, "MAX-DATA-LENGTH"))
			{
				bool bMaxLengthEnd;
				result.m_MAX_DATA_LENGTH = POSITIVE_INTEGER.odk(s, out bMaxLengthEnd);
				if (bMaxLengthEnd)
				{
					EndChild(s, "MAX-DATA-LENGTH");
				}
			}
			LeaveChild(s);

			if (BeginChild(s, "MIN-DATA-LENGTH"))
			{
				bool bMinLengthEnd;
				result.m_MIN_DATA_LENGTH = POSITIVE_INTEGER.odk(s, out bMinLengthEnd);
				if (bMinLengthEnd)
				{
					EndChild(s, "MIN-DATA-LENGTH");
				}
			}
			LeaveChild(s);

			// The cursor is left after the last child that was found. The caller consumes this
			// element's own closing tag when bScanEndTag is true.
			return result;
		}
	}
}
