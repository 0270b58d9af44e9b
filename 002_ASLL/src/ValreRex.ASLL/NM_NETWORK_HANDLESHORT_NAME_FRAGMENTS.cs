/*
 * Reads and writes three XML element shapes: a container of SHORT-NAME-FRAGMENT children, a
 * reference element with a required DEST enum attribute, optional string attributes and text
 * content, and a container of such references. Writers reserve an estimated length, then emit the
 * start tag, the attributes or children, and the end tag. Readers work on the scanner's UTF-16
 * buffer through raw pointers. Container readers push the expected child name onto the scanner's
 * depth stack, parse children until another token appears, and then pop the name. Each child
 * reader stops at its own end tag, and the container then checks and consumes that tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

	public partial class NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS
	{
		#region Serialization
		/// <summary>
		/// Stays null until the reader meets a first child, so a parsed element with no children
		/// keeps null rather than an empty list.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			AutoCheck.InternalXMLAutoCheck();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Fixed reserve of five characters plus the tag, for example 25 for a 20-character
			// tag. Children reserve their own space when they are written.
			int l=	
			5+sTag.Length;
			sbXml.Reserve((uint)l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			// A null list or a null entry writes nothing, which leaves just the start tag, a CRLF
			// and the end tag.
			if (m_SHORT_NAME_FRAGMENT != null) foreach(var _o in m_SHORT_NAME_FRAGMENT)  {  if (_o!=null) {  _o.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT" );  } }
			sbXml.AppendEndTag(sTag);
		}

		public static NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			AutoCheck.InternalXMLAutoCheck();
			// The out flag is discarded here because the root's end tag has no enclosing reader to
			// check it.
			using (XmlStreamReader s= new XmlStreamReader(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag_SHORTNAMEFRAGMENTS;
				return FromXmlInternal(s,out bScanEndTag_SHORTNAMEFRAGMENTS);
			}
		}


		/// <summary>
		/// Character i of the buffer sits at __cs + i*2 because UTF-16 chars are two bytes wide.
		/// Every pointer read below depends on that layout.
		/// </summary>
		internal static unsafe NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS FromXmlInternal( XmlStreamReader s, out bool bScanEndTag_)
		{
			
			var _o= new NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS();
			
			bScanEndTag_=true;
			// A '>' means children follow. Otherwise ScanStartTagClose decides, and a false result
			// skips the child loop entirely and reports false to the caller.
			if (*(char*)(s.__cs+s.__cpos*2)=='>') s.__cpos++;
			else bScanEndTag_=s.ScanStartTagClose();
			if(bScanEndTag_)
			{
				s.__cdt++; s.___cSC[s.__cdt]="SHORT-NAME-FRAGMENT";
			for(;;)
			{
				s.SkipWhitespace();
				// The reads below touch positions 0 through 19, and IsNameEnd(20) touches position
				// 20, so 21 characters are needed ahead.
				s.Reserve(21);
				// Each packed read subtracts its expected value, and the differences are OR-ed
				// together. The result is zero only when every chunk matches. IsNameEnd rejects
				// longer names that merely share this prefix.
				if (*(char*)(s.__cs+s.__cpos*2)=='<' && 
				 *(char*)(s.__cs+(s.__cpos+1)*2)=='S' && 
				((*(long*)(s.__cs+(s.__cpos+1)*2)-23081287397408851 |
				*(long*)(s.__cs+(s.__cpos+5)*2)-18296208496590932 |
				*(long*)(s.__cs+(s.__cpos+9)*2)-19703441647796301 |
				*(long*)(s.__cs+(s.__cpos+13)*2)-21673878153658450 |
				*(uint*)(s.__cs+(s.__cpos+17)*2)-5111877 |
				*(char*)(s.__cs+(s.__cpos+19)*2)-'T')
				==0 && 
				s.IsNameEnd(20)))
				{
					// Skips the 20 characters just matched so that the child reader starts at its
					// attributes or at the start-tag close.
					s.__cpos+=20;
					if(_o.m_SHORT_NAME_FRAGMENT==null)_o.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

					bool bScanEndTag__;
					_o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s,out bScanEndTag__));
					// False means the child had no body to close, so there is no end tag to check.
					if(bScanEndTag__)
					{
						// The end-tag test reads positions 0 through 20, and the check after the
						// skip reads position 21, so 22 characters are needed.
						s.Reserve(22);
						if ((*(uint*)(s.__cs+s.__cpos*2)-3080252 |
						 *(long*)(s.__cs+(s.__cpos+2)*2)-23081287397408851 |
						 *(long*)(s.__cs+(s.__cpos+6)*2)-18296208496590932 |
						 *(long*)(s.__cs+(s.__cpos+10)*2)-19703441647796301 |
						 *(long*)(s.__cs+(s.__cpos+14)*2)-21673878153658450 |
						 *(uint*)(s.__cs+(s.__cpos+18)*2)-5111877 |
						 *(char*)(s.__cs+(s.__cpos+20)*2)-'T')!=0)
					s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
								// After the end-tag name, a '>' is consumed directly. Anything
								// else, such as whitespace, is passed over by SkipToTagClose.
								s.__cpos+=21;
						if (*(char*)(s.__cs+s.__cpos*2)=='>') s.__cpos++;
						else s.SkipToTagClose();
					}
					
				}
				else break;

			}
			
			// Runs once the loop stops at the first token that is not a matching child start,
			// typically the container's own end tag. That tag is left for the caller.
			if(_o.m_SHORT_NAME_FRAGMENT!=null)_o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.__cdt--;
			s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return _o;
		}
		#endregion
	}

	public class NM_NETWORK_HANDLEPARTIAL_NETWORK_REFSPARTIAL_NETWORK_REF : ARRefBase
	{
		#region Serialization
		protected PNC_MAPPING_IDENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content. It stays null when the reader finds no value part.
		/// </summary>
		protected string m_Value;
		public PNC_MAPPING_IDENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			AutoCheck.InternalXMLAutoCheck();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			// With every optional string null and the tag "PARTIAL-NETWORK-REF" (19 chars), this
			// gives 5+19+8+17+5+5+8+19+9+56+12 = 163. Each present string adds eight units per
			// character.
			int l=		
			   5+sTag.Length+8+17
		   +(5+(m_S!=null?m_S.Length*8:0))
		   +(5+(m_T!=null?m_T.Length*8:0))
		   +(8+(m_BASE!=null?m_BASE.Length*8:0))
		   +(19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0))
		   +(9+(m_INDEX!=null?m_INDEX.Length*8:0))+56
		   +12;
			sbXml.Reserve((uint)l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType!="NM-NETWORK-HANDLEPARTIAL-NETWORK-REFSPARTIAL-NETWORK-REF") sbXml.Append(" xsi:type=\"NM-NETWORK-HANDLEPARTIAL-NETWORK-REFSPARTIAL-NETWORK-REF\"");
			sbXml.Append(" DEST=\"" );
if((int)m_DEST<1)
	sbXml.AppendRaw(EnumStrings.PNC_MAPPING_IDENT__SUBTYPES_ENUM__strings[(int)m_DEST]);
sbXml.Append('"');
			// These optional fields come from the ARRefBase base class. A null field writes no
			// attribute at all.
			if (m_S!=null){sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');}
			if (m_T!=null){sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');}
			if (m_BASE!=null){sbXml.Append(" BASE=\"");sbXml.AppendEscaped(m_BASE);sbXml.Append('"');}
			if (m_BLUEPRINT_VALUE!=null){sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AppendEscaped(m_BLUEPRINT_VALUE);sbXml.Append('"');}
			if (m_INDEX!=null){sbXml.Append(" INDEX=\"");sbXml.AppendEscaped(m_INDEX);sbXml.Append('"');}
			sbXml.Append('>'); if (m_Value!=null)sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static NM_NETWORK_HANDLEPARTIAL_NETWORK_REFSPARTIAL_NETWORK_REF FromXml(string sXml)
		{
			AutoCheck.InternalXMLAutoCheck();
			using (XmlStreamReader s= new XmlStreamReader(sXml,"PARTIAL-NETWORK-REF",false))
			{
				bool bScanEndTag_PARTIALNETWORKREF;
				return FromXmlInternal(s, out bScanEndTag_PARTIALNETWORKREF );
			}
		}


		internal static unsafe NM_NETWORK_HANDLEPARTIAL_NETWORK_REFSPARTIAL_NETWORK_REF FromXmlInternal( XmlStreamReader s, out bool bScanEndTag_)
		{
			var _o= new NM_NETWORK_HANDLEPARTIAL_NETWORK_REFSPARTIAL_NETWORK_REF();
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINTVALUE=false;
			bool bINDEX=false;

			// Each pass matches at most one attribute name, in a fixed order of tests, and reads
			// its value. A repeated name throws MAX_OCCURS_REACHED. The loop ends at '>' or "/>".
			for(;;)
			{
                s.SkipWhitespace();
			// The longest test, for BLUEPRINT-VALUE, reads four longs at positions 0, 4, 8 and 12,
			// which needs 16 characters.
			s.Reserve(16);
		        s.CurrentAttribute="DEST";
		     
			// Checking a single character first avoids the wider long comparison for most other
			// names.
			if (*(char*)(s.__cs+(s.__cpos+1)*2)=='E' && (*(long*)(s.__cs+s.__cpos*2)-23644254530502724 | (*(char*)(s.__cs+(s.__cpos+4)*2)-'=')) ==0) 
			{
					// The five characters skipped are the four-character name and the '=' tested
					// just above.
					s.__cpos+=5;    if (bDEST) 
						throw new XmlScanException(Xml.Helper.Error.MAX_OCCURS_REACHED, "DEST", s.Position);
					_o.m_DEST=(PNC_MAPPING_IDENT__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.PNC_MAPPING_IDENT__SUBTYPES_ENUM__strings);
					bDEST=true; 
			}
			else

			{
				s.CurrentAttribute="S";
				if (*(uint*)(s.__cs+s.__cpos*2)==3997779)
				{
				s.__cpos+=2;        if (bS) 
						throw new XmlScanException(Xml.Helper.Error.MAX_OCCURS_REACHED, "S", s.Position);
					_o.m_S=s.ReadAttributeValue();
					bS=true; 
				}
				else

				{
					s.CurrentAttribute="T";
					if (*(uint*)(s.__cs+s.__cpos*2)==3997780)
					{
					s.__cpos+=2;        if (bT) 
						throw new XmlScanException(Xml.Helper.Error.MAX_OCCURS_REACHED, "T", s.Position);
					_o.m_T=s.ReadAttributeValue();
					bT=true; 
				}
				else

				{
					s.CurrentAttribute="BASE";
					if (*(char*)(s.__cs+(s.__cpos+1)*2)=='A' && (*(long*)(s.__cs+s.__cpos*2)-19422129879580738 | (*(char*)(s.__cs+(s.__cpos+4)*2)-'=')) ==0) 
					{
					s.__cpos+=5;      if (bBASE) 
						throw new XmlScanException(Xml.Helper.Error.MAX_OCCURS_REACHED, "BASE", s.Position);
					_o.m_BASE=s.ReadAttributeValue();
					bBASE=true; 
				}
				else

				{
					s.CurrentAttribute="BLUEPRINT-VALUE";
					if (*(char*)(s.__cs+(s.__cpos+1)*2)=='L' && (*(long*)(s.__cs+s.__cpos*2)-19422138470236226 |
					*(long*)(s.__cs+(s.__cpos+4)*2)-21955361721417808 |
					*(long*)(s.__cs+(s.__cpos+8)*2)-18296242856329300 |
					*(long*)(s.__cs+(s.__cpos+12)*2)-17170269937664076)==0)
					{
						s.__cpos+=16;				if (bBLUEPRINTVALUE) 
						throw new XmlScanException(Xml.Helper.Error.MAX_OCCURS_REACHED, "BLUEPRINT-VALUE", s.Position);
					_o.m_BLUEPRINT_VALUE=s.ReadAttributeValue();
					bBLUEPRINTVALUE=true; 
				}
				else

                {
					s.CurrentAttribute="INDEX";
					if (*(char*)(s.__cs+(s.__cpos+1)*2)=='N' && (*(long*)(s.__cs+s.__cpos*2)-19422065455923273 | *(uint*)(s.__cs+(s.__cpos+4)*2)-3997784)==0)
					{
						s.__cpos+=6;   if (bINDEX) 
						throw new XmlScanException(Xml.Helper.Error.MAX_OCCURS_REACHED, "INDEX", s.Position);
					_o.m_INDEX=s.ReadAttributeValue();
					bINDEX=true; 
				}
				else
				if (*(char*)(s.__cs+s.__cpos*2)=='>' || (*(char*)(s.__cs+s.__cpos*2)=='/' && *(char*)(s.__cs+(s.__cpos+1)*2)=='>'))break;
						// Unrecognised attributes are consumed without being stored, so the next
						// pass starts on fresh input.
						s.SkipAttribute();
				}
				}
				}
				}
				}
			}s.CurrentAttribute=null;
			// DEST is checked only after all attributes have been read, so its position among them
			// does not matter.
			if(!bDEST)
				throw new XmlScanException(Xml.Helper.Error.REQUIRED_ELEMENT_ABSNET, "NM-NETWORK-HANDLEPARTIAL-NETWORK-REFSPARTIAL-NETWORK-REF", s.Position);
			
			bScanEndTag_=true;
			// A '>' means text follows. Otherwise ScanValueStart decides, and when it returns
			// false, m_Value stays null.
			if (*(char*)(s.__cs+s.__cpos*2)=='>') s.__cpos++;
			else bScanEndTag_=s.ScanValueStart();
            if(bScanEndTag_)
            {
				var value=s.ReadText();
				_o.m_Value=value+s.ReadTextTail();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			return _o;
		}
		#endregion
	}


	public partial class NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS
	{
		#region Serialization
		protected System.Collections.Generic.List<NM_NETWORK_HANDLEPARTIAL_NETWORK_REFSPARTIAL_NETWORK_REF> m_PARTIAL_NETWORK_REF;
		public System.Collections.Generic.List<NM_NETWORK_HANDLEPARTIAL_NETWORK_REFSPARTIAL_NETWORK_REF> PARTIAL_NETWORK_REF { get => m_PARTIAL_NETWORK_REF; set => m_PARTIAL_NETWORK_REF = value; }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			AutoCheck.InternalXMLAutoCheck();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int l=	
			5+sTag.Length;
			sbXml.Reserve((uint)l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			if (m_PARTIAL_NETWORK_REF != null) foreach(var _o in m_PARTIAL_NETWORK_REF)  {  if (_o!=null) {  _o.ToXml(sbXml,"PARTIAL-NETWORK-REF","NM-NETWORK-HANDLEPARTIAL-NETWORK-REFSPARTIAL-NETWORK-REF" );  } }
			sbXml.AppendEndTag(sTag);
		}

		public static NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS FromXml(string sXml)
		{
			AutoCheck.InternalXMLAutoCheck();
			using (XmlStreamReader s= new XmlStreamReader(sXml,"PARTIAL-NETWORK-REFS",false))
			{
				bool bScanEndTag_PARTIALNETWORKREFS;
				return FromXmlInternal(s,out bScanEndTag_PARTIALNETWORKREFS);
			}
		}


		internal static unsafe NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS FromXmlInternal( XmlStreamReader s, out bool bScanEndTag_)
		{
			var _o= new NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS();
			bScanEndTag_=true;
			if (*(char*)(s.__cs+s.__cpos*2)=='>') s.__cpos++;
			else bScanEndTag_=s.ScanStartTagClose();
			if(bScanEndTag_)
			{
				// Same push, loop and pop scheme as the fragment container. Here each child goes
				// through the reference reader above.
				s.__cdt++; s.___cSC[s.__cdt]="PARTIAL-NETWORK-REF";
			for(;;)
			{
				s.SkipWhitespace();
				s.Reserve(21);
				if (*(char*)(s.__cs+s.__cpos*2)=='<' && 
				 *(char*)(s.__cs+(s.__cpos+1)*2)=='P' && 
				((*(long*)(s.__cs+(s.__cpos+1)*2)-23644250235273296 |
				*(long*)(s.__cs+(s.__cpos+5)*2)-12666700373753929 |
				*(long*)(s.__cs+(s.__cpos+9)*2)-24488683755601998 |
				*(long*)(s.__cs+(s.__cpos+13)*2)-12666696079900751 |
				*(uint*)(s.__cs+(s.__cpos+17)*2)-4522066 |
				*(char*)(s.__cs+(s.__cpos+19)*2)-'F')
				==0 && 
				s.IsNameEnd(20)))
				{
					s.__cpos+=20;
					if(_o.m_PARTIAL_NETWORK_REF==null)_o.m_PARTIAL_NETWORK_REF=new System.Collections.Generic.List<NM_NETWORK_HANDLEPARTIAL_NETWORK_REFSPARTIAL_NETWORK_REF>();

					bool bScanEndTag__;
					// The reference reader throws when DEST is missing, so every stored entry has
					// passed that check.
					_o.m_PARTIAL_NETWORK_REF.Add(NM_NETWORK_HANDLEPARTIAL_NETWORK_REFSPARTIAL_NETWORK_REF.FromXmlInternal(s,out bScanEndTag__));
					if(bScanEndTag__)
					{
						s.Reserve(22);
						if ((*(uint*)(s.__cs+s.__cpos*2)-3080252 |
						 *(long*)(s.__cs+(s.__cpos+2)*2)-23644250235273296 |
						 *(long*)(s.__cs+(s.__cpos+6)*2)-12666700373753929 |
						 *(long*)(s.__cs+(s.__cpos+10)*2)-24488683755601998 |
						 *(long*)(s.__cs+(s.__cpos+14)*2)-12666696079900751 |
						 *(uint*)(s.__cs+(s.__cpos+18)*2)-4522066 |
						 *(char*)(s.__cs+(s.__cpos+20)*2)-'F')!=0)
					s.ThrowEndTagMismatch("PARTIAL-NETWORK-REF");
								s.__cpos+=21;
						if (*(char*)(s.__cs+s.__cpos*2)=='>') s.__cpos++;
						else s.SkipToTagClose();
					}
					
				}
				else break;

			}
			
			// Reached only after the first token that is not a matching child start. The list
			// stays null when no child was found.
			if(_o.m_PARTIAL_NETWORK_REF!=null)_o.m_PARTIAL_NETWORK_REF.TrimExcess();
				s.__cdt--;
			s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return _o;
		}
		#endregion
	}
}
