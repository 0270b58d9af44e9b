/*
 * Two classes write and read XML container elements, each holding a list of one kind of child
 * element. ToXml writes an opening tag, then each non-null child through the child's own ToXml,
 * then the closing tag and a line break. FromXml wraps the string in a scanner and passes it to
 * the internal parse method. That method steps past the opening tag, pushes the child name on the
 * scanner's parse stack and reads children while the next tag matches, handing each one to the
 * child type's parser.
 */
using ElisionList = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser reads a first child; the writer skips a null list, so an
		/// empty container is written as just an open and a close tag.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT;  }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
      DevTools.MethodEnter();
			this.doe(sbXml, sTag);

			sbXml.chars('\r', '\n');
		}
		internal void doe(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CR LF written next; for a 20-character tag
			// that is 25 characters.
			int dwTagLen = 5 + sTag.Length;
			
			sbXml.nGrowIfRequired((UInt32)(dwTagLen));
			sbXml.chars('<');
			sbXml.chars(sTag);
			sbXml.chars('>', '\r', '\n');
			
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT rSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so a list holding only nulls writes the same
					// output as an empty list.
					if (rSHORT_NAME_FRAGMENT != null)
					{
						rSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.endTag(sTag);
		}
		public static DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
      DevTools.MethodEnter();
			using (ElisionList Ecl = new ElisionList(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag = false;
				// Only the returned object matters here; the end-tag flag is discarded at the top
				// level.
				return DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS.dof(Ecl, out bScanEndTag);
			}
		}
		internal unsafe static DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS dof(ElisionList s, out bool bScanEndTag)
		{
			DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_AGINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' right after the tag name means there are no attributes; otherwise
			// ScanAttributesEndTag consumes them, and a false result skips the child loop and
			// returns an empty object.
			if (s.pusBuf[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanAttributesEndTag();
			}
			if (bScanEndTag)
			{
				// Pushed here and popped after the loop, so the stack stays balanced for the
				// enclosing parser.
				s.nParseStackI++;
				s.sParseStack[s.nParseStackI] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.ScanWhiteSpace();
					// The comparison reads characters i through i+20 in 8-, 4- and 2-byte chunks,
					// so 21 characters must be available first.
					s.nGrowIfRequired(21);
					// Each chunk minus its constant is zero only on a match, and OR-ing the
					// differences gives a nonzero result on any mismatch. checkChar(20) tests the
					// character after the 20-character prefix, so a longer name that starts the
					// same way also ends the loop. The loop stops at the first tag that does not
					// match and leaves i pointing at it.
					if ((s.pusBuf[s.i] != '<') || (s.pusBuf[s.i+1] != 'S') || 
						((*((UInt64*)(s.pusBuf+s.i+1)) - 0x0052004F00480053UL) | 
						(*((UInt64*)(s.pusBuf+s.i+5)) - 0x0041004E002D0054UL) |
						(*((UInt64*)(s.pusBuf+s.i+9)) - 0x0046002D0045004DUL) | 
						(*((UInt64*)(s.pusBuf+s.i+13)) - 0x004D004700410052UL) |
						((uint)(*((UInt32*)(s.pusBuf+s.i+17))) - 0x004E0045U) | 
						((uint)(*((UInt16*)(s.pusBuf+s.i+19))) - (ushort)'T')) != 0L || 
						!s.checkChar(20))
					{
						break;
					}
					// Skips '<' and the 19-character name; the child parser starts at its
					// attributes or '>'.
					s.i += 20;
					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool bEndTag;
					// A true bEndTag means the child left its closing tag for this method to
					// consume.
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bEndTag));
					if (bEndTag)
					{
						//Read the end tag
						s.nGrowIfRequired(22);
						if (((uint) (*((UInt32*)(s.pusBuf+s.i)) - 0x002F003CU) |
							(*((UInt64*)(s.pusBuf+s.i+2)) - 0x0052004F00480053UL) | 
							(*((UInt64*)(s.pusBuf+s.i+6)) - 0x0041004E002D0054UL) |
							(*((UInt64*)(s.pusBuf+s.i+10)) - 0x0046002D0045004DUL) | 
							(*((UInt64*)(s.pusBuf+s.i+14)) - 0x004D004700410052UL) |
							((uint) (*((UInt32*)(s.pusBuf+s.i+18))) - 0x004E0045U) | 
							((uint) (*((UInt16*)(s.pusBuf+s.i+20))) - (ushort)'T')) != 0L)
						{
							// A mismatch is reported through the scanner, and scanning then moves
							// past the 21 characters anyway.
							s.ScanErrMsgUnexpectedTag("SHORT-NAME-FRAGMENT");
						}
						s.i += 21;
						// The closing '>' may follow at once or after whitespace.
						if (s.pusBuf[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanWhiteSpaceEndAngleBracket();
						}
					}
				}
				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity to its count once no more children can be added.
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the child name pushed before the loop.
				s.nParseStackI--;
				s.ScanWhiteSpace();	            	
			}
			else
			{
				s.ScanWhiteSpace();               	
			}
			return obj;
		}
	}
	public class DIAGNOSTIC_AGINGAGING_CYCLES
	{
		protected System.Collections.Generic.List<DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL> m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL = null;
		public System.Collections.Generic.List<DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL> DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL
		{
			get { return this.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL;  }
			set { this.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
      DevTools.MethodEnter();
			this.dog(sbXml, sTag);

			sbXml.chars('\r', '\n');
		}
		internal void dog(XmlStreamWriter sbXml, string sTag)
		{
			int dwTagLen = 5 + sTag.Length;
			
			sbXml.nGrowIfRequired((UInt32)(dwTagLen));
			sbXml.chars('<');
			sbXml.chars(sTag);
			sbXml.chars('>', '\r', '\n');
			
			if (this.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL != null)
			{
				foreach(DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL rDIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL in this.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL)
				{
					if (rDIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL != null)
					{
						rDIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL.ToXml(sbXml, "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL", "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL");
					}
				}
			}
			sbXml.endTag(sTag);
		}
		public static DIAGNOSTIC_AGINGAGING_CYCLES FromXml(string sXml)
		{
      DevTools.MethodEnter();
			using (ElisionList Ecl = new ElisionList(sXml, "AGING-CYCLES", false))
			{
				bool bScanEndTag = false;
				return DIAGNOSTIC_AGINGAGING_CYCLES.doh(Ecl, out bScanEndTag);
			}
		}
		internal unsafe static DIAGNOSTIC_AGINGAGING_CYCLES doh(ElisionList s, out bool bScanEndTag)
		{
			DIAGNOSTIC_AGINGAGING_CYCLES obj = new DIAGNOSTIC_AGINGAGING_CYCLES();
			bScanEndTag = true;
			if (s.pusBuf[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanAttributesEndTag();
			}
			if (bScanEndTag)
			{
				s.nParseStackI++;
				s.sParseStack[s.nParseStackI] = "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL";
				while(true)
				{
					s.ScanWhiteSpace();
					// The prefix here is '<' plus a 42-character name, and checkChar(43) reads one
					// character beyond it, so 44 characters are needed.
					s.nGrowIfRequired(44);
					if ((s.pusBuf[s.i] != '<') || (s.pusBuf[s.i+1] != 'D') || 
						((*((UInt64*)(s.pusBuf+s.i+1)) - 0x0047004100490044UL) | 
						(*((UInt64*)(s.pusBuf+s.i+5)) - 0x00540053004F004EUL) |
						(*((UInt64*)(s.pusBuf+s.i+9)) - 0x004F002D00430049UL) | 
						(*((UInt64*)(s.pusBuf+s.i+13)) - 0x0041005200450050UL) |
						(*((UInt64*)(s.pusBuf+s.i+17)) - 0x004E004F00490054UL) | 
						(*((UInt64*)(s.pusBuf+s.i+21)) - 0x004300590043002DUL) |
						(*((UInt64*)(s.pusBuf+s.i+25)) - 0x0052002D0045004CUL) | 
						(*((UInt64*)(s.pusBuf+s.i+29)) - 0x0043002D00460045UL) |
						(*((UInt64*)(s.pusBuf+s.i+33)) - 0x00490044004E004FUL) | 
						(*((UInt64*)(s.pusBuf+s.i+37)) - 0x004E004F00490054UL) |
						((uint)(*((UInt32*)(s.pusBuf+s.i+41))) - 0x004C0041U)) != 0L || 
						!s.checkChar(43))
					{
						break;
					}
					// Skips '<' and the 42-character name before the child parser runs.
					s.i += 43;
					if (obj.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL == null)
					{
						obj.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL = new System.Collections.Generic.List<DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL>();
					}
					bool bEndTag;
					// The child parser sets bEndTag in the same way as in the class above.
					obj.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL.Add(ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL.emp(s, out bEndTag));
					if (bEndTag)
					{
						//Read the end tag
						s.nGrowIfRequired(45);
						if (((uint) (*((UInt32*)(s.pusBuf+s.i)) - 0x002F003CU) |
							(*((UInt64*)(s.pusBuf+s.i+2)) - 0x0047004100490044UL) | 
							(*((UInt64*)(s.pusBuf+s.i+6)) - 0x00540053004F004EUL) |
							(*((UInt64*)(s.pusBuf+s.i+10)) - 0x004F002D00430049UL) | 
							(*((UInt64*)(s.pusBuf+s.i+14)) - 0x0041005200450050UL) |
							(*((UInt64*)(s.pusBuf+s.i+18)) - 0x004E004F00490054UL) | 
							(*((UInt64*)(s.pusBuf+s.i+22)) - 0x004300590043002DUL) |
							(*((UInt64*)(s.pusBuf+s.i+26)) - 0x0052002D0045004CUL) | 
							(*((UInt64*)(s.pusBuf+s.i+30)) - 0x0043002D00460045UL) |
							(*((UInt64*)(s.pusBuf+s.i+34)) - 0x00490044004E004FUL) | 
							(*((UInt64*)(s.pusBuf+s.i+38)) - 0x004E004F00490054UL) |
							((uint) (*((UInt32*)(s.pusBuf+s.i+42))) - 0x004C0041U)) != 0L)
						{
							s.ScanErrMsgUnexpectedTag("DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL");
						}
						// Moves past "</" and the name; the same '>' or whitespace handling
						// follows.
						s.i += 44;
						if (s.pusBuf[s.i] == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanWhiteSpaceEndAngleBracket();
						}
					}
				}
				if (obj.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL != null)
				{
					obj.m_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL.TrimExcess();
				}
				s.nParseStackI--;
				s.ScanWhiteSpace();	            	
			}
			else
			{
				s.ScanWhiteSpace();               	
			}
			return obj;
		}
	}
}
