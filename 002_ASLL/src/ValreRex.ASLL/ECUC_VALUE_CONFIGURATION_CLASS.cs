/*
 * Converts two generated XML element classes to and from text. ToXml writes a start tag, its
 * attributes and its content through an XmlStreamWriter. FromXml opens an XmlStreamScanner over a
 * string and hands it to Parse. Parse moves the scanner's shared cursor s.i along the character
 * buffer s.xc. It matches attribute names by comparing packed character words, then reads child
 * elements or text up to the end tag. Each public entry point calls Runtime.Instance.Init() before
 * any other work.
 */
using XmlSpan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_VALUE_CONFIGURATION_CLASS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL{
	public partial class ECUC_VALUE_CONFIGURATION_CLASS: ARObjectBase{
		protected ECUC_CONFIGURATION_CLASS_ENUM m_CONFIG_CLASS;
		protected ECUC_CONFIGURATION_VARIANT_ENUM m_CONFIG_VARIANT;

		public ECUC_CONFIGURATION_CLASS_ENUM CONFIG_CLASS{
			get{return m_CONFIG_CLASS;}
			set{m_CONFIG_CLASS=value;}
		}
		public ECUC_CONFIGURATION_VARIANT_ENUM CONFIG_VARIANT{
			get{return m_CONFIG_VARIANT;}
			set{m_CONFIG_VARIANT=value;}
		}
		/// <summary>
		/// ToXml0 writes the element with no trailing line break, and this wrapper then adds a CR
		/// LF after it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType){
			Runtime.Instance.Init();
			ToXml0(sbXml,sTag,sType);
			sbXml.Append((char)13,(char)10);
		}
		internal void ToXml0(XmlStreamWriter sbXml,string sTag,string sType){
			// Reserves an estimated buffer size: fixed counts plus eight units per character of
			// each attribute string. For example, tag "X", S "ab" and T null give
			// 5+1+5+16+5+0+30+12 = 74.
			int nSize=5+sTag.Length+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+30+12;
			sbXml.TestCapacity((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own name.
			if(sType!="ECUC-VALUE-CONFIGURATION-CLASS"){
				sbXml.Append(" xsi:type=\"ECUC-VALUE-CONFIGURATION-CLASS\"");
			}
			if(m_S!=null){
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null){
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// The start tag ends with CR LF. The optional children follow in a fixed order:
			// CONFIG-CLASS, then CONFIG-VARIANT.
			sbXml.Append('>',(char)13,(char)10);
			if(m_CONFIG_CLASS!=null){
				m_CONFIG_CLASS.ToXml(sbXml,"CONFIG-CLASS","ECUC-CONFIGURATION-CLASS-ENUM");
			}
			if(m_CONFIG_VARIANT!=null){
				m_CONFIG_VARIANT.ToXml(sbXml,"CONFIG-VARIANT","ECUC-CONFIGURATION-VARIANT-ENUM");
			}
			sbXml.CloseTag(sTag);
		}

		public static ECUC_VALUE_CONFIGURATION_CLASS FromXml(string sXml){
			Runtime.Instance.Init();
			using(XmlSpan s=new XmlSpan(sXml,"ECUC-VALUE-CONFIGURATION-CLASS",false)){
				return Parse(s,out bool bScanEndTag);
			}
		}
		/// <summary>
		/// Reads the attributes, then any children, and leaves s.i past this element's content.
		/// bScanEndTag reports whether the tag had content rather than closing itself.
		/// </summary>
		internal static unsafe ECUC_VALUE_CONFIGURATION_CLASS Parse(XmlSpan s,out bool bScanEndTag){
			ECUC_VALUE_CONFIGURATION_CLASS o=new ECUC_VALUE_CONFIGURATION_CLASS();
			bool boS=false;
			bool boT=false;

			// Each pass tries every known attribute at the cursor. A match consumes the attribute
			// and restarts the loop, so attributes may come in any order.
			while(true){
				s.SkipSpace();
				// Need ensures enough characters are buffered for the widest word read that
				// follows, so the raw pointer reads stay inside the data.
				s.Need(2);
				s.Name="S";
				// Reads two characters at once as a uint and compares them with a packed constant,
				// consuming both on a match.
				if(*(uint*)(s.xc+s.i)==3997779u){
					s.i+=2;
					// The same attribute appearing twice is rejected with DoubleAttribute.
					if(boS){
						throw new XmlScanException(Error.DoubleAttribute,"S",s.Location);
					}
					o.m_S=s.Scan();
					boS=true;
					continue;
				}
				s.Name="T";
				if(*(uint*)(s.xc+s.i)==3997780u){
					s.i+=2;
					if(boT){
						throw new XmlScanException(Error.DoubleAttribute,"T",s.Location);
					}
					o.m_T=s.Scan();
					boT=true;
					continue;
				}
				// The loop ends at '>' or '/>'. Anything else is treated as an unknown attribute
				// and skipped by NextAttrName.
				if(s.xc[s.i]==(int)'>'||s.xc[s.i]==(int)'/'&&s.xc[s.i+1]==(int)'>'){
					break;
				}
				s.NextAttrName();
			}
			s.Name=null;
			bScanEndTag=true;
			// A plain '>' means content follows. Otherwise s.Test() decides whether there is
			// content to scan.
			if(s.xc[s.i]==(int)'>'){
				s.i++;
			}
			else{
				bScanEndTag=s.Test();
			}
			if(bScanEndTag){
				s.SkipSpace();
				// The expected child name is pushed on s.tags while that child is scanned and
				// popped afterwards, whether or not it was present.
				s.tags[++s.iTag]="CONFIG-CLASS";
				s.Need(14);
				// Checks '<' plus the twelve characters of "CONFIG-CLASS" via overlapping long
				// reads. Subtract-and-OR is zero only if every word matches. TestNameEnd(13)
				// confirms the name stops there, so a longer name does not match.
				if(s.xc[s.i]==(int)'<'&&s.xc[s.i+8]==(int)'C'&&(*(long*)(s.xc+s.i+1)-19703583382372419L|*(long*)(s.xc+s.i+5)-18859016717795401L|*(long*)(s.xc+s.i+9)-23362779553529932L)==0L&&s.TestNameEnd(13u)){
					s.i += 13;
					bool boDone;
					o.m_CONFIG_CLASS=ECUC_CONFIGURATION_CLASS_ENUM.Parse(s,out boDone);
					if(boDone){
						s.Need(15);
						// When the child had content, its close tag must follow directly. Any
						// mismatch in the packed words is reported through s.Error.
						if(((long)(*(uint*)(s.xc+s.i)-3080252u)|*(long*)(s.xc+s.i+2)-19703583382372419L|*(long*)(s.xc+s.i+6)-18859016717795401L|*(long*)(s.xc+s.i+10)-23362779553529932L)!=0L){
							s.Error("CONFIG-CLASS");
						}
						// Skips "</" plus the twelve-character name, which is 14 characters. A
						// following '>' is consumed, and otherwise s.Done() takes over.
						s.i+=14;
						if(s.xc[s.i]==(int)'>'){
							s.i++;
						}
						else{
							s.Done();
						}
					}
				}
				--s.iTag;
				s.SkipSpace();
				s.tags[++s.iTag]="CONFIG-VARIANT";
				s.Need(16);
				// Same pattern for CONFIG-VARIANT, a fifteen-character match including '<', with
				// an extra uint read covering the final characters.
				if(s.xc[s.i]==(int)'<'&&s.xc[s.i+8]==(int)'V'&&(*(long*)(s.xc+s.i+1)-19703583382372419L|*(long*)(s.xc+s.i+5)-24207041275297865L|*(long*)(s.xc+s.i+9)-18296187024179265L|(long)(*(uint*)(s.xc+s.i+13)-5505102u))==0L&&s.TestNameEnd(15u)){
					s.i += 15;
					bool boDone;
					o.m_CONFIG_VARIANT=ECUC_CONFIGURATION_VARIANT_ENUM.Parse(s,out boDone);
					if(boDone){
						s.Need(17);
						if(((long)(*(uint*)(s.xc+s.i)-3080252u)|*(long*)(s.xc+s.i+2)-19703583382372419L|*(long*)(s.xc+s.i+6)-24207041275297865L|*(long*)(s.xc+s.i+10)-18296187024179265L|(long)(*(uint*)(s.xc+s.i+14)-5505102u))!=0L){
							s.Error("CONFIG-VARIANT");
						}
						s.i+=16;
						if(s.xc[s.i]==(int)'>'){
							s.i++;
						}
						else{
							s.Done();
						}
					}
				}
				--s.iTag;
				s.SkipSpace();
			}
			else{
				s.SkipSpace();
			}
			return o;
		}
	}
	public partial class EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF: ARRefBase{
		protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST{
			get{return m_DEST;}
			set{m_DEST=value;}
		}
		public string Value{
			get{return m_Value;}
			set{m_Value=value;}
		}
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType){
			Runtime.Instance.Init();
			ToXml0(sbXml,sTag,sType);
			sbXml.Append((char)13,(char)10);
		}
		internal void ToXml0(XmlStreamWriter sbXml,string sTag,string sType){
			// Capacity estimate built the same way as above, with one 8-per-character term for
			// each optional string attribute.
			int nSize=5+sTag.Length+8+13+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_BASE!=null ? m_BASE.Length*8 : 0)+19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9+(m_INDEX!=null ? m_INDEX.Length*8 : 0)+37+12;
			sbXml.TestCapacity((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType!="EMPTY-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF"){
				sbXml.Append(" xsi:type=\"EMPTY-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF\"");
			}
			// DEST is always written, even when its value is empty.
			sbXml.Append(" DEST=\"");
			if((int)m_DEST<1){
				sbXml.AppendRaw(EnumNames.SYSTEM_SIGNAL__SUBTYPES[(int)m_DEST]);
			}
			sbXml.Append('"');
			if(m_S!=null){
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T!=null){
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if(m_BASE!=null){
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE!=null){
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX!=null){
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// The text content is escaped, and a null Value gives an empty element body.
			if(m_Value!=null){
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.CloseTag(sTag);
		}

		public static EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml){
			Runtime.Instance.Init();
			using(XmlSpan s=new XmlSpan(sXml,"SYSTEM-SIGNAL-REF",false)){
				return Parse(s,out bool bScanEndTag);
			}
		}
		internal static unsafe EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF Parse(XmlSpan s,out bool bScanEndTag){
			EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF o=new EMPTY_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF();
			bool boDEST=false;
			bool boS=false;
			bool boT=false;
			bool boBASE=false;
			bool boBLUEPRINT_VALUE=false;
			bool boINDEX=false;

			while(true){
				s.SkipSpace();
				s.Need(16);
				s.Name="DEST";
				// Matches a five-character attribute prefix using one long read plus one
				// single-character check against a constant.
				if(s.xc[s.i+1]==(int)'E'&&(*(long*)(s.xc+s.i)-23644254530502724L|(long)(uint)(s.xc[s.i+4]-61))==0L){
					s.i+=5;
					if(boDEST){
						throw new XmlScanException(Error.DoubleAttribute,"DEST",s.Location);
					}
					// The DEST value is read as an index into the
					// EnumNames.SYSTEM_SIGNAL__SUBTYPES table and cast to the enum.
					o.m_DEST=(SYSTEM_SIGNAL__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(EnumNames.SYSTEM_SIGNAL__SUBTYPES);
					boDEST=true;
					continue;
				}
				s.Name="S";
				if(*(uint*)(s.xc+s.i)==3997779u){
					s.i+=2;
					if(boS){
						throw new XmlScanException(Error.DoubleAttribute,"S",s.Location);
					}
					o.m_S=s.Scan();
					boS=true;
					continue;
				}
				s.Name="T";
				if(*(uint*)(s.xc+s.i)==3997780u){
					s.i+=2;
					if(boT){
						throw new XmlScanException(Error.DoubleAttribute,"T",s.Location);
					}
					o.m_T=s.Scan();
					boT=true;
					continue;
				}
				s.Name="BASE";
				if(s.xc[s.i+1]==(int)'A'&&(*(long*)(s.xc+s.i)-19422129879580738L|(long)(uint)(s.xc[s.i+4]-61))==0L){
					s.i+=5;
					if(boBASE){
						throw new XmlScanException(Error.DoubleAttribute,"BASE",s.Location);
					}
					o.m_BASE=s.Scan();
					boBASE=true;
					continue;
				}
				s.Name="BLUEPRINT-VALUE";
				// A sixteen-character attribute prefix checked with four overlapping long reads.
				// This is why Need(16) comes at the top of the loop.
				if(s.xc[s.i+1]==(int)'L'&&(*(long*)(s.xc+s.i)-19422138470236226L|*(long*)(s.xc+s.i+4)-21955361721417808L|*(long*)(s.xc+s.i+8)-18296242856329300L|*(long*)(s.xc+s.i+12)-17170269937664076L)==0L){
					s.i+=16;
					if(boBLUEPRINT_VALUE){
						throw new XmlScanException(Error.DoubleAttribute,"BLUEPRINT-VALUE",s.Location);
					}
					o.m_BLUEPRINT_VALUE=s.Scan();
					boBLUEPRINT_VALUE=true;
					continue;
				}
				s.Name="INDEX";
				if(s.xc[s.i+1]==(int)'N'&&(*(long*)(s.xc+s.i)-19422065455923273L|(long)(*(uint*)(s.xc+s.i+4)-3997784u))==0L){
					s.i+=6;
					if(boINDEX){
						throw new XmlScanException(Error.DoubleAttribute,"INDEX",s.Location);
					}
					o.m_INDEX=s.Scan();
					boINDEX=true;
					continue;
				}
				if(s.xc[s.i]==(int)'>'||s.xc[s.i]==(int)'/'&&s.xc[s.i+1]==(int)'>'){
					break;
				}
				s.NextAttrName();
			}
			s.Name=null;
			// DEST is mandatory. When the loop ends without seeing it, parsing fails with
			// MissingAttribute.
			if(!boDEST){
				throw new XmlScanException(Error.MissingAttribute,"EMPTY-SIGNAL-MAPPINGSYSTEM-SIGNAL-REF",s.Location);
			}
			bScanEndTag=true;
			if(s.xc[s.i]==(int)'>'){
				s.i++;
			}
			else{
				bScanEndTag=s.Test();
			}
			if(bScanEndTag){
				// Element text is taken as s.Value() concatenated with s.Trim(). When the tag had
				// no content, m_Value stays null.
				string _Value=s.Value();
				o.m_Value=_Value+s.Trim();
				s.SkipSpace();
			}
			else{
				s.SkipSpace();
			}
			return o;
		}
	}
}
