/*
 * Holds an ARObjectBase-derived object with up to four child objects and converts it to and from
 * XML. WriteXml emits a start tag with optional S and T attributes, then each non-null child in
 * the fixed order INTRODUCTION, SOURCE-FRAME-REF, TARGET-FRAME-REF, VARIATION-POINT, then the end
 * tag. ToXml adds a line break after it. FromXml opens a scanner over a string and hands it to
 * ScanXml, which reads the attributes and then tries each child element once, in that same order.
 * Each child's body is parsed by that child type's own ScanXml, and children that are absent stay
 * null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FRAME_MAPPING;
using System;

using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	// Creates the FRAME_MAPPING class
	
	// ELEMENTS
	// Attribute    Name    Multiplicity   Type
	//-------------------------------------------
	// S    	        0..1          AR-IDENTIFIER   The short (relative) symbolic identifier of the object 
	// T    	        0..1          TIMESTAMP       The latest modification timestamp of this object including all sub objects/children being part of the identifiable object
	// INTRODUCTION 	0..1          DOCUMENTATION-BLOCK
	// SOURCE-FRAME-REF	1 FRAME-MAPPINGSOURCE-FRAME-REF	
	// TARGET-FRAME-REF	1 FRAME-MAPPINGTARGET-FRAME-REF	
	// VARIATION-POINT	0..1          VARIATION-POINT

	public partial class FRAME_MAPPING : ARObjectBase
	{
		//at definition components
		protected DOCUMENTATION_BLOCK m_INTRODUCTION;
		/// <summary>
		/// Each child field stays null until it is set or parsed, and WriteXml writes only the
		/// non-null ones, so a null here omits that element from the output.
		/// </summary>
		protected FRAME_MAPPINGSOURCE_FRAME_REF m_SOURCE_FRAME_REF;
		protected FRAME_MAPPINGTARGET_FRAME_REF m_TARGET_FRAME_REF;
		protected VARIATION_POINT m_VARIATION_POINT;
		
		//Public access to at definition components
		public	DOCUMENTATION_BLOCK INTRODUCTION
		{
			get { return m_INTRODUCTION; }
			set { m_INTRODUCTION=value; }
		}
		public	FRAME_MAPPINGSOURCE_FRAME_REF SOURCE_FRAME_REF
		{
			get { return m_SOURCE_FRAME_REF; }
			set { m_SOURCE_FRAME_REF=value; }
		}
		public	FRAME_MAPPINGTARGET_FRAME_REF TARGET_FRAME_REF
		{
			get { return m_TARGET_FRAME_REF; }
			set { m_TARGET_FRAME_REF=value; }
		}
		public	VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT=value; }
		}
		
		/// <summary>
		/// WriteXml alone ends at the end tag with no line break; this wrapper adds the CRLF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml,sTag,sType);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a capacity hint: fixed parts plus the tag name, eight units per character of
			// S and T, and 13+12, which is the length of the 25-char xsi:type attribute. For sTag
			// "FRAME-MAPPING", a 4-char S and a null T, the sum is 5+13+5+32+5+0+13+12 = 85.
			int n=5+sTag.Length+5
				+(m_S!=null?m_S.Length*8:0)
				+5+(m_T!=null?m_T.Length*8:0)+13+12;
			sbXml.Reserve((uint)n);
			sbXml.Append('<');sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// FRAME-MAPPING, for example when this object sits under a tag declared with another
			// type.
			if (sType!="FRAME-MAPPING")
			{
				sbXml.Append(" xsi:type=\"FRAME-MAPPING\"");
			}
			if (m_S!=null)
			{
				// S and T are escaped and written only when non-null: a null value writes no
				// attribute, while an empty string writes an empty one.
				sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('\"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('\"');
			}
			sbXml.Append('>','\r','\n');
			if (m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if (m_SOURCE_FRAME_REF!=null)
			{
				m_SOURCE_FRAME_REF.ToXml(sbXml,"SOURCE-FRAME-REF","FRAME-MAPPINGSOURCE-FRAME-REF");
			}
			if (m_TARGET_FRAME_REF!=null)
			{
				m_TARGET_FRAME_REF.ToXml(sbXml,"TARGET-FRAME-REF","FRAME-MAPPINGTARGET-FRAME-REF");
			}
			if (m_VARIATION_POINT!=null)
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// The scanner is disposed on return or on an exception. The flag saying whether an end tag
		/// was scanned is discarded at top level.
		/// </summary>
		public static FRAME_MAPPING FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner s=new XmlScanner(sXml,"FRAME-MAPPING",false))
			{
				bool bScanEndTag;
				return ScanXml(s,out bScanEndTag);
			}
		}
		/// <summary>
		/// The caller positions the scanner just past the element name, inside the start tag, as
		/// the child calls below do. The method returns a new object and sets bScanEndTag to
		/// whether a closing tag follows that the caller must consume, as this method does for its
		/// own children.
		/// </summary>
		unsafe internal static FRAME_MAPPING ScanXml(XmlScanner s,out bool bScanEndTag)
		{
			FRAME_MAPPING tp=new FRAME_MAPPING();
			// These flags make a second S or T in one start tag throw SatDuplicate instead of
			// overwriting the first value.
			bool bSatS=false;
			bool bSatT=false;
			while (true)
			{
				s.SkipWhitespace();
				s.Reserve(2);
				// Reserve(2) makes the two chars at Pos available, and they are read as one 32-bit
				// word. A match with the constant is handled as S: Pos skips both chars and the
				// value is read.
				s.CurrentAttribute="S";if (*(uint*)(s.Buffer+s.Pos*2UL)==3997779UL)
				{
					s.Pos+=2;
					if (bSatS)
						throw new XmlScanException(Error.SatDuplicate,"S",s.Location);
					tp.m_S=s.ReadAttributeValue();
					bSatS=true;
					continue;
				}
				s.CurrentAttribute="T";if (*(uint*)(s.Buffer+s.Pos*2UL)==3997780UL)
				{
					s.Pos+=2;
					if (bSatT)
						throw new XmlScanException(Error.SatDuplicate,"T",s.Location);
					tp.m_T=s.ReadAttributeValue();
					bSatT=true;
					continue;
				}
				// The attribute list ends at '>' or '/>'. Anything that matched neither test is
				// skipped by SkipAttribute, so unknown attributes are ignored.
				if (*(char*)(s.Buffer+s.Pos*2UL)=='>' || 
					*(char*)(s.Buffer+s.Pos*2UL)=='/' && *(char*)(s.Buffer+(s.Pos+1)*2UL)=='>')
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute=null;
			bScanEndTag=true;
			// The loop only breaks on '>' or '/>', so the else branch is the '/>' form, where
			// CloseStartTag supplies the flag.
			if (*(char*)(s.Buffer+s.Pos*2UL)=='>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag=s.CloseStartTag();
			}
			// Children are tried in a fixed order, each at most once. An element that fails every
			// remaining test is left unconsumed at Pos when this method returns.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each test stores the expected name in ElementStack at the raised Depth before
				// matching, and Depth is lowered again whether or not the child was present.
				s.Depth++;
				// Reserve(14) covers '<', the 12 chars after it and the char at offset 13 that
				// IsNameEnd inspects. Those 12 chars are read as three 8-byte words and compared
				// with constants; subtracting and OR-ing the differences gives zero only when all
				// three words match.
				s.ElementStack[s.Depth]="INTRODUCTION";s.Reserve(14);if (*(char*)(s.Buffer+s.Pos*2UL)=='<' &&
					*(char*)(s.Buffer+(s.Pos+1)*2UL)=='I' &&
					(*(ulong*)(s.Buffer+(s.Pos+1)*2UL)-23081308872638537UL|*(ulong*)(s.Buffer+(s.Pos+5)*2UL)-18859188516290639UL|
					*(ulong*)(s.Buffer+(s.Pos+9)*2UL)-21955387490631764UL)==0UL && 
					s.IsNameEnd(13U))
				{
				s.Pos+=13;bool bScanEndTag_INTRODUCTION;
				// When the child reports an end tag, Reserve(15) covers '</', 12 name chars and
				// '>'. These are checked as one 4-byte and three 8-byte words, and a mismatch
				// throws. Pos+=14 then stops just before the closing '>'.
				tp.m_INTRODUCTION=DOCUMENTATION_BLOCK.ScanXml(s,out bScanEndTag_INTRODUCTION);if(bScanEndTag_INTRODUCTION){s.Reserve(15);if ((*(uint*)(s.Buffer+s.Pos*2UL)-3080252UL|
					*(ulong*)(s.Buffer+(s.Pos+2)*2UL)-23081308872638537UL|
					*(ulong*)(s.Buffer+(s.Pos+6)*2UL)-18859188516290639UL|
					*(ulong*)(s.Buffer+(s.Pos+10)*2UL)-21955387490631764UL)!=0)
					{
						s.ThrowEndTagMismatch("INTRODUCTION");
					}s.Pos+=14;

				// If the char after the end-tag name is not '>', SkipToTagEnd moves past whatever
				// precedes it.
				if (*(char*)(s.Buffer+s.Pos*2UL)=='>')
				{
					s.Pos++;
				}
				else
				{
					s.SkipToTagEnd();
				}}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// This follows the same pattern with a 16-char name: Reserve(18), four 8-byte
				// words and IsNameEnd(17). The end tag uses Reserve(19) and Pos+=18.
				s.ElementStack[s.Depth]="SOURCE-FRAME-REF";s.Reserve(18);if (*(char*)(s.Buffer+s.Pos*2UL)=='<' &&
					*(char*)(s.Buffer+(s.Pos+1)*2UL)=='S' &&
					(*(ulong*)(s.Buffer+(s.Pos+1)*2UL)-23081313167671379UL|*(ulong*)(s.Buffer+(s.Pos+5)*2UL)-19703441647796291UL|
					*(ulong*)(s.Buffer+(s.Pos+9)*2UL)-19422104109776978UL|
					*(ulong*)(s.Buffer+(s.Pos+13)*2UL)-19703544727863341UL)==0UL && 
					s.IsNameEnd(17U))
				{
				s.Pos+=17;bool bScanEndTag_SOURCE_FRAME_REF;
				tp.m_SOURCE_FRAME_REF=FRAME_MAPPINGSOURCE_FRAME_REF.ScanXml(s,out bScanEndTag_SOURCE_FRAME_REF);if(bScanEndTag_SOURCE_FRAME_REF){s.Reserve(19);if ((*(uint*)(s.Buffer+s.Pos*2UL)-3080252UL|
					*(ulong*)(s.Buffer+(s.Pos+2)*2UL)-23081313167671379UL|
					*(ulong*)(s.Buffer+(s.Pos+6)*2UL)-19703441647796291UL|
					*(ulong*)(s.Buffer+(s.Pos+10)*2UL)-19422104109776978UL|
					*(ulong*)(s.Buffer+(s.Pos+14)*2UL)-19703544727863341UL)!=0)
					{
						s.ThrowEndTagMismatch("SOURCE-FRAME-REF");
					}s.Pos+=18;

				if (*(char*)(s.Buffer+s.Pos*2UL)=='>')
				{
					s.Pos++;
				}
				else
				{
					s.SkipToTagEnd();
				}}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// This has the same 16-char layout as SOURCE-FRAME-REF, with different constants.
				s.ElementStack[s.Depth]="TARGET-FRAME-REF";s.Reserve(18);if (*(char*)(s.Buffer+s.Pos*2UL)=='<' &&
					*(char*)(s.Buffer+(s.Pos+1)*2UL)=='T' &&
					(*(ulong*)(s.Buffer+(s.Pos+1)*2UL)-19985075538034772UL|*(ulong*)(s.Buffer+(s.Pos+5)*2UL)-19703441648779333UL|
					*(ulong*)(s.Buffer+(s.Pos+9)*2UL)-19422104109776978UL|
					*(ulong*)(s.Buffer+(s.Pos+13)*2UL)-19703544727863341UL)==0UL && 
					s.IsNameEnd(17U))
				{
				s.Pos+=17;bool bScanEndTag_TARGET_FRAME_REF;
				tp.m_TARGET_FRAME_REF=FRAME_MAPPINGTARGET_FRAME_REF.ScanXml(s,out bScanEndTag_TARGET_FRAME_REF);if(bScanEndTag_TARGET_FRAME_REF){s.Reserve(19);if ((*(uint*)(s.Buffer+s.Pos*2UL)-3080252UL|
					*(ulong*)(s.Buffer+(s.Pos+2)*2UL)-19985075538034772UL|
					*(ulong*)(s.Buffer+(s.Pos+6)*2UL)-19703441648779333UL|
					*(ulong*)(s.Buffer+(s.Pos+10)*2UL)-19422104109776978UL|
					*(ulong*)(s.Buffer+(s.Pos+14)*2UL)-19703544727863341UL)!=0)
					{
						s.ThrowEndTagMismatch("TARGET-FRAME-REF");
					}s.Pos+=18;

				if (*(char*)(s.Buffer+s.Pos*2UL)=='>')
				{
					s.Pos++;
				}
				else
				{
					s.SkipToTagEnd();
				}}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// This 15-char name is checked as three 8-byte words, one 4-byte word and one
				// char, with Reserve(17) and IsNameEnd(16). The end tag uses Reserve(18) and
				// Pos+=17.
				s.ElementStack[s.Depth]="VARIATION-POINT";s.Reserve(17);if (*(char*)(s.Buffer+s.Pos*2UL)=='<' &&
					*(char*)(s.Buffer+(s.Pos+1)*2UL)=='V' &&
					(*(ulong*)(s.Buffer+(s.Pos+1)*2UL)-20548025491456086UL|*(ulong*)(s.Buffer+(s.Pos+5)*2UL)-22236836698259521UL|
					*(ulong*)(s.Buffer+(s.Pos+9)*2UL)-22236866760474702UL|*(uint*)(s.Buffer+(s.Pos+13)*2UL)-5111881UL|*(char*)(s.Buffer+(s.Pos+15)*2UL)-84UL)==0UL && 
					s.IsNameEnd(16U))
				{
				s.Pos+=16;bool bScanEndTag_VARIATION_POINT;
				tp.m_VARIATION_POINT=VARIATION_POINT.ScanXml(s,out bScanEndTag_VARIATION_POINT);if(bScanEndTag_VARIATION_POINT){s.Reserve(18);if ((*(uint*)(s.Buffer+s.Pos*2UL)-3080252UL|
					*(ulong*)(s.Buffer+(s.Pos+2)*2UL)-20548025491456086UL|
					*(ulong*)(s.Buffer+(s.Pos+6)*2UL)-22236836698259521UL|
					*(ulong*)(s.Buffer+(s.Pos+10)*2UL)-22236866760474702UL|
					*(uint*)(s.Buffer+(s.Pos+14)*2UL)-5111881UL|*(char*)(s.Buffer+(s.Pos+16)*2UL)-84UL)!=0)
					{
						s.ThrowEndTagMismatch("VARIATION-POINT");
					}s.Pos+=17;

				if (*(char*)(s.Buffer+s.Pos*2UL)=='>')
				{
					s.Pos++;
				}
				else
				{
					s.SkipToTagEnd();
				}}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// A '/>' element has no children, so only the trailing whitespace is skipped.
				s.SkipWhitespace();
			}
			return tp;
		}
	}
}
