/*
 * Writes and reads an XML element that holds a list of child fragment objects. ToXml writes the
 * opening tag, hands each non-null list entry to that child's own ToXml, closes the tag and adds a
 * line end. ToXml_NonProlog is the variant that nested callers use. FromXml(string) wraps the text
 * in a scanner and passes it to the internal FromXml. That method steps past the end of the
 * opening tag, then consumes consecutive child elements by comparing raw UTF-16 characters through
 * pointers. It delegates each child's body to that child type's FromXml. The scanner's position
 * and element stack are shared by every parser, so each one must leave the position just past what
 * it consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS
	{
		#region Properties
		// Nodes
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// A null value means there are no children. Writing skips a null list, and parsing creates
		/// the list only when the first child matches.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion
		
		//---------------------------------------------------------------------------
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// only the root object shall write the prolog. All child objects shall call the internal method.
			ToXml_NonProlog(sbXml, sTag);
			
			// this improves the output intented XML-file converted to string.
			sbXml.WriteEndOfLine(); // Insert carriage return and linefeed
		}
		//---------------------------------------------------------------------------
		internal void ToXml_NonProlog(XmlStreamWriter sbXml, string sTag)
		{
			// The 5 extra characters cover the bracket and line-end characters written below. For
			// example, a 20-character tag reserves 25.
			int iOptimizedSize = 5 + sTag.Length;
			sbXml.VerifyAndIncreaseBufferSize((uint)iOptimizedSize);

			


			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');


			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT m_SHORT_NAME_FRAGMENT_List in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they produce no element in the output.
					if (m_SHORT_NAME_FRAGMENT_List != null)
					{
						m_SHORT_NAME_FRAGMENT_List.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			// The closing tag is written even when the list is null or empty, so the element is
			// never self-closed.
			sbXml.Close(sTag); // Close tag

		}
		//---------------------------------------------------------------------------

		public static TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlStreamReader xsr = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(xsr, out bScanEndTag);
			}
		}
		//---------------------------------------------------------------------------
		internal unsafe static TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS objFromXml = new TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS();

			// read end tag
			bScanEndTag = true;
			// A '>' at the current position means the opening tag is already complete, so the
			// scanner just steps past it. Otherwise ScanEndTag decides. A false result skips child
			// parsing entirely and returns an object whose list is null.
			if (*((UInt16*)s.ptrXML + s.iPos) == '>')
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			if (bScanEndTag == true)
			{
				// This push is undone at the decrement below, so the caller sees the same stack
				// depth afterwards.
				s.iElementStackPos++;
				s.sElementStack[s.iElementStackPos] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespaceIfAny();
					s.VerifyBufferSize(21);
					// Each load is XOR-ed with a fixed constant and the results are OR-ed
					// together, so the expression is zero only when every chunk matches. Any
					// mismatch, or a failed Verify, ends the loop and leaves the position at the
					// unmatched text.
					if (*((UInt16*)s.ptrXML + s.iPos) == '<'
						&& *((UInt16*)s.ptrXML + s.iPos + 1) == 'S'
						&& ((*((UInt64*)((byte*)s.ptrXML + (s.iPos + 1) * 2))) ^ 0x0052_004F_0048_0053UL |
						(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 5) * 2))) ^ 0x0041_004E_002D_0054UL |
						(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 9) * 2))) ^ 0x0046_002D_0045_004DUL |
						(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 13) * 2))) ^ 0x004D_0047_0041_0052UL |
						(UInt64)((*((UInt32*)((byte*)s.ptrXML + (s.iPos + 17) * 2))) ^ 0x004E_0045U) |
						(UInt64)(UInt32)(*((UInt16*)s.ptrXML + s.iPos + 19) ^ 'T')) == 0
						&& s.Verify(20))
					{
						s.iPos += 20;
						if (objFromXml.m_SHORT_NAME_FRAGMENT == null)
						{
							objFromXml.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTag_m_SHORT_NAME_FRAGMENT;
						// The child parser reads the rest of the child's start tag and its
						// content, and reports through its flag whether a closing tag still
						// follows.
						objFromXml.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag_m_SHORT_NAME_FRAGMENT));
						if (bScanEndTag_m_SHORT_NAME_FRAGMENT == true)
						{
							s.VerifyBufferSize(22);
							// This uses the same chunked comparison, shifted by the two leading
							// characters of a closing tag. A mismatch hands control to
							// ScanBeginTag with the child tag name. In either case the position
							// then moves 21 characters, followed by the '>' or by skipped
							// whitespace and the bracket.
							if (((UInt64)((*((UInt32*)((byte*)s.ptrXML + s.iPos * 2))) ^ 0x002F_003CU) |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 2) * 2))) ^ 0x0052_004F_0048_0053UL |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 6) * 2))) ^ 0x0041_004E_002D_0054UL |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 10) * 2))) ^ 0x0046_002D_0045_004DUL |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 14) * 2))) ^ 0x004D_0047_0041_0052UL |
								(UInt64)((*((UInt32*)((byte*)s.ptrXML + (s.iPos + 18) * 2))) ^ 0x004E_0045U) |
								(UInt64)(UInt32)(*((UInt16*)s.ptrXML + s.iPos + 20) ^ 'T')) != 0)
							{
								s.ScanBeginTag("SHORT-NAME-FRAGMENT");
							}
							s.iPos += 21;
							if (*((UInt16*)s.ptrXML + s.iPos) == '>')
							{
								s.iPos++;
							}
							else
							{
								s.SkipWhitespaceAndScanRightBracket();
							}
						}
					}
					else
					{
						break;
					}
				}


				if (objFromXml.m_SHORT_NAME_FRAGMENT != null)
				{
					// This drops spare list capacity once all children are read.
					objFromXml.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}


				s.iElementStackPos--;
				s.SkipWhitespaceIfAny();
			}
			else
			{
				s.SkipWhitespaceIfAny();
			}

			// The result is never null, although its list can be.
			return objFromXml;
		}
		//---------------------------------------------------------------------------
	}
}
