/*
 * Serialises a LIN-CLUSTER element to XML text and parses it back from a UTF-16 buffer. Writing
 * goes from ToXml into WriteXml, which emits the attributes and then each non-null child through
 * that child's own ToXml. Parsing goes from FromXml(string) into the internal FromXml: it reads
 * the attributes first, then tries each child in one fixed order and hands it to that child type's
 * FromXml. The cursor s.m_iFirst and the nesting counter s.m_iLevel are shared with those child
 * parsers. Every child parser is entered just past its element name and leaves the cursor at its
 * own closing tag.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_CLUSTER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Inherits S, T, UUID and the other identifiable members from ARIdentifiable and adds three
	/// optional children; a null child is simply not written.
	/// </summary>
	public class LIN_CLUSTER : ARIdentifiable
	{
		/// <summary>
		/// Set by FromXml only when the element is present; otherwise it stays null, and WriteXml
		/// then leaves it out.
		/// </summary>
		protected LIN_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected LIN_CLUSTERLIN_CLUSTER_VARIANTS m_LIN_CLUSTER_VARIANTS;

		public LIN_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public LIN_CLUSTERLIN_CLUSTER_VARIANTS LIN_CLUSTER_VARIANTS
		{
			get { return m_LIN_CLUSTER_VARIANTS; }
			set { m_LIN_CLUSTER_VARIANTS = value; }
		}

		/// <summary>
		/// Writes the whole element and then a CRLF, so consecutive elements start on fresh lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Called before any writing, just as the public FromXml calls it before parsing.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml,sTag,sType);
			sbXml.WriteNextChar('\r','\n');
		}
			
		/// <summary>
		/// The caller chooses the tag name; sType is the type the caller expects, which decides
		/// whether an xsi:type attribute is needed.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml,string sTag, string sType)
		{
			// Estimated buffer size: fixed overheads plus 8 per character of each attribute value
			// that is present. For example, sTag "LIN-CLUSTER" (11), S and T null and a
			// 36-character UUID give 5+11+5+0+5+0+8+288+11+12 = 345.
			int iCapacity=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+11+12;
			sbXml.Reserve((uint)iCapacity);
			sbXml.WriteNextChar('<');
			sbXml.WriteNext(sTag);
			// The type is written out only when it differs from the expected one, so a reader of
			// the base type can still tell this is a LIN-CLUSTER.
			if(sType!="LIN-CLUSTER") sbXml.WriteNext(" xsi:type=\"LIN-CLUSTER\"");
			// Null attributes are left out entirely rather than written as empty values.
			if(m_S!=null)
			{
				sbXml.WriteNext(" S=\"");
				sbXml.Write(m_S);
				sbXml.WriteNextChar('\"');
			}
			if(m_T!=null)
			{
				sbXml.WriteNext(" T=\"");
				sbXml.Write(m_T);
				sbXml.WriteNextChar('\"');
			}
			if(m_UUID!=null)
			{
				sbXml.WriteNext(" UUID=\"");
				sbXml.Write(m_UUID);
				sbXml.WriteNextChar('\"');
			}
			sbXml.WriteNextChar('>','\r','\n');
			// Children are written in the same order that FromXml tries them. FromXml only looks
			// forward, so changing the order here without changing it there makes re-parsed
			// children be ignored or fail to match.
			if(m_SHORT_NAME!=null) m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			if(m_SHORT_NAME_FRAGMENTS!=null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME!=null) m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			if(m_DESC!=null) m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY!=null) m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			if(m_ADMIN_DATA!=null) m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			if(m_INTRODUCTION!=null) m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS!=null) m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			if(m_VARIATION_POINT!=null) m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			if(m_LIN_CLUSTER_VARIANTS!=null) m_LIN_CLUSTER_VARIANTS.ToXml(sbXml,"LIN-CLUSTER-VARIANTS");
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root element is LIN-CLUSTER; the scanner is disposed
		/// when the using block ends, even on an exception.
		/// </summary>
		public static LIN_CLUSTER FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlStreamScanner s=new XmlStreamScanner(sXml,"LIN-CLUSTER", false))
			{
				bool bScanEndTag;
				// At the top level there is no enclosing parser to check a closing tag, so the
				// end-tag flag is discarded.
				return FromXml(s,out bScanEndTag);
			}
		}

		/// <summary>
		/// Precondition: the cursor sits just past the element name, as each caller here arranges
		/// by advancing over '&lt;' and the name. Returns with the cursor at the closing tag when
		/// bScanEndTag is true.
		/// </summary>
		internal static unsafe LIN_CLUSTER FromXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			LIN_CLUSTER lin_cluster=new LIN_CLUSTER();
			// Each known attribute owns one distinct bit, so a repeat can be detected without a
			// list.
			const byte bit_S =0b_0000_0001;
			const byte bit_T =0b_0000_0010;
			const byte bit_UUID =0b_0001_0000;
			// For example, after S and UUID are read this holds 0x11; a second S then finds its
			// bit set and throws DuplicateAttribute.
			byte iAttributes=0x00;
			while(true)
			{
				s.SkipWhiteSpace();
				// The longest probe below reads five UTF-16 units (the UUID check), so five must
				// be available before any of the reads.
				s.CheckRemaining(5);
				s.m_sNextElement="S";
				// Reads two UTF-16 units as one uint and compares them with the packed constant.
				// On a match the cursor skips both units, and ScanAttributeValue reads the quoted
				// value.
				if(*((uint*)&s.m_pBuffer[s.m_iFirst+0])==0x003D0053u){ s.m_iFirst+=2;
					if((iAttributes & bit_S)==bit_S) throw new XmlScanException(Error.DuplicateAttribute,"S",s.m_sFileName);
					lin_cluster.m_S=s.ScanAttributeValue();
					iAttributes|=bit_S;
					continue;
				}
				s.m_sNextElement="T";
				if(*((uint*)&s.m_pBuffer[s.m_iFirst+0])==0x003D0054u){ s.m_iFirst+=2;
					if((iAttributes & bit_T)==bit_T) throw new XmlScanException(Error.DuplicateAttribute,"T",s.m_sFileName);
					lin_cluster.m_T=s.ScanAttributeValue();
					iAttributes|=bit_T;
					continue;
				}
				s.m_sNextElement="UUID";
				// A quick first-unit test, then one long covering units 0–3 and a ushort at unit 4
				// that must be '='. The subtracted differences are ORed, so the result is zero
				// only when all of them match; the cursor then skips 5 units.
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])==(ushort)'U' && ((*((long*)&s.m_pBuffer[s.m_iFirst+0])-0x0044004900550055L) | (long)(uint)(*((ushort*)&s.m_pBuffer[s.m_iFirst+4])-'='))==0){ s.m_iFirst+=5;
					if((iAttributes & bit_UUID)==bit_UUID) throw new XmlScanException(Error.DuplicateAttribute,"UUID",s.m_sFileName);
					lin_cluster.m_UUID=s.ScanAttributeValue();
					iAttributes|=bit_UUID;
					continue;
				}
				// Either '>' or '/>' ends the attribute list; the '/' test reads the next unit
				// only when the first is '/'.
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>' || (*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='/' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])=='>')) break;
				// Anything that is neither a known attribute nor the end of the start tag is
				// passed to SkipUnexpectedAttribute, and the loop then tries again.
				s.SkipUnexpectedAttribute();
			}
			// Attribute scanning is over, so the attribute name recorded for the scanner is
			// cleared.
			s.m_sNextElement=null;
			bScanEndTag=true;
			// A plain '>' means children and an end tag follow. Otherwise ScanEndOfStartTag's
			// result decides, and a false result skips all child parsing.
			if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ ++s.m_iFirst;}
			else bScanEndTag=s.ScanEndOfStartTag();
			if(bScanEndTag)
			{
				s.SkipWhiteSpace();
				// Each child attempt raises the level and records the expected name at that depth,
				// and lowers the level again afterwards, whether or not the child was found.
				++s.m_iLevel;
				s.Name[s.m_iLevel]="SHORT-NAME";
				s.CheckRemaining(12);
				// Matches '<' plus the ten units of SHORT-NAME: the first-letter test rejects
				// early, then the long reads at +1 and +5 and the uint at +9 cover units 1–10.
				// Each chunk is subtracted from its packed constant and the differences are ORed,
				// so the total is zero only on a full match.
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'S' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x0052004F00480053L) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x0041004E002D0054L) | (long)(*((uint*)&s.m_pBuffer[s.m_iFirst+9])-0x0045004Du))==0
				  && s.ScanMinimumAvailable(11))
				{
					// Moves past '<' and the 10-character name, which leaves the cursor where
					// IDENTIFIER.FromXml expects it.
					s.m_iFirst+=11;
					bool bScanEndTag_SHORT_NAME;
					lin_cluster.m_SHORT_NAME=IDENTIFIER.FromXml(s,out bScanEndTag_SHORT_NAME);
					// True only when the child still has a closing tag to consume; a self-closed
					// child needs none.
					if(bScanEndTag_SHORT_NAME)
					{
						s.CheckRemaining(13);
						// Checks '</' (a uint at +0) plus the name at +2..+11. The cursor then
						// advances 12 units, and CheckRemaining(13) guaranteed one more unit so
						// that the '>' test can read it.
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x0052004F00480053L) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x0041004E002D0054L) | (long)(*((uint*)&s.m_pBuffer[s.m_iFirst+10])-0x0045004Du))!=0) s.XmlError("SHORT-NAME");
						s.m_iFirst+=12;
						// A '>' directly after the name is consumed here; anything else, such as
						// whitespace before '>', goes to ScanEndOfEndTag.
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				else throw new XmlScanException(Error.MissingElement,"SHORT-NAME",s.m_sFileName);
				// Reached only when SHORT-NAME was found: it is the one required child, and its
				// absence throws MissingElement before the level is lowered.
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="SHORT-NAME-FRAGMENTS";
				s.CheckRemaining(22);
				// Optional child: when it does not match, nothing is consumed and parsing moves on
				// to the next name in the sequence.
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'S' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x0052004F00480053L) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x0041004E002D0054L) | (*((long*)&s.m_pBuffer[s.m_iFirst+9])-0x0046002D0045004DL) | (*((long*)&s.m_pBuffer[s.m_iFirst+13])-0x004D004700410052L) | (*((long*)&s.m_pBuffer[s.m_iFirst+17])-0x00530054004E0045L))==0
				  && s.ScanMinimumAvailable(21))
				{
					s.m_iFirst+=21;
					bool bScanEndTag_SHORT_NAME_FRAGMENTS;
					lin_cluster.m_SHORT_NAME_FRAGMENTS=LIN_CLUSTERSHORT_NAME_FRAGMENTS.FromXml(s,out bScanEndTag_SHORT_NAME_FRAGMENTS);
					if(bScanEndTag_SHORT_NAME_FRAGMENTS)
					{
						s.CheckRemaining(23);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x0052004F00480053L) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x0041004E002D0054L) | (*((long*)&s.m_pBuffer[s.m_iFirst+10])-0x0046002D0045004DL) | (*((long*)&s.m_pBuffer[s.m_iFirst+14])-0x004D004700410052L) | (*((long*)&s.m_pBuffer[s.m_iFirst+18])-0x00530054004E0045L))!=0) s.XmlError("SHORT-NAME-FRAGMENTS");
						s.m_iFirst+=22;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="LONG-NAME";
				s.CheckRemaining(11);
				// The final ushort difference is widened through uint, so a nonzero difference
				// stays nonzero in the OR, even when it is negative as an int.
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'L' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x0047004E004F004CL) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x004D0041004E002DL) | (long)(uint)(*((ushort*)&s.m_pBuffer[s.m_iFirst+9])-'E'))==0
				  && s.ScanMinimumAvailable(10))
				{
					s.m_iFirst+=10;
					bool bScanEndTag_LONG_NAME;
					lin_cluster.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s,out bScanEndTag_LONG_NAME);
					if(bScanEndTag_LONG_NAME)
					{
						s.CheckRemaining(12);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x0047004E004F004CL) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x004D0041004E002DL) | (long)(uint)(*((ushort*)&s.m_pBuffer[s.m_iFirst+10])-'E'))!=0) s.XmlError("LONG-NAME");
						s.m_iFirst+=11;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="DESC";
				s.CheckRemaining(6);
				// DESC has only four letters, so one long read at +1 covers the whole name.
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'D' 
				  && (*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x0043005300450044L == 0)
				  && s.ScanMinimumAvailable(5))
				{
					s.m_iFirst+=5;
					bool bScanEndTag_DESC;
					lin_cluster.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out bScanEndTag_DESC);
					if(bScanEndTag_DESC)
					{
						s.CheckRemaining(7);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x0043005300450044L))!=0) s.XmlError("DESC");
						s.m_iFirst+=6;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="CATEGORY";
				s.CheckRemaining(10);
				// Each of the remaining optional children follows the same pattern: check the
				// length, pack-compare '<' and the name, advance by name length plus 1, parse,
				// then verify '</' and the name.
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'C' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x0045005400410043L) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x00590052004F0047L))==0
				  && s.ScanMinimumAvailable(9))
				{
					s.m_iFirst+=9;
					bool bScanEndTag_CATEGORY;
					lin_cluster.m_CATEGORY=CATEGORY_STRING.FromXml(s,out bScanEndTag_CATEGORY);
					if(bScanEndTag_CATEGORY)
					{
						s.CheckRemaining(11);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x0045005400410043L) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x00590052004F0047L))!=0) s.XmlError("CATEGORY");
						s.m_iFirst+=10;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="ADMIN-DATA";
				s.CheckRemaining(12);
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'A' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x0049004D00440041L) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x00410044002D004EL) | (long)(*((uint*)&s.m_pBuffer[s.m_iFirst+9])-0x00410054u))==0
				  && s.ScanMinimumAvailable(11))
				{
					s.m_iFirst+=11;
					bool bScanEndTag_ADMIN_DATA;
					lin_cluster.m_ADMIN_DATA=ADMIN_DATA.FromXml(s,out bScanEndTag_ADMIN_DATA);
					if(bScanEndTag_ADMIN_DATA)
					{
						s.CheckRemaining(13);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x0049004D00440041L) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x00410044002D004EL) | (long)(*((uint*)&s.m_pBuffer[s.m_iFirst+10])-0x00410054u))!=0) s.XmlError("ADMIN-DATA");
						s.m_iFirst+=12;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="INTRODUCTION";
				s.CheckRemaining(14);
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'I' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x00520054004E0049L) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x004300550044004FL) | (*((long*)&s.m_pBuffer[s.m_iFirst+9])-0x004E004F00490054L))==0
				  && s.ScanMinimumAvailable(13))
				{
					s.m_iFirst+=13;
					bool bScanEndTag_INTRODUCTION;
					lin_cluster.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out bScanEndTag_INTRODUCTION);
					if(bScanEndTag_INTRODUCTION)
					{
						s.CheckRemaining(15);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x00520054004E0049L) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x004300550044004FL) | (*((long*)&s.m_pBuffer[s.m_iFirst+10])-0x004E004F00490054L))!=0) s.XmlError("INTRODUCTION");
						s.m_iFirst+=14;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="ANNOTATIONS";
				s.CheckRemaining(13);
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'A' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x004F004E004E0041L) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x0049005400410054L) | (long)(*((uint*)&s.m_pBuffer[s.m_iFirst+9])-0x004E004Fu) | (long)(uint)(*((ushort*)&s.m_pBuffer[s.m_iFirst+11])-'S'))==0
				  && s.ScanMinimumAvailable(12))
				{
					s.m_iFirst+=12;
					bool bScanEndTag_ANNOTATIONS;
					lin_cluster.m_ANNOTATIONS=ANNOTATIONS.FromXml(s,out bScanEndTag_ANNOTATIONS);
					if(bScanEndTag_ANNOTATIONS)
					{
						s.CheckRemaining(14);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x004F004E004E0041L) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x0049005400410054L) | (long)(*((uint*)&s.m_pBuffer[s.m_iFirst+10])-0x004E004Fu) | (long)(uint)(*((ushort*)&s.m_pBuffer[s.m_iFirst+12])-'S'))!=0) s.XmlError("ANNOTATIONS");
						s.m_iFirst+=13;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="VARIATION-POINT";
				s.CheckRemaining(17);
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'V' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x0049005200410056L) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x004F004900540041L) | (*((long*)&s.m_pBuffer[s.m_iFirst+9])-0x004F0050002D004EL) | (long)(*((uint*)&s.m_pBuffer[s.m_iFirst+13])-0x004E0049u) | (long)(uint)(*((ushort*)&s.m_pBuffer[s.m_iFirst+15])-'T'))==0
				  && s.ScanMinimumAvailable(16))
				{
					s.m_iFirst+=16;
					bool bScanEndTag_VARIATION_POINT;
					lin_cluster.m_VARIATION_POINT=VARIATION_POINT.FromXml(s,out bScanEndTag_VARIATION_POINT);
					if(bScanEndTag_VARIATION_POINT)
					{
						s.CheckRemaining(18);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x0049005200410056L) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x004F004900540041L) | (*((long*)&s.m_pBuffer[s.m_iFirst+10])-0x004F0050002D004EL) | (long)(*((uint*)&s.m_pBuffer[s.m_iFirst+14])-0x004E0049u) | (long)(uint)(*((ushort*)&s.m_pBuffer[s.m_iFirst+16])-'T'))!=0) s.XmlError("VARIATION-POINT");
						s.m_iFirst+=17;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				s.SkipWhiteSpace();
				++s.m_iLevel;
				s.Name[s.m_iLevel]="LIN-CLUSTER-VARIANTS";
				s.CheckRemaining(22);
				// This is the last child in the sequence; any other element found at this point is
				// left unconsumed for the caller.
				if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='<' && *((ushort*)&s.m_pBuffer[s.m_iFirst+1])==(ushort)'L' 
				  && ((*((long*)&s.m_pBuffer[s.m_iFirst+1])-0x002D004E0049004CL) | (*((long*)&s.m_pBuffer[s.m_iFirst+5])-0x00530055004C0043L) | (*((long*)&s.m_pBuffer[s.m_iFirst+9])-0x002D005200450054L) | (*((long*)&s.m_pBuffer[s.m_iFirst+13])-0x0049005200410056L) | (*((long*)&s.m_pBuffer[s.m_iFirst+17])-0x00530054004E0041L))==0
				  && s.ScanMinimumAvailable(21))
				{
					s.m_iFirst+=21;
					bool bScanEndTag_LIN_CLUSTER_VARIANTS;
					lin_cluster.m_LIN_CLUSTER_VARIANTS=LIN_CLUSTERLIN_CLUSTER_VARIANTS.FromXml(s,out bScanEndTag_LIN_CLUSTER_VARIANTS);
					if(bScanEndTag_LIN_CLUSTER_VARIANTS)
					{
						s.CheckRemaining(23);
						if(((long)(*((uint*)&s.m_pBuffer[s.m_iFirst+0])-0x002F003Cu) | (*((long*)&s.m_pBuffer[s.m_iFirst+2])-0x002D004E0049004CL) | (*((long*)&s.m_pBuffer[s.m_iFirst+6])-0x00530055004C0043L) | (*((long*)&s.m_pBuffer[s.m_iFirst+10])-0x002D005200450054L) | (*((long*)&s.m_pBuffer[s.m_iFirst+14])-0x0049005200410056L) | (*((long*)&s.m_pBuffer[s.m_iFirst+18])-0x00530054004E0041L))!=0) s.XmlError("LIN-CLUSTER-VARIANTS");
						s.m_iFirst+=22;
						if(*((ushort*)&s.m_pBuffer[s.m_iFirst+0])=='>'){ s.m_iFirst+=1;}
						else s.ScanEndOfEndTag();
					}
				}
				--s.m_iLevel;
				// Skips trailing whitespace so the caller finds the closing tag of LIN-CLUSTER at
				// the cursor.
				s.SkipWhiteSpace();
			}
			else
			{
				// No children are expected on this path; only whitespace is skipped before
				// returning.
				s.SkipWhiteSpace();
			}
			// Returns the object with each child that matched filled in and the rest left null.
			return lin_cluster;
		}
	}
}
