/*
 * Reads and writes XML for a reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes and text content, and for two list wrappers whose
 * children are such references or MEMORY_SECTION_LOCATION objects. Writing runs from ToXml to
 * WriteXml, which reserves buffer space, then appends the start tag, attributes, content and end
 * tag; list wrappers call each child's ToXml in turn. Reading runs from FromXml to ReadXml on one
 * shared XmlScanner whose pos, depth and openElements move forward as input is consumed. List
 * readers pass that scanner to each child's ReadXml and then match the child's end tag themselves,
 * guided by the child's bScanEndTag result.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF;
#pragma warning disable CS1591,CS0162
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public class SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: ReadXml throws MissingTag when no DEST attribute was seen.
		/// </summary>
		protected DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; on read it is only assigned when the start tag is followed by
		/// content, so a self-closed element leaves it null.
		/// </summary>
		protected string m_Value;
		/*Properties:section begin*/
		public DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM DEST
		{
			get
			{
				return(m_DEST);
			}
			set
			{
				m_DEST = value;
			}
		}
		public string Value
		{
			get
			{
				return(m_Value);
			}
			set
			{
				m_Value = value;
			}
		}
		/*Properties:section   end*/
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Guard.Ensure runs before any output, as it does in every public entry point here.
			Bootstrap.Core.Guard.Ensure();
			// The line break after the element puts each serialized reference on its own line when
			// a list wrapper writes several.
			WriteXml(sbXml,sTag,sType);
			sbXml.Append('\r','\n');
		}
		/*ToXml:section begin*/
		internal void WriteXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Space reserved up front is fixed markup plus 8 characters per attribute character,
			// e.g. sTag "REF" with every optional attribute null gives 5+3+8+22+5+5+8+19+9+65+12 =
			// 161. S, T, BASE, BLUEPRINT_VALUE and INDEX are not declared in this class, so they
			// come from ARRefBase.
			int iLen = 5/*'<' '>' '<' '/' '>'*/ +sTag.Length+8+22+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_BASE==null?0:m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX==null?0:m_INDEX.Length*8)+65+12;
			sbXml.ExpandFor((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the caller's type name differs from this class's own;
			// the list writer passes exactly that name, so its children carry no xsi:type.
			if(sType!="SIMULATED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF"){sbXml.Append(" xsi:type=\"SIMULATED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF\"");}
			// DEST is always written with its quotes, since the reader rejects an element without
			// it.
			sbXml.Append(" DEST=\"");if((int)(m_DEST)<1)sbXml.AppendRaw(EnumText.Tables.DependencyOnArtifactSubtypes[(int)(m_DEST)]);
			sbXml.Append('"');
			// Optional attributes are emitted only when non-null and are escaped, so a null and an
			// empty string round-trip differently: null is omitted, empty gives an empty
			// attribute.
			if(m_S!=null){sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');}
			if(m_T!=null){sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');}
			if(m_BASE!=null){sbXml.Append(" BASE=\"");sbXml.AppendEscaped(m_BASE);sbXml.Append('"');}
			if(m_BLUEPRINT_VALUE!=null){sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AppendEscaped(m_BLUEPRINT_VALUE);sbXml.Append('"');}
			if(m_INDEX!=null){sbXml.Append(" INDEX=\"");sbXml.AppendEscaped(m_INDEX);sbXml.Append('"');}
			sbXml.Append('>');
			if(m_Value!=null)sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		/*ToXml:section   end*/
		public static SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF FromXml(string sXml)
		{
			Bootstrap.Core.Guard.Ensure();
			// The scanner is disposed on return or exception; the end-tag flag from ReadXml is not
			// used at the top level.
			using(XmlScanner s=new XmlScanner(sXml,"INCLUDED-LIBRARY-REF",false))
			{
				return(ReadXml(s,out bool bScanEndTag));
			}
		}
		internal static unsafe SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF ReadXml(XmlScanner s,out bool bScanEndTag)
		{
			SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF Root=new SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF();
			// One seen-flag per attribute lets the loop reject a repeated attribute with
			// DuplicateTag instead of silently overwriting it.
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;
			/*DeserializeObject:section begin*/
			while(true)
			{
				s.ClearAutoReadBuffer();
				// Sixteen characters of lookahead cover the longest name comparison below, which
				// reads sixteen characters from pos.
				s.Expand(16);
				// Each test compares the characters at pos against packed integer constants; on a
				// match pos skips the name plus the character checked after it, and the value is
				// read. The candidate name is stored in tagName before each test.
				s.tagName="DEST";if(s.pXml[s.pos+1]==69 && *((ulong*)(s.pXml+s.pos))==23644254530502724ul && s.pXml[s.pos+4]==61){s.pos+=5;if(bDEST){throw new XmlScanException(Error.DuplicateTag,"DEST",s.line);}Root.m_DEST=(DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM)s.ReadEnum(EnumText.Tables.DependencyOnArtifactSubtypes);bDEST=true;continue;} 
				s.tagName="S";if(*((uint*)(s.pXml+s.pos))==3997779){s.pos+=2;if(bS){throw new XmlScanException(Error.DuplicateTag,"S",s.line);}Root.m_S=s.ReadAttributeValue();bS=true;continue;} 
				s.tagName="T";if(*((uint*)(s.pXml+s.pos))==3997780){s.pos+=2;if(bT){throw new XmlScanException(Error.DuplicateTag,"T",s.line);}Root.m_T=s.ReadAttributeValue();bT=true;continue;} 
				s.tagName="BASE";if(s.pXml[s.pos+1]==65 && *((ulong*)(s.pXml+s.pos))==19422129879580738ul && s.pXml[s.pos+4]==61){s.pos+=5;if(bBASE){throw new XmlScanException(Error.DuplicateTag,"BASE",s.line);}Root.m_BASE=s.ReadAttributeValue();bBASE=true;continue;} 
				s.tagName="BLUEPRINT-VALUE";if(s.pXml[s.pos+1]==76 && *((ulong*)(s.pXml+s.pos))==19422138470236226ul && *((ulong*)(s.pXml+s.pos+4))==21955361721417808ul && *((ulong*)(s.pXml+s.pos+8))==18296242856329300ul && *((ulong*)(s.pXml+s.pos+12))==17170269937664076ul){s.pos+=16;if(bBLUEPRINT_VALUE){throw new XmlScanException(Error.DuplicateTag,"BLUEPRINT-VALUE",s.line);}Root.m_BLUEPRINT_VALUE=s.ReadAttributeValue();bBLUEPRINT_VALUE=true;continue;} 
				s.tagName="INDEX";if(s.pXml[s.pos+1]==78 && *((ulong*)(s.pXml+s.pos))==19422065455923273ul && *((uint*)(s.pXml+s.pos+4))==3997784){s.pos+=6;if(bINDEX){throw new XmlScanException(Error.DuplicateTag,"INDEX",s.line);}Root.m_INDEX=s.ReadAttributeValue();bINDEX=true;continue;} 
				// When no known attribute matched and this check holds, attribute scanning ends;
				// otherwise the unknown attribute is skipped and the loop runs again.
				if(s.pXml[s.pos]==62 || (s.pXml[s.pos]==47 && s.pXml[s.pos+1]==62))break;
				s.SkipAttribute();continue;
			}
			s.tagName=null;
			if(!bDEST)throw new XmlScanException(Error.MissingTag,"SIMULATED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF",s.line);
			// bScanEndTag stays true when the start tag closes at pos; otherwise ScanTagEnd
			// decides whether content and an end tag follow.
			bScanEndTag=true;if(s.pXml[s.pos]==62)
			{
				s.pos++;
			}else{
				bScanEndTag=s.ScanTagEnd();
			}
			if(bScanEndTag){
				string sText=s.ReadBufferedText();
				// Text already held in the scanner's buffer is placed before the rest of the
				// content, so nothing read ahead during attribute scanning is lost.
				Root.m_Value=sText+s.ReadContent();
				s.ClearAutoReadBuffer();
			}else{
				s.ClearAutoReadBuffer();
			}
			/*DeserializeObject:section   end*/
			return(Root);
		}
	}
	public partial class SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
	{
		/// <summary>
		/// Created lazily on read, so a wrapper with no children leaves it null; both null and
		/// empty write no children.
		/// </summary>
		protected List<SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF> m_INCLUDED_LIBRARY_REF;
		/*Properties:section begin*/
		public List<SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF> INCLUDED_LIBRARY_REF
		{
			get
			{
				return(m_INCLUDED_LIBRARY_REF);
			}
			set
			{
				m_INCLUDED_LIBRARY_REF = value;
			}
		}
		/*Properties:section   end*/
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			Bootstrap.Core.Guard.Ensure();
			WriteXml(sbXml,sTag);
			sbXml.Append('\r','\n');
		}
		/*ToXml:section begin*/
		internal void WriteXml(XmlStreamWriter sbXml,string sTag)
		{
			// Only the wrapper's own tags are reserved here; each child reserves its own space in
			// its WriteXml.
			int iLen = 5/*'<' '>' '<' '/' '>'*/ +sTag.Length;
			sbXml.ExpandFor((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			// Null list items are skipped, and each child gets the fixed tag name and its own
			// class's type name.
			if(m_INCLUDED_LIBRARY_REF!=null)foreach(SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF O in m_INCLUDED_LIBRARY_REF)if(O!=null){O.ToXml(sbXml,"INCLUDED-LIBRARY-REF","SIMULATED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF");}
			sbXml.AppendEndTag(sTag);
		}
		/*ToXml:section   end*/
		public static SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXml(string sXml)
		{
			Bootstrap.Core.Guard.Ensure();
			using(XmlScanner s=new XmlScanner(sXml,"INCLUDED-LIBRARY-REFS",false))
			{
				// The scanner is created with the wrapper's element name; the end-tag flag is
				// discarded.
				return(ReadXml(s,out bool bScanEndTag));
			}
		}
		internal static unsafe SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS ReadXml(XmlScanner s,out bool bScanEndTag)
		{
			SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS Root=new SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS();
			/*DeserializeObject:section begin*/
			bScanEndTag=true;if(s.pXml[s.pos]==62)
			{
				s.pos++;
			}else{
				// ScanListTagEnd is used here, unlike the element reader, because a list body
				// holds child elements rather than text.
				bScanEndTag=s.ScanListTagEnd();
			}
			if(bScanEndTag){
				// depth and openElements track the child element being read; depth is restored
				// once the children are read.
				s.depth++;s.openElements[s.depth]="INCLUDED-LIBRARY-REF";
				while(true)
				{
					s.ClearAutoReadBuffer();
					s.Expand(22);
					// A child start tag is recognised by comparing 21 characters at pos against
					// packed constants, and IsNameTerminated rejects a longer name that shares
					// that prefix; anything else ends the list.
					if(s.pXml[s.pos+0]==60 && s.pXml[s.pos+1]==73 && *((ulong*)(s.pXml+s.pos+1))==21392385997930569ul && *((ulong*)(s.pXml+s.pos+5))==19140594773524565ul && *((ulong*)(s.pXml+s.pos+9))==18577662000496685ul && *((ulong*)(s.pXml+s.pos+13))==25051625118826578ul && *((ulong*)(s.pXml+s.pos+17))==19703544727863341ul && s.IsNameTerminated(21u)){
						s.pos+=21;
						if(Root.m_INCLUDED_LIBRARY_REF==null)Root.m_INCLUDED_LIBRARY_REF=new List<SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF>();
						Root.m_INCLUDED_LIBRARY_REF.Add(SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF.ReadXml(s,out bool bLoc3Scan));
						// The child's end tag is checked only when its reader reports content; a
						// self-closed child needs no end tag.
						if(bLoc3Scan){
							s.Expand(23);
							// The end tag is compared over 22 characters, and any difference
							// throws through ThrowEndTagMismatch.
							if(s.pXml[s.pos+0]!=60 || s.pXml[s.pos+1]!=47 || *((ulong*)(s.pXml+s.pos+2))!=21392385997930569ul || *((ulong*)(s.pXml+s.pos+6))!=19140594773524565ul || *((ulong*)(s.pXml+s.pos+10))!=18577662000496685ul || *((ulong*)(s.pXml+s.pos+14))!=25051625118826578ul || *((ulong*)(s.pXml+s.pos+18))!=19703544727863341ul)s.ThrowEndTagMismatch("INCLUDED-LIBRARY-REF");
							s.pos+=22;if(s.pXml[s.pos]==62)
							{
								s.pos++;
							}else{
								// Anything between the end-tag name and the tag close is passed
								// over by SkipToTagClose.
								s.SkipToTagClose();
							}
						}
						continue;
					}
					break;
				}
				// TrimExcess drops unused list capacity once reading is finished.
				if(Root.m_INCLUDED_LIBRARY_REF!=null)Root.m_INCLUDED_LIBRARY_REF.TrimExcess();
				s.depth--;
				s.ClearAutoReadBuffer();
			}else{
				s.ClearAutoReadBuffer();
			}
			/*DeserializeObject:section   end*/
			return(Root);
		}
	}
	public partial class SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
	{
		/// <summary>
		/// Filled the same way as the reference list: created lazily on read, with null items
		/// skipped on write.
		/// </summary>
		protected List<MEMORY_SECTION_LOCATION> m_MEMORY_SECTION_LOCATION;
		/*Properties:section begin*/
		public List<MEMORY_SECTION_LOCATION> MEMORY_SECTION_LOCATION
		{
			get
			{
				return(m_MEMORY_SECTION_LOCATION);
			}
			set
			{
				m_MEMORY_SECTION_LOCATION = value;
			}
		}
		/*Properties:section   end*/
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			Bootstrap.Core.Guard.Ensure();
			WriteXml(sbXml,sTag);
			sbXml.Append('\r','\n');
		}
		/*ToXml:section begin*/
		internal void WriteXml(XmlStreamWriter sbXml,string sTag)
		{
			int iLen = 5/*'<' '>' '<' '/' '>'*/ +sTag.Length;
			sbXml.ExpandFor((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			// Each location is written under the tag MEMORY-SECTION-LOCATION with that same type
			// name.
			if(m_MEMORY_SECTION_LOCATION!=null)foreach(MEMORY_SECTION_LOCATION O in m_MEMORY_SECTION_LOCATION)if(O!=null){O.ToXml(sbXml,"MEMORY-SECTION-LOCATION","MEMORY-SECTION-LOCATION");}
			sbXml.AppendEndTag(sTag);
		}
		/*ToXml:section   end*/
		public static SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS FromXml(string sXml)
		{
			Bootstrap.Core.Guard.Ensure();
			using(XmlScanner s=new XmlScanner(sXml,"MEMORY-SECTION-LOCATIONS",false))
			{
				return(ReadXml(s,out bool bScanEndTag));
			}
		}
		internal static unsafe SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS ReadXml(XmlScanner s,out bool bScanEndTag)
		{
			SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS Root=new SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS();
			/*DeserializeObject:section begin*/
			bScanEndTag=true;if(s.pXml[s.pos]==62)
			{
				s.pos++;
			}else{
				bScanEndTag=s.ScanListTagEnd();
			}
			if(bScanEndTag){
				s.depth++;s.openElements[s.depth]="MEMORY-SECTION-LOCATION";
				while(true)
				{
					s.ClearAutoReadBuffer();
					s.Expand(25);
					// Same matching as the reference list, but over 24 characters of start tag,
					// and Expand(25) covers the name plus its terminating character.
					if(s.pXml[s.pos+0]==60 && s.pXml[s.pos+1]==77 && *((ulong*)(s.pXml+s.pos+1))==22236853877145677ul && *((ulong*)(s.pXml+s.pos+5))==23362616346345554ul && *((ulong*)(s.pXml+s.pos+9))==20548034081521733ul && *((ulong*)(s.pXml+s.pos+13))==21392291508650063ul && *((ulong*)(s.pXml+s.pos+17))==23644177220960335ul && *((uint*)(s.pXml+s.pos+21))==5177417u && s.pXml[s.pos+23]==78 && s.IsNameTerminated(24u)){
						s.pos+=24;
						if(Root.m_MEMORY_SECTION_LOCATION==null)Root.m_MEMORY_SECTION_LOCATION=new List<MEMORY_SECTION_LOCATION>();
						Root.m_MEMORY_SECTION_LOCATION.Add(ValreRex.ASLL.MEMORY_SECTION_LOCATION.ReadXml(s,out bool bLoc4Scan));
						if(bLoc4Scan){
							s.Expand(26);
							// The location's end tag is checked over 25 characters before the
							// closing character is consumed or skipped.
							if(s.pXml[s.pos+0]!=60 || s.pXml[s.pos+1]!=47 || *((ulong*)(s.pXml+s.pos+2))!=22236853877145677ul || *((ulong*)(s.pXml+s.pos+6))!=23362616346345554ul || *((ulong*)(s.pXml+s.pos+10))!=20548034081521733ul || *((ulong*)(s.pXml+s.pos+14))!=21392291508650063ul || *((ulong*)(s.pXml+s.pos+18))!=23644177220960335ul || *((uint*)(s.pXml+s.pos+22))!=5177417u || s.pXml[s.pos+24]!=78)s.ThrowEndTagMismatch("MEMORY-SECTION-LOCATION");
							s.pos+=25;if(s.pXml[s.pos]==62)
							{
								s.pos++;
							}else{
								s.SkipToTagClose();
							}
						}
						continue;
					}
					break;
				}
				if(Root.m_MEMORY_SECTION_LOCATION!=null)Root.m_MEMORY_SECTION_LOCATION.TrimExcess();
				s.depth--;
				s.ClearAutoReadBuffer();
			}else{
				s.ClearAutoReadBuffer();
			}
			/*DeserializeObject:section   end*/
			return(Root);
		}
	}
}
#pragma warning restore CS1591,CS0162
