/*
 * Serializes a list of BSW_VARIABLE_ACCESS children to XML and parses it back. Writing emits the
 * wrapper tag around each non-null child's own output. Parsing starts with FromXml(string), which
 * creates a scanner for the text. The scanner overload consumes the start tag and reads matching
 * child elements until another token appears. After each child's parser returns, it verifies and
 * skips that child's closing tag. The order matters: each child parser must return with nPos at
 * the child's closing tag before this code reads it.
 */
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYDATA_SEND_POINTS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	// using m=ValreRex.Xml.Helper.Module;
	// using s_n=ValreRex.Xml.Helper.Parsing;

	public partial class BSW_CALLED_ENTITYDATA_SEND_POINTS
	{
		/// <summary>
		/// Created lazily by the parser, so it is still null after reading an element with no
		/// children.
		/// </summary>
		protected List<BSW_VARIABLE_ACCESS> m_BSW_VARIABLE_ACCESS;
		public List<BSW_VARIABLE_ACCESS> BSW_VARIABLE_ACCESS
		{
			get { return m_BSW_VARIABLE_ACCESS; }
			set { m_BSW_VARIABLE_ACCESS=value; }
		}

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmle(sbXml,sTag);
			sbXml.Add('\r','\n');
		}
		internal void ToXmle(XmlStreamWriter sbXml,string sTag)
		{
			// For example, "DATA-SEND-POINTS" (16 characters) gives 21.
			int len=5+sTag.Length;
			sbXml.EnsureCapacity((UInt32)len);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>','\r','\n');

			// A null list produces an empty element with just the opening and closing tags.
			if(m_BSW_VARIABLE_ACCESS!=null)
			{
				foreach(var val in m_BSW_VARIABLE_ACCESS)
				{
					if(val!=null)
					{
						val.ToXml(sbXml,"BSW-VARIABLE-ACCESS","BSW-VARIABLE-ACCESS");
					}
				}
			}

			sbXml.AddEndTag(sTag);
		}

		unsafe public static BSW_CALLED_ENTITYDATA_SEND_POINTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"DATA-SEND-POINTS",false))
			{
				Boolean bScanEndTag;
				return FromXml(s,out bScanEndTag);
			}
		}
		/// <summary>
		/// Called with nPos just after the element name. bScanEndTag is false only when the element
		/// is self-closed.
		/// </summary>
		unsafe internal static BSW_CALLED_ENTITYDATA_SEND_POINTS FromXml(global::Native.XmlStreamScanner s,out Boolean bScanEndTag)
		{
			BSW_CALLED_ENTITYDATA_SEND_POINTS __new=new BSW_CALLED_ENTITYDATA_SEND_POINTS();
			bScanEndTag=true;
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
				// Pushes a nesting level for the children. It is popped after the loop, so the
				// caller's level is restored.
				s.sTags[s.nLevel]="BSW-VARIABLE-ACCESS";
				for (;;)
				{
					s.FindToken();
					s.EnsureCapacity(21);
					// The start-tag name is compared in wide chunks whose differences are OR-ed
					// together. A non-zero result, or a name that TestForStartTag(20) says runs
					// on, ends the child loop.
					if(*(UInt16*)(s.pChars+s.nPos)!=0x3C||*(UInt16*)(s.pChars+s.nPos+1)!=0x42 || (
					((long)*(UInt64*)(s.pChars+s.nPos+1)-0x2D005700530042L)
					|*(Int64*)(s.pChars+s.nPos+5)-0x49005200410056L
					|*(Int64*)(s.pChars+s.nPos+9)-0x45004C00420041L
					|*(Int64*)(s.pChars+s.nPos+13)-0x4300430041002DL
					|*(UInt32*)(s.pChars+s.nPos+17)-0x530045L
					|*(UInt16*)(s.pChars+s.nPos+19)-0x53L
					)!=0||!s.TestForStartTag(20))
					{
						break;
					}
					s.nPos+=20;//"<BSW-VARIABLE-ACCESS\s"
					if(__new.m_BSW_VARIABLE_ACCESS==null)
					{
						__new.m_BSW_VARIABLE_ACCESS=new List<BSW_VARIABLE_ACCESS>();
					}
					Boolean bTest;
					// The child parser continues from nPos. Through bTest it reports whether the
					// closing tag must still be checked here.
					__new.m_BSW_VARIABLE_ACCESS.Add(ValreRex.ASLL.BSW_VARIABLE_ACCESS.FromXml(s,out bTest));
					if(bTest)
					{
						s.EnsureCapacity(22);
						if((*(UInt32*)(s.pChars+s.nPos)-0x2F003CL
						|(long)*(UInt64*)(s.pChars+s.nPos+2)-0x2D005700530042L
						|*(Int64*)(s.pChars+s.nPos+6)-0x49005200410056L
						|*(Int64*)(s.pChars+s.nPos+10)-0x45004C00420041L
						|*(Int64*)(s.pChars+s.nPos+14)-0x4300430041002DL
						|*(UInt32*)(s.pChars+s.nPos+18)-0x530045L
						|*(UInt16*)(s.pChars+s.nPos+20)-0x53L
						)!=0)
						{//"</BSW-VARIABLE-ACCESS>"
							s.ThrowXmlException("BSW-VARIABLE-ACCESS");
						}
						s.nPos+=21;//"</BSW-VARIABLE-ACCESS>"
						// If the end tag does not close right away, SkipToTagEnd skips to its end.
						if(*(UInt16*)(s.pChars+s.nPos)==0x3E)
						{
							s.nPos+=1;//">"
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				if(__new.m_BSW_VARIABLE_ACCESS!=null)
				{
					__new.m_BSW_VARIABLE_ACCESS.TrimExcess();
				}
				s.nLevel-=1;
				s.FindToken();
			}
			else
			{
				// Self-closed element: no children are read, and the list stays null.
				s.FindToken();
			}
			return __new;
		}
	}
}
