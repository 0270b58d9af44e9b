/*
 * Holds an ARObjectBase-derived object with two optional child values, INDEX and PID, and converts
 * it to and from XML. WriteXml emits the start tag with optional S and T attributes, then each
 * non-null child in that order; ToXml adds a line break. FromXml scans a string through ScanXml,
 * which reads the attributes, throws on a repeated S or T and skips any others. It then tries
 * INDEX and then PID once each, and a missing one stays null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FRAME_PID;
using System;

using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	// Creates the FRAME_PID class

	// ELEMENTS
	// Attribute    Name    Multiplicity   Type
	//-------------------------------------------
	// S    	    0..1    AR-IDENTIFIER  The short (relative) symbolic identifier of the object 
	// T    	    0..1    TIMESTAMP      The latest modification timestamp of this object including all sub objects/children being part of the identifiable object
	// INDEX     	1       INTEGER
	// PID          1       POSITIVE-INTEGER

	public partial class FRAME_PID : ARObjectBase
	{
		//at definition components
		protected INTEGER m_INDEX;
		protected POSITIVE_INTEGER m_PID;
		
		//Public access to at definition components
		public	INTEGER INDEX
		{
			get { return m_INDEX; }
			set { m_INDEX=value; }
		}
		public	POSITIVE_INTEGER PID
		{
			get { return m_PID; }
			set { m_PID=value; }
		}
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml,sTag,sType);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Here 9+12 equals the 21-char length of the xsi:type attribute. For sTag "FRAME-PID",
			// a null S and a 20-char T, the sum is 5+9+5+0+5+160+9+12 = 205.
			int n=5+sTag.Length+5
				+(m_S!=null?m_S.Length*8:0)
				+5+(m_T!=null?m_T.Length*8:0)+9+12;
			sbXml.Reserve((uint)n);
			sbXml.Append('<');sbXml.Append(sTag);
			// The type attribute appears only when the expected type differs from FRAME-PID.
			if (sType!="FRAME-PID")
			{
				sbXml.Append(" xsi:type=\"FRAME-PID\"");
			}
			if (m_S!=null)
			{
				sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('\"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('\"');
			}
			sbXml.Append('>','\r','\n');
			// An object with neither child set emits only its start and end tags.
			if (m_INDEX!=null)
			{
				m_INDEX.ToXml(sbXml,"INDEX","INTEGER");
			}
			if (m_PID!=null)
			{
				m_PID.ToXml(sbXml,"PID","POSITIVE-INTEGER");
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static FRAME_PID FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanner s=new XmlScanner(sXml,"FRAME-PID",false))
			{
				bool bScanEndTag;
				return ScanXml(s,out bScanEndTag);
			}
		}
		/// <summary>
		/// This has the same contract as FRAME_MAPPING.ScanXml: it is entered just past the element
		/// name, and bScanEndTag comes back true when the caller must read a closing tag.
		/// </summary>
		unsafe internal static FRAME_PID ScanXml(XmlScanner s,out bool bScanEndTag)
		{
			FRAME_PID tp=new FRAME_PID();
			bool bSatS=false;
			bool bSatT=false;
			while (true)
			{
				s.SkipWhitespace();
				s.Reserve(2);
				// The two chars at Pos are read as one 32-bit word. A match is handled as S: both
				// chars are skipped and the value is read, and a second S throws SatDuplicate.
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
				// '>' or '/>' ends the attributes, and any other attribute is skipped unread.
				if (*(char*)(s.Buffer+s.Pos*2UL)=='>' || 
					*(char*)(s.Buffer+s.Pos*2UL)=='/' && *(char*)(s.Buffer+(s.Pos+1)*2UL)=='>')
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute=null;
			bScanEndTag=true;
			// The else case is '/>', where CloseStartTag decides whether an end tag follows.
			if (*(char*)(s.Buffer+s.Pos*2UL)=='>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag=s.CloseStartTag();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				s.Depth++;
				// Reserve(7) covers '<', five name chars and the char IsNameEnd(6) inspects. The
				// name is checked as one 8-byte word plus one char. Its end tag needs Reserve(8)
				// for '</', the name and '>', and Pos+=7 stops at the '>'.
				s.ElementStack[s.Depth]="INDEX";s.Reserve(7);if (*(char*)(s.Buffer+s.Pos*2UL)=='<' &&
					*(char*)(s.Buffer+(s.Pos+1)*2UL)=='I' &&
					(*(ulong*)(s.Buffer+(s.Pos+1)*2UL)-19422065455923273UL|*(char*)(s.Buffer+(s.Pos+5)*2UL)-88UL)==0UL && 
					s.IsNameEnd(6U))
				{
				s.Pos+=6;bool bScanEndTag_INDEX;
				tp.m_INDEX=INTEGER.ScanXml(s,out bScanEndTag_INDEX);if(bScanEndTag_INDEX){s.Reserve(8);if ((*(uint*)(s.Buffer+s.Pos*2UL)-3080252UL|
					*(ulong*)(s.Buffer+(s.Pos+2)*2UL)-19422065455923273UL|
					*(char*)(s.Buffer+(s.Pos+6)*2UL)-88UL)!=0)
					{
						s.ThrowEndTagMismatch("INDEX");
					}s.Pos+=7;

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
				// This three-char name is checked as one 4-byte word plus one char, with
				// Reserve(5) and IsNameEnd(4); the end tag uses Reserve(6) and Pos+=5. Because
				// INDEX is tested first, an INDEX that appears after PID is not consumed here.
				s.ElementStack[s.Depth]="PID";s.Reserve(5);if (*(char*)(s.Buffer+s.Pos*2UL)=='<' &&
					*(char*)(s.Buffer+(s.Pos+1)*2UL)=='P' &&
					(*(uint*)(s.Buffer+(s.Pos+1)*2UL)-4784208UL|*(char*)(s.Buffer+(s.Pos+3)*2UL)-68UL)==0UL && 
					s.IsNameEnd(4U))
				{
				s.Pos+=4;bool bScanEndTag_PID;
				tp.m_PID=POSITIVE_INTEGER.ScanXml(s,out bScanEndTag_PID);if(bScanEndTag_PID){s.Reserve(6);if ((*(uint*)(s.Buffer+s.Pos*2UL)-3080252UL|
					*(uint*)(s.Buffer+(s.Pos+2)*2UL)-4784208UL|*(char*)(s.Buffer+(s.Pos+4)*2UL)-68UL)!=0)
					{
						s.ThrowEndTagMismatch("PID");
					}s.Pos+=5;

				// A closing tag with extra chars before '>' is finished by SkipToTagEnd.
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
