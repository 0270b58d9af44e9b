/*
 * Serializes a reference element with a required DEST enum attribute, optional string attributes
 * and a text value to XML, and parses it back. ToXml and FromXml are the entry points: each first
 * calls VToolbox.INSTANCE.require(), then hands off to a PartA method that does the work. The
 * writer emits the start tag, its attributes, the text and the close tag. The reader walks the
 * attributes, matching names character by character. It then reads the element body into Value.
 * Only DEST is mandatory when parsing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF:ARRefBase
	{
		protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public PROCESS_DESIGN__SUBTYPES_ENUM DEST{
			get{
				return this.m_DEST;
			}set{
				this.m_DEST=value;
			}
		}
		public string Value{
			get{
				return this.m_Value;
			}set{
				this.m_Value=value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// The PartA writer emits the element itself, and a CR LF pair is appended after it.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();ToXmlPartA(sbXml, sTag, sType);sbXml.Write('\r','\n');
		}
		
		internal void ToXmlPartA(XmlStreamWriter sbXml,string sTag,string sType)
		{
			          // Estimates the output size: each optional string counts 8 units per
			          // character, plus fixed amounts for tags and attribute names. With sTag
			          // "PROCESS-REF" (11 chars) and all optional strings null the sum is
			          // 5+11+8+14+5+5+8+19+9+50+12 = 146.
			          int iLenTotal=(5+sTag.Length+8+14+5+((null!=this.m_S)?(this.m_S.Length*8):(0))+5+((null!=this.m_T)?(this.m_T.Length*8):(0))+8+((null!=this.m_BASE)?(this.m_BASE.Length*8):(0))+19+((null!=this.m_BLUEPRINT_VALUE)?(this.m_BLUEPRINT_VALUE.Length*8):(0))+9+((null!=this.m_INDEX)?(this.m_INDEX.Length*8):(0))+50+12);
			sbXml.Check((uint)iLenTotal);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is only written when the caller's expected type name differs
			// from this element's own type name.
			if("DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPINGPROCESS-REF"!=sType)
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPINGPROCESS-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Only an enum value of 0 is looked up in EnumStrings. For values of 1 or more, the
			// attribute is written as DEST="".
			if(1>(int)this.m_DEST)
			{
				sbXml.WriteEncoded(EnumStrings.PROCESS_DESIGN__SUBTYPES_ENUM[(int)this.m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is written only when its string is non-null, so a null value
			// and an absent attribute round-trip the same way.
			if(null!=this.m_S)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttribEnc(this.m_S);
				sbXml.Write('"');
			}
			if(null!=this.m_T)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttribEnc(this.m_T);
				sbXml.Write('"');
			}
			if(null!=this.m_BASE)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteAttribEnc(this.m_BASE);
				sbXml.Write('"');
			}
			if(null!=this.m_BLUEPRINT_VALUE)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteAttribEnc(this.m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(null!=this.m_INDEX)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteAttribEnc(this.m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value writes no text, giving an element with an empty body.
			if(null!=this.m_Value)
			{
				sbXml.WriteAttribEnc(this.m_Value);
			}
			sbXml.Close(sTag);
			
			return;
		}
		
		public static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();using(XmlScanner sr=new XmlScanner(sXml,"PROCESS-REF",false))
			{
				bool bScanEndTag;
				return FromXmlPartA(sr, out bScanEndTag);

			}
		}
		
		/// <summary>
		/// Expects the scanner positioned just after the element name. Returns the object with sr
		/// positioned past the element and its body. bScanEndTag tells the caller whether body text
		/// was scanned.
		/// </summary>
		internal static unsafe DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF FromXmlPartA(XmlScanner sr,out bool bScanEndTag)
		{
			DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF obj=new DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGPROCESS_REF();
			 // One flag per attribute in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. A
			 // second occurrence of any of them throws AttribTwice.
			 bool gh = false, ki = false, lm = false, np = false, qr = false
				, st = false;
			while(true)
			{
				sr.SkipWhitespace();
				// Requests 16 characters ahead. The longest comparison, BLUEPRINT-VALUE=, reads up
				// to Iter+15.
				sr.Check(4*4);
				sr.NameToEnd="DEST";
				// Each name check includes the trailing '=', so longer names that share a prefix,
				// such as "SX=", fall through to the next test or to SkipAttribute.
				if('D'==sr.Ser[sr.Iter+0]&&'E'==sr.Ser[sr.Iter+1]
					&&'S'==sr.Ser[sr.Iter+2]&&'T'==sr.Ser[sr.Iter+3]
					&&'='==sr.Ser[sr.Iter+4])
				{
					sr.Iter+=5;
					if(gh)
					{
						throw new XmlScanException(Error.AttribTwice,"DEST",sr.Position);
					}
					obj.m_DEST=(PROCESS_DESIGN__SUBTYPES_ENUM)sr.ScanEnum(EnumStrings.PROCESS_DESIGN__SUBTYPES_ENUM);
					gh=true;
					continue;
				}else{}
				sr.NameToEnd="S";
				if('S'==sr.Ser[sr.Iter+0]&&'='==sr.Ser[sr.Iter+1])
				{
					sr.Iter+=2;
					if(ki)
					{
						throw new XmlScanException(Error.AttribTwice,"S",sr.Position);
					}
					obj.m_S=sr.ScanNextAttribute();
					ki=true;
					continue;
				}else{}
				sr.NameToEnd="T";
				if('T'==sr.Ser[sr.Iter+0]&&'='==sr.Ser[sr.Iter+1])
				{
					sr.Iter+=2;
					if(lm)
					{
						throw new XmlScanException(Error.AttribTwice,"T",sr.Position);
					}
					obj.m_T=sr.ScanNextAttribute();
					lm=true;
					continue;
				}else{}
				sr.NameToEnd="BASE";
				if('B'==sr.Ser[sr.Iter+0]&&'A'==sr.Ser[sr.Iter+1]&&'S'==sr.Ser[sr.Iter+2]&&'E'==sr.Ser[sr.Iter+3]
					&&'='==sr.Ser[sr.Iter+4])
				{
					sr.Iter+=5;
					if(np)
					{
						throw new XmlScanException(Error.AttribTwice,"BASE",sr.Position);
					}
					obj.m_BASE=sr.ScanNextAttribute();
					np=true;
					continue;
				}else{}
				sr.NameToEnd="BLUEPRINT-VALUE";
				if('B'==sr.Ser[sr.Iter+0]&&'L'==sr.Ser[sr.Iter+1]&&'U'==sr.Ser[sr.Iter+2]&&'E'==sr.Ser[sr.Iter+3]
					&&'P'==sr.Ser[sr.Iter+4]&&'R'==sr.Ser[sr.Iter+5]&&'I'==sr.Ser[sr.Iter+6]&&'N'==sr.Ser[sr.Iter+7]
					&&'T'==sr.Ser[sr.Iter+8]&&'-'==sr.Ser[sr.Iter+9]&&'V'==sr.Ser[sr.Iter+10]
					&&'A'==sr.Ser[sr.Iter+11]&&'L'==sr.Ser[sr.Iter+12]&&'U'==sr.Ser[sr.Iter+13]&&'E'==sr.Ser[sr.Iter+14]
					&&'='==sr.Ser[sr.Iter+15])
				{
					sr.Iter+=16;
					if(qr)
					{
						throw new XmlScanException(Error.AttribTwice,"BLUEPRINT-VALUE",sr.Position);
					}
					obj.m_BLUEPRINT_VALUE=sr.ScanNextAttribute();
					qr=true;
					continue;
				}else{}
				sr.NameToEnd="INDEX";
				if('I'==sr.Ser[sr.Iter+0]&&'N'==sr.Ser[sr.Iter+1]&&'D'==sr.Ser[sr.Iter+2]&&'E'==sr.Ser[sr.Iter+3]
					&&'X'==sr.Ser[sr.Iter+4]&&'='==sr.Ser[sr.Iter+5])
				{
					sr.Iter+=6;
					if(st)
					{
						throw new XmlScanException(Error.AttribTwice,"INDEX",sr.Position);
					}
					obj.m_INDEX=sr.ScanNextAttribute();
					st=true;
					continue;
				}else{}
				// Stops at '>' or '/>'. Any other unrecognized attribute is skipped so the loop
				// keeps advancing.
				if('>'==sr.Ser[sr.Iter]||
					'/'==sr.Ser[sr.Iter]&&'>'==sr.Ser[sr.Iter+1])
				{
					break;
				}
				sr.SkipAttribute();
			}
			sr.NameToEnd=null;
			// DEST has no default when parsing; its absence raises MissingAttrib naming the
			// element.
			if(false==gh)
			{
				throw new XmlScanException(Error.MissingAttrib,"DIAGNOSTIC-CLEAR-CONDITION-PORT-MAPPINGPROCESS-REF",sr.Position);
			}
			
			
			bScanEndTag=true;
			// A plain '>' means there is a body, so it is consumed. Otherwise ScanToCloseTag
			// decides whether a body follows.
			if('>'==sr.Ser[sr.Iter])
			{
				sr.Iter++;
			}else{
				bScanEndTag=sr.ScanToCloseTag();
			}
			
			if(bScanEndTag)
			{
				string sTmp=sr.ScanText();
				// The text before the next tag is concatenated with whatever ScanToStartTag
				// returns to form the stored Value.
				obj.m_Value=sTmp+sr.ScanToStartTag();
				sr.SkipWhitespace();
			}
			else{
				sr.SkipWhitespace();
			}
			return obj;
		}
	}
}
