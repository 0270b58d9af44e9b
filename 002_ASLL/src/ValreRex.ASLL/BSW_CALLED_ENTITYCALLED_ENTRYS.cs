/*
 * Reads and writes an XML element that holds a list of BSW_MODULE_ENTRY_REF_CONDITIONAL children.
 * ToXml writes the opening tag, then each non-null child through that child's own ToXml, then the
 * closing tag. FromXml(string) opens a scanner and passes it to the scanner overload, which
 * finishes the start tag and then loops over child start tags. For each child, the child's parser
 * reads the body before this code checks the closing tag. The scanner's nPos and nLevel are shared
 * with the child parsers, so each step must leave nPos where the next step expects it.
 */
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYCALLED_ENTRYS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	// using m=ValreRex.Xml.Helper.Module;
	// using s_n=ValreRex.Xml.Helper.Parsing;

	public partial class BSW_CALLED_ENTITYCALLED_ENTRYS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children reads back as
		/// null rather than as an empty list.
		/// </summary>
		protected List<BSW_MODULE_ENTRY_REF_CONDITIONAL> m_BSW_MODULE_ENTRY_REF_CONDITIONAL;
		public List<BSW_MODULE_ENTRY_REF_CONDITIONAL> BSW_MODULE_ENTRY_REF_CONDITIONAL
		{
			get { return m_BSW_MODULE_ENTRY_REF_CONDITIONAL; }
			set { m_BSW_MODULE_ENTRY_REF_CONDITIONAL=value; }
		}

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmle(sbXml,sTag);
			sbXml.Add('\r','\n');
		}
		internal void ToXmle(XmlStreamWriter sbXml,string sTag)
		{
			// Capacity is the tag length plus 5; for example, a 13-character tag gives 18.
			int len=5+sTag.Length;
			sbXml.EnsureCapacity((UInt32)len);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>','\r','\n');

			// A null list writes only the opening and closing tags. Null entries are skipped, so
			// they do not survive a round trip.
			if(m_BSW_MODULE_ENTRY_REF_CONDITIONAL!=null)
			{
				foreach(var val in m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
				{
					if(val!=null)
					{
						val.ToXml(sbXml,"BSW-MODULE-ENTRY-REF-CONDITIONAL","BSW-MODULE-ENTRY-REF-CONDITIONAL");
					}
				}
			}

			sbXml.AddEndTag(sTag);
		}

		unsafe public static BSW_CALLED_ENTITYCALLED_ENTRYS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"CALLED-ENTRYS",false))
			{
				Boolean bScanEndTag;
				return FromXml(s,out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects nPos just after the element's name. Sets bScanEndTag so the caller knows whether
		/// it must still match a closing tag.
		/// </summary>
		unsafe internal static BSW_CALLED_ENTITYCALLED_ENTRYS FromXml(global::Native.XmlStreamScanner s,out Boolean bScanEndTag)
		{
			BSW_CALLED_ENTITYCALLED_ENTRYS __new=new BSW_CALLED_ENTITYCALLED_ENTRYS();
			bScanEndTag=true;
			// If the tag ends here, there are no attributes to skip. Otherwise
			// SkipAttributesUntilTagEnd skips them and returns false for a self-closed element.
			if(*(UInt16*)(s.pChars+s.nPos)==0x3E)
			{
				s.nPos+=1;//">"
			}
			else
			{
				bScanEndTag=s.SkipAttributesUntilTagEnd();
			}
			if(bScanEndTag)
			{// not an empty element (<tag/>)
				s.nLevel+=1;
				s.sTags[s.nLevel]="BSW-MODULE-ENTRY-REF-CONDITIONAL";
				for (;;)
				{
					s.FindToken();
					s.EnsureCapacity(34);
					// Each wide read compares four characters at once. The expected constant is
					// subtracted and all the differences are OR-ed, so the result is zero only if
					// every chunk matches. Then TestForStartTag(33) checks that the name ends
					// there. Any other token ends the loop.
					if(*(UInt16*)(s.pChars+s.nPos)!=0x3C||*(UInt16*)(s.pChars+s.nPos+1)!=0x42 || (
					((long)*(UInt64*)(s.pChars+s.nPos+1)-0x2D005700530042L)
					|*(Int64*)(s.pChars+s.nPos+5)-0x550044004F004DL
					|*(Int64*)(s.pChars+s.nPos+9)-0x45002D0045004CL
					|*(Int64*)(s.pChars+s.nPos+13)-0x5900520054004EL
					|*(Int64*)(s.pChars+s.nPos+17)-0x4600450052002DL
					|*(Int64*)(s.pChars+s.nPos+21)-0x4E004F0043002DL
					|*(Int64*)(s.pChars+s.nPos+25)-0x49005400490044L
					|*(Int64*)(s.pChars+s.nPos+29)-0x4C0041004E004FL)
					!=0||!s.TestForStartTag(33))
					{
						break;
					}
					s.nPos+=33;//"<BSW-MODULE-ENTRY-REF-CONDITIONAL\s"
					if(__new.m_BSW_MODULE_ENTRY_REF_CONDITIONAL==null)
					{
						__new.m_BSW_MODULE_ENTRY_REF_CONDITIONAL=new List<BSW_MODULE_ENTRY_REF_CONDITIONAL>();
					}
					Boolean bTest;
					// bTest tells this loop whether the child still needs its closing tag matched
					// here.
					__new.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL.FromXml(s,out bTest));
					if(bTest)
					{
						s.EnsureCapacity(35);
						if((*(UInt32*)(s.pChars+s.nPos)-0x2F003CL
						|(long)*(UInt64*)(s.pChars+s.nPos+2)-0x2D005700530042L
						|*(Int64*)(s.pChars+s.nPos+6)-0x550044004F004DL
						|*(Int64*)(s.pChars+s.nPos+10)-0x45002D0045004CL
						|*(Int64*)(s.pChars+s.nPos+14)-0x5900520054004EL
						|*(Int64*)(s.pChars+s.nPos+18)-0x4600450052002DL
						|*(Int64*)(s.pChars+s.nPos+22)-0x4E004F0043002DL
						|*(Int64*)(s.pChars+s.nPos+26)-0x49005400490044L
						|*(Int64*)(s.pChars+s.nPos+30)-0x4C0041004E004FL
						)!=0)
						{//"</BSW-MODULE-ENTRY-REF-CONDITIONAL>"
							s.ThrowXmlException("BSW-MODULE-ENTRY-REF-CONDITIONAL");
						}
						s.nPos+=34;//"</BSW-MODULE-ENTRY-REF-CONDITIONAL>"
						if(*(UInt16*)(s.pChars+s.nPos)==0x3E)
						{
							s.nPos+=1;//">"
						}
						else
						{
							// Skips whatever lies between the end-tag name and its closing
							// bracket.
							s.SkipToTagEnd();
						}
					}
				}
				if(__new.m_BSW_MODULE_ENTRY_REF_CONDITIONAL!=null)
				{
					__new.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.TrimExcess();
				}
				// Pops the level pushed before the loop and moves on to the next token for the
				// caller.
				s.nLevel-=1;
				s.FindToken();
			}
			else
			{
				s.FindToken();
			}
			return __new;
		}
	}
}
