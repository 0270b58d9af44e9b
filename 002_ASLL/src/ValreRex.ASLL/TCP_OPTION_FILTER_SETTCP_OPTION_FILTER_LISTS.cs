/*
 * Writes and reads an XML element containing a list of filter-list children. The writer emits the
 * opening tag, lets each non-null child write itself under the child tag name, then closes the
 * tag. The top-level writer also appends a line end. Parsing goes through the string overload,
 * which builds a scanner for the outer element. The internal overload then repeatedly matches a
 * child start tag by direct UTF-16 comparisons and calls the child type's FromXml. It also
 * consumes the child's closing tag when the child reports that one follows. The shared scanner
 * position and element stack tie the parent and child parsers together.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS
	{
		#region Properties
		// Nodes
		protected List<TCP_OPTION_FILTER_LIST> m_TCP_OPTION_FILTER_LIST;
		/// <summary>
		/// Null stands for no children. The writer tolerates null, and the parser allocates the
		/// list only on the first matched child.
		/// </summary>
		public List<TCP_OPTION_FILTER_LIST> TCP_OPTION_FILTER_LIST
		{
			get { return m_TCP_OPTION_FILTER_LIST; }
			set { m_TCP_OPTION_FILTER_LIST = value; }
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
			// The extra 5 characters allow for the bracket and line-end characters below. For
			// example, a 23-character tag reserves 28.
			int iOptimizedSize = 5 + sTag.Length;
			sbXml.VerifyAndIncreaseBufferSize((uint)iOptimizedSize);

			


			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');


			if (m_TCP_OPTION_FILTER_LIST != null)
			{
				foreach (TCP_OPTION_FILTER_LIST m_TCP_OPTION_FILTER_LIST_List in m_TCP_OPTION_FILTER_LIST)
				{
					// Null entries are skipped and produce no output.
					if (m_TCP_OPTION_FILTER_LIST_List != null)
					{
						m_TCP_OPTION_FILTER_LIST_List.ToXml(sbXml, "TCP-OPTION-FILTER-LIST", "TCP-OPTION-FILTER-LIST");
					}
				}
			}

			// Closing always follows opening, even with no children, so the element is never
			// self-closed.
			sbXml.Close(sTag); // Close tag

		}
		//---------------------------------------------------------------------------

		public static TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS FromXml(string sXml)
		{
			using (XmlStreamReader xsr = new XmlStreamReader(sXml, "TCP-OPTION-FILTER-LISTS", false))
			{
				bool bScanEndTag;
				return FromXml(xsr, out bScanEndTag);
			}
		}
		//---------------------------------------------------------------------------
		internal unsafe static TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS objFromXml = new TCP_OPTION_FILTER_SETTCP_OPTION_FILTER_LISTS();

			// read end tag
			bScanEndTag = true;
			// If the opening tag already ended at this position, step over the '>'. Otherwise
			// ScanEndTag's result decides whether any children are read. On false, the list stays
			// null.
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
				// This push is matched by the decrement after the loop, which restores the
				// caller's stack depth.
				s.iElementStackPos++;
				s.sElementStack[s.iElementStackPos] = "TCP-OPTION-FILTER-LIST";
				while (true)
				{
					s.SkipWhitespaceIfAny();
					s.VerifyBufferSize(24);
					// Each 8- or 4-byte load is XOR-ed against a constant and the results are
					// OR-ed, so the test is zero only if every chunk matches. On a match, and when
					// Verify(23) passes, the position skips 23 characters into the child's tag.
					if (*((UInt16*)s.ptrXML + s.iPos) == '<'
						&& *((UInt16*)s.ptrXML + s.iPos + 1) == 'T'
						&& ((*((UInt64*)((byte*)s.ptrXML + (s.iPos + 1) * 2))) ^ 0x002D_0050_0043_0054UL |
						(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 5) * 2))) ^ 0x0049_0054_0050_004FUL |
						(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 9) * 2))) ^ 0x0046_002D_004E_004FUL |
						(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 13) * 2))) ^ 0x0045_0054_004C_0049UL |
						(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 17) * 2))) ^ 0x0049_004C_002D_0052UL |
						(UInt64)((*((UInt32*)((byte*)s.ptrXML + (s.iPos + 21) * 2))) ^ 0x0054_0053U)) == 0
						&& s.Verify(23))
					{
						s.iPos += 23;
						if (objFromXml.m_TCP_OPTION_FILTER_LIST == null)
						{
							objFromXml.m_TCP_OPTION_FILTER_LIST = new List<TCP_OPTION_FILTER_LIST>();
						}
						bool bScanEndTag_m_TCP_OPTION_FILTER_LIST;
						// The child parser consumes everything up to its closing tag and sets the
						// flag that is checked next.
						objFromXml.m_TCP_OPTION_FILTER_LIST.Add(ValreRex.ASLL.TCP_OPTION_FILTER_LIST.FromXml(s, out bScanEndTag_m_TCP_OPTION_FILTER_LIST));
						if (bScanEndTag_m_TCP_OPTION_FILTER_LIST == true)
						{
							s.VerifyBufferSize(25);
							// This checks for the closing tag at the current position using the
							// same chunks, offset by two characters. On a mismatch, ScanBeginTag
							// is called with the child name. Afterwards the position advances 24
							// characters and past the '>', skipping whitespace first if needed.
							if (((UInt64)((*((UInt32*)((byte*)s.ptrXML + s.iPos * 2))) ^ 0x002F_003CU) |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 2) * 2))) ^ 0x002D_0050_0043_0054UL |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 6) * 2))) ^ 0x0049_0054_0050_004FUL |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 10) * 2))) ^ 0x0046_002D_004E_004FUL |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 14) * 2))) ^ 0x0045_0054_004C_0049UL |
								(*((UInt64*)((byte*)s.ptrXML + (s.iPos + 18) * 2))) ^ 0x0049_004C_002D_0052UL |
								(UInt64)((*((UInt32*)((byte*)s.ptrXML + (s.iPos + 22) * 2))) ^ 0x0054_0053U)) != 0)
							{
								s.ScanBeginTag("TCP-OPTION-FILTER-LIST");
							}
							s.iPos += 24;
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
						// Text that does not match the expected child start tag ends the list. Any
						// other element is left for the caller.
						break;
					}
				}


				if (objFromXml.m_TCP_OPTION_FILTER_LIST != null)
				{
					// This frees unused list capacity. It is skipped when no child matched.
					objFromXml.m_TCP_OPTION_FILTER_LIST.TrimExcess();
				}


				s.iElementStackPos--;
				s.SkipWhitespaceIfAny();
			}
			else
			{
				s.SkipWhitespaceIfAny();
			}

			// The returned object always exists, but its list is null when no child was parsed.
			return objFromXml;
		}
		//---------------------------------------------------------------------------
	}
}
