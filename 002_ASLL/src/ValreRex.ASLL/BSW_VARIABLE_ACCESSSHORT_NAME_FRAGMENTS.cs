/*
 * Converts a SHORT-NAME-FRAGMENTS wrapper element, which holds any number of SHORT-NAME-FRAGMENT
 * children, to and from XML. WriteXml emits the wrapper and each non-null fragment in list order.
 * ReadXml, reached directly or through FromXml, ignores the wrapper's attributes and collects
 * consecutive matching children until some other content appears.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			AutoUtf8.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nlen = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nlen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list still produces an empty wrapper element, and null entries are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var s in m_SHORT_NAME_FRAGMENT)
				{
					if (s != null)
					{
						s.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			AutoUtf8.Check();
			using (var ss = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return ReadXml(ss, out _);
			}
		}

		/// <summary>
		/// Expects s.i just past the wrapper's name. Attributes are skipped, not stored.
		/// </summary>
		internal unsafe static BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS t = new BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.pc[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.SkipAttributesAndReadEndOfStartTag();
			}

			if (bScanEndTag)
			{
				// Expected multiplicity is [0..*].
				s.TagNameStack[++s.TagNamePos] = "SHORT-NAME-FRAGMENT";
				// Reads consecutive fragments and stops at the first position that is not a
				// SHORT-NAME-FRAGMENT start tag.
				while (true)
				{
					s.SkipWhiteSpace();
					s.EnsureChars(21);
					if (s.pc[s.i] != '<'
					 || s.pc[s.i + 1] != 'S' // Do a pre-test whether it could be a begin tag.
					 || (*(long*)(s.pc + s.i + 1) - 0x0052_004F_0048_0053L
					   | *(long*)(s.pc + s.i + 5) - 0x0041_004E_002D_0054L
					   | *(long*)(s.pc + s.i + 9) - 0x0046_002D_0045_004DL
					   | *(long*)(s.pc + s.i + 13) - 0x004D_0047_0041_0052L
					   | (long)(*(uint*)(s.pc + s.i + 17) - 0x004E_0045U)
					   | (long)(s.pc[s.i + 19] - 'T')) != 0L
					 || !s.TestReadTag(20))
					{
						break;
					}

					// Skips 20 chars: '<' plus the 19-char element name.
					s.i += 20;
					// Created on the first match only, so the list stays null when there are no
					// fragments.
					if (t.m_SHORT_NAME_FRAGMENT == null)
					{
						t.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					t.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bool bEndTag));
					if (bEndTag)
					{
						s.EnsureChars(22);
						if (((long)(*(uint*)(s.pc + s.i) - 0x002F_003CU) // Symbol "</"
						   | *(long*)(s.pc + s.i + 2) - 0x0052_004F_0048_0053L
						   | *(long*)(s.pc + s.i + 6) - 0x0041_004E_002D_0054L
						   | *(long*)(s.pc + s.i + 10) - 0x0046_002D_0045_004DL
						   | *(long*)(s.pc + s.i + 14) - 0x004D_0047_0041_0052L
						   | (long)(*(uint*)(s.pc + s.i + 18) - 0x004E_0045U)
						   | (long)(s.pc[s.i + 20] - 'T')) != 0L)
						{
							s.BreakEndTag("SHORT-NAME-FRAGMENT");
						}

						// Skips 21 chars: "</" plus the 19-char name. The 22 chars ensured above
						// leave the following char for the '>' test.
						s.i += 21;
						if (s.pc[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.SkipToEndTagClose();
						}
					}
				}

				// Trims the list's spare capacity once reading ends; a null list is left null.
				t.m_SHORT_NAME_FRAGMENT?.TrimExcess();
				s.TagNamePos--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}

			return t;
		}
	}

}
