/*
 * Writes and reads a condition element that has optional S and T attributes and an ordered body of
 * SYSC-STRING-REF, SYSC-REF, FEATURE-REF and XString items. ToXml writes the start tag, the
 * attributes, each item of m_Choice in list order and then the end tag. FromXml opens a scanner on
 * the input and hands it to gwj, which reads the attributes first and then the child content. gwj
 * reads characters straight from the scanner's buffer at its current offset, two bytes per
 * character. Every successful match must therefore advance that offset by exactly the number of
 * characters it consumed.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

using d.h;

namespace ValreRex.ASLL
{
	public partial class FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS : ARObjectBase
	{
		/// <summary>
		/// Holds the parsed children in document order as SYSC_STRING_REF, SYSC_REF,
		/// FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTSFEATURE_REF or XString objects. gwj leaves
		/// it null when no child was read, so after parsing it is never an empty list.
		/// </summary>
		protected List<object> m_Choice;

		/// <summary>
		/// Hands out the list itself, so callers who add to or remove from it change what ToXml
		/// writes next.
		/// </summary>
		public List<object> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		/// <summary>
		/// Writes a line-break pair after the element; the internal writer adds none, which lets
		/// parents embed the element inline.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds up a count that is handed to the writer before anything is written: fixed
			// constants, the tag length, and eight per character of each attribute value that is
			// present. For example, tag "X", an S of length 3 and a null T give 5+1+5+24+5+0+44+12
			// = 96.
			int length = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 44 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the type the caller passes differs from
			// this element's own type name.
			if (sType != "FM-CONDITION-BY-FEATURES-AND-SW-SYSTEMCONSTS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FM-CONDITION-BY-FEATURES-AND-SW-SYSTEMCONSTS\"");
			}
			// An attribute is skipped only when its value is null; an empty string still writes
			// the attribute with an empty value.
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
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Choice != null)
			{
				// Each item is tested against every type with no else branch. An item that matches
				// none of them, including null, writes nothing.
				foreach (object item in m_Choice)
				{
					SYSC_STRING_REF stringRef = item as SYSC_STRING_REF;
					if (stringRef != null)
					{
						stringRef.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
					}
					SYSC_REF systemConstRef = item as SYSC_REF;
					if (systemConstRef != null)
					{
						systemConstRef.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
					}
					if (item is FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTSFEATURE_REF)
					{
						((FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTSFEATURE_REF)item).__n2db1beb22c24b1d2b270bcc3(sbXml, "FEATURE-REF", "FM-CONDITION-BY-FEATURES-AND-SW-SYSTEMCONSTSFEATURE-REF");
					}
					// XString items are written between the child tags with the same writer call
					// that is used for attribute values.
					if (item is XString)
					{
						XString textItem = (XString)item;
						sbXml.__n3a49d911419a67196df561c9(textItem);
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The using block disposes the scanner even when parsing throws. The end-tag flag from gwj
		/// is not used here.
		/// </summary>
		public static FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "FM-CONDITION-BY-FEATURES-AND-SW-SYSTEMCONSTS", false))
			{
				bool bScanEndTag;
				return gwj(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name inside the start tag, as the
		/// child call sites below arrange by advancing past the name first. The out flag tells the
		/// caller whether it must still consume a closing tag.
		/// </summary>
		internal unsafe static FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS gwj(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS result = new FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTS();
			// These flags catch repeated attributes: a second S or T throws
			// GE_FE_XmlScanMoreThanOneAttribute.
			bool hasS = false;
			bool hasT = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Throughout this method, __n25847212264bcb4a2fbc2383 is called with a count no
				// smaller than the number of characters the following comparisons read. Here it is
				// 2, for one uint read.
				s.__n25847212264bcb4a2fbc2383(2u);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Compares two characters at once, read as a uint, against a constant. On a match
				// the offset skips those two characters and the value is read.
				if (*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (hasS)
					{
						throw new XmlScanException(Error.GE_FE_XmlScanMoreThanOneAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (hasT)
					{
						throw new XmlScanException(Error.GE_FE_XmlScanMoreThanOneAttribute, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				// Any other input is passed to __n81a45d805e05f83160c284ff and the loop tries
				// again. The loop ends only when the current character is 62, or 47 followed by
				// 62.
				if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 62 && (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 47 || *(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 62))
				{
					s.__n81a45d805e05f83160c284ff();
					continue;
				}
				break;
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A 62 is consumed here and the flag stays true. Otherwise __nfe493f531edc16447b242354
			// decides whether a body follows.
			if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// Each pass tries the four alternatives in a fixed order and keeps the first that
				// produces an item. If none matches, the loop ends.
				while (true)
				{
					string pendingText = s.__n07a82d4871b7af9b64a27f37();
					object choice = null;
					// The counter is incremented and a name is stored before each attempt, then
					// decremented after it, so on the normal path the array position returns to
					// where it started.
					s.__n422bc3492ff34cb974613531++;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYSC-STRING-REF";
					s.__n25847212264bcb4a2fbc2383(17u);
					// A match needs the first character to be 60, one character checked on its
					// own, every packed read minus its constant OR-ed together to give zero, and
					// __nc8d19c0233e2ff22d8e08c18(16) to be true. Any single difference makes the
					// OR non-zero.
					if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) == 82 && ((long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 18859179927732307L | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 23081308872966189L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 12666678899769417L) | (long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 4522066) | (long)(ulong)(uint)(*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 15) * 2)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
					{
						s.__nfbf985a0b409cfd823ca7453 += 16;
						if (choice != null)
						{
							throw new XmlScanException(Error.GE_FE_XmlScanTwoVariants, "SYSC-STRING-REF", s.__nc56c8504fd170a4b9af90909);
						}
						// ohx parses the child's attributes and body. Its out flag says whether
						// its closing tag still has to be checked here.
						choice = SYSC_STRING_REF.ohx(s, out bool stringRefEndTag);
						if (stringRefEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(18u);
							// The closing tag is checked with the same packed comparison. A
							// mismatch calls __ne0e72642323c3b9944a1ee93 with the expected name;
							// the offset then skips 17 characters.
							if (((long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 18859179927732307L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 23081308872966189L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 12666678899769417L) | (long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 4522066) | (long)(ulong)(uint)(*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 16) * 2)) - 70)) != 0L)
							{
								s.__ne0e72642323c3b9944a1ee93("SYSC-STRING-REF");
							}
							s.__nfbf985a0b409cfd823ca7453 += 17;
							if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
							{
								s.__nfbf985a0b409cfd823ca7453++;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531--;
					// Later alternatives run only when every earlier one produced no item.
					if (choice == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYSC-REF";
						s.__n25847212264bcb4a2fbc2383(10u);
						if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) == 70 && ((long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 18859179927732307L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 19703544727863341L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
						{
							s.__nfbf985a0b409cfd823ca7453 += 9;
							if (choice != null)
							{
								throw new XmlScanException(Error.GE_FE_XmlScanTwoVariants, "SYSC-REF", s.__nc56c8504fd170a4b9af90909);
							}
							choice = SYSC_REF.ohy(s, out bool systemConstRefEndTag);
							if (systemConstRefEndTag)
							{
								s.__n25847212264bcb4a2fbc2383(11u);
								if (((long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 18859179927732307L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 19703544727863341L)) != 0L)
								{
									s.__ne0e72642323c3b9944a1ee93("SYSC-REF");
								}
								s.__nfbf985a0b409cfd823ca7453 += 10;
								if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									s.__nfbf985a0b409cfd823ca7453++;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						s.__n422bc3492ff34cb974613531--;
					}
					if (choice == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FEATURE-REF";
						s.__n25847212264bcb4a2fbc2383(13u);
						if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) == 45 && ((long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23644177221091398L | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 12666670310096981L) | (long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 4522066) | (long)(ulong)(uint)(*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 11) * 2)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
						{
							s.__nfbf985a0b409cfd823ca7453 += 12;
							if (choice != null)
							{
								throw new XmlScanException(Error.GE_FE_XmlScanTwoVariants, "FEATURE-REF", s.__nc56c8504fd170a4b9af90909);
							}
							choice = FM_CONDITION_BY_FEATURES_AND_SW_SYSTEMCONSTSFEATURE_REF.gwi(s, out bool featureRefEndTag);
							if (featureRefEndTag)
							{
								s.__n25847212264bcb4a2fbc2383(14u);
								if (((long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23644177221091398L) | (long)(*(ulong*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 12666670310096981L) | (long)(ulong)(*(uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 4522066) | (long)(ulong)(uint)(*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 70)) != 0L)
								{
									s.__ne0e72642323c3b9944a1ee93("FEATURE-REF");
								}
								s.__nfbf985a0b409cfd823ca7453 += 13;
								if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
								{
									s.__nfbf985a0b409cfd823ca7453++;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						s.__n422bc3492ff34cb974613531--;
					}
					if (choice == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "XString";
						s.__n25847212264bcb4a2fbc2383(1u);
						// This branch accepts any position whose character is not 60 and reads an
						// XString from there.
						if (*(ushort*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) != 60)
						{
							if (choice != null)
							{
								throw new XmlScanException(Error.GE_FE_XmlScanTwoVariants, "", s.__nc56c8504fd170a4b9af90909);
							}
							if (pendingText != null)
							{
								XString textItem = s.__n3ca0e74da0d3920fb1f3a020();
								// Text that the scanner returned at the start of the pass is
								// prepended to the item's text; for example, pending "ab" and item
								// text "cd" give "abcd".
								textItem.__n080c6bec36088345d741de4b = pendingText + textItem.__n080c6bec36088345d741de4b;
								choice = textItem;
							}
							else
							{
								choice = s.__n3ca0e74da0d3920fb1f3a020();
							}
						}
						s.__n422bc3492ff34cb974613531--;
					}
					// Nothing matched, for instance at this element's own end tag, so the body
					// ends.
					if (choice == null)
					{
						break;
					}
					// The list is created only when the first item arrives, so an element with an
					// empty body leaves m_Choice null.
					if (result.m_Choice == null)
					{
						result.m_Choice = new List<object>();
					}
					result.m_Choice.Add(choice);
				}
				if (result.m_Choice != null)
				{
					// Shrinks the list's capacity to its count, since no more items are added
					// after parsing.
					result.m_Choice.TrimExcess();
				}
				// Both branches call __n5e747b5623309ecb8547ce49 before returning the result.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
