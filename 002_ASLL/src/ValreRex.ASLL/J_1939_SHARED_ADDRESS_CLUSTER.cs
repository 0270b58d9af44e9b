/*
 * Converts one J-1939-SHARED-ADDRESS-CLUSTER element between objects and XML text, in both
 * directions. ToXml writes the start tag with an optional xsi:type and the S, T and UUID
 * attributes, then each non-null child object in one fixed order, then the end tag. FromXml wraps
 * the string in the aliased scanner and hands it to Scan, which reads the attributes in a loop and
 * then, unless the element closed itself, tries each child in that same order, with SHORT-NAME
 * required and the rest optional. Scan and the child Scan methods share the scanner's Pointer
 * cursor and its ModulesOrLibs name stack, which each child step pushes before matching and pops
 * after.
 */
using UnsafeScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_SHARED_ADDRESS_CLUSTER;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
public unsafe partial class J_1939_SHARED_ADDRESS_CLUSTER:ARIdentifiable
{
	/// <summary>
	/// Each of these fields stays null when its child element is absent from the parsed input, and
	/// __ToXml writes a child only when its field is non-null.
	/// </summary>
	protected J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS m_PARTICIPATING_J_1939_CLUSTER_REFS;
	protected VARIATION_POINT m_VARIATION_POINT;
	/// <summary>
	/// Plain accessors over the fields; setting a property to null drops that element from the next
	/// ToXml output.
	/// </summary>
	public  J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get
		{
			return m_SHORT_NAME_FRAGMENTS;
		}
		set
		{
			m_SHORT_NAME_FRAGMENTS=value;
		}
	}
	public  J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS PARTICIPATING_J_1939_CLUSTER_REFS
	{
		get
		{
			return m_PARTICIPATING_J_1939_CLUSTER_REFS;
		}
		set
		{
			m_PARTICIPATING_J_1939_CLUSTER_REFS=value;
		}
	}
	public  VARIATION_POINT VARIATION_POINT
	{
		get
		{
			return m_VARIATION_POINT;
		}
		set
		{
			m_VARIATION_POINT=value;
		}
	}

	/// <summary>
	/// Public entry for writing: runs oop.init() first, as FromXml does, then writes the element
	/// and ends it with a line break that __ToXml itself does not add.
	/// </summary>
	public  override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
	{
		oop.init();
	__ToXml(sbXml,sTag,sType);
	sbXml.AddChar('\r','\n');

	}
	/// <summary>
	/// Writes the element without a trailing line break; children are written by their own ToXml
	/// calls with the tag name and type name they should carry, in the same order Scan expects when
	/// reading.
	/// </summary>
	internal void __ToXml(XmlStreamWriter sbXml,string sTag,string sType)
	{
		// Minimum buffer size for the start tag alone: fixed parts plus the tag length plus eight
		// units per attribute character. For example, a 30-unit tag with S and T null and a
		// 36-character UUID gives 5+30+5+0+5+0+8+288+29+12 = 382.
		var iLen=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+29+12;
		sbXml.ReserveMinBuffer((uint)iLen);
		sbXml.AddChar('<');
		sbXml.__AddXml(sTag);
		// The xsi:type attribute is written only when the type name the caller passed differs from
		// this class's own type, so a caller that expects exactly this type gets a tag without it.
		if (sType!="J-1939-SHARED-ADDRESS-CLUSTER")
		{
			sbXml.__AddXml(" xsi:type=\"J-1939-SHARED-ADDRESS-CLUSTER\"");
		}
		// Attribute values go through EncodeAddXml, while tag and attribute names are added
		// directly.
		if (m_S!=null)
		{
			sbXml.__AddXml(" S=\"");
			sbXml.EncodeAddXml(m_S);
			sbXml.AddChar('\"');
		}
		if (m_T!=null)
		{
			sbXml.__AddXml(" T=\"");
			sbXml.EncodeAddXml(m_T);
			sbXml.AddChar('\"');
		}
		if (m_UUID!=null)
		{
			sbXml.__AddXml(" UUID=\"");
			sbXml.EncodeAddXml(m_UUID);
			sbXml.AddChar('\"');
		}
		sbXml.AddChar('>','\r','\n');
		if (m_SHORT_NAME!=null)
		{
			m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS!=null)
		{
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
		}
		if (m_LONG_NAME!=null)
		{
			m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC!=null)
		{
			m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY!=null)
		{
			m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
		}
		if (m_ADMIN_DATA!=null)
		{
			m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
		}
		if (m_INTRODUCTION!=null)
		{
			m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS!=null)
		{
			m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
		}
		if (m_PARTICIPATING_J_1939_CLUSTER_REFS!=null)
		{
			m_PARTICIPATING_J_1939_CLUSTER_REFS.ToXml(sbXml,"PARTICIPATING-J-1939-CLUSTER-REFS");
		}
		if (m_VARIATION_POINT!=null)
		{
			m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
		}
		// The end tag reuses sTag, so the caller's chosen name is used for both the opening and
		// the closing tag.
		sbXml.EndAddTag(sTag);
	}
	/// <summary>
	/// Parses one element from a whole string; the scanner is disposed when the using block ends,
	/// after Scan has returned the finished object, and bTmp is discarded because no enclosing
	/// element needs to check a closing tag.
	/// </summary>
	public static J_1939_SHARED_ADDRESS_CLUSTER FromXml(string sXml)
	{
		oop.init();
		using (var unsafeScanner=new UnsafeScanner(sXml,"J-1939-SHARED-ADDRESS-CLUSTER",false))
		{
			bool bTmp;
			return J_1939_SHARED_ADDRESS_CLUSTER.Scan(unsafeScanner,out bTmp);
		}
	}
	/// <summary>
	/// Reads attributes and children starting at s.Pointer and returns the new object. bScanEndTag
	/// tells the caller whether content and an end tag follow that the caller must check, as this
	/// method does for its own children after each child Scan.
	/// </summary>
	internal static J_1939_SHARED_ADDRESS_CLUSTER Scan(UnsafeScanner s,out bool bScanEndTag)
	{
		var n=new J_1939_SHARED_ADDRESS_CLUSTER();
		// One flag per attribute so that a second occurrence of the same name throws
		// DuplicateAttributeFoundTwice instead of overwriting the first value.
		bool fS=false,fT=false,fUUID=false;
		do
		{
			// Each iteration tests the three attribute names in turn at the current position;
			// NameLastAttr is set before each test so it holds the attribute being tried while
			// that test and its ScanAttr run.
			s.SaveLastAttr();
			s.ReserveMinBuffer(5);
			s.NameLastAttr="S";
			// On a match Pointer moves past the matched name by 2 units before ScanAttr reads the
			// value; the T test below follows the same pattern with its own constant.
			if (*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)==3997779)
			{
				s.Pointer+=2*1;
				if(fS)
				{
					throw new XmlScanException(Error.DuplicateAttributeFoundTwice,"S",s.LastModuleFile);
				}
				n.m_S=s.ScanAttr();
				fS=true;
				continue;
			}
			s.NameLastAttr="T";
			if (*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)==3997780)
			{
				s.Pointer+=2*1;
				if(fT)
				{
					throw new XmlScanException(Error.DuplicateAttributeFoundTwice,"T",s.LastModuleFile);
				}
				n.m_T=s.ScanAttr();
				fT=true;
				continue;
			}
			s.NameLastAttr="UUID";
			// The short comparison runs first, so the wider long read is only made when it passes;
			// once all three parts match, Pointer moves 5 units.
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==85&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer)==19140611954507861L&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+4)==61)
			{
				s.Pointer+=5*1;
				if(fUUID)
				{
					throw new XmlScanException(Error.DuplicateAttributeFoundTwice,"UUID",s.LastModuleFile);
				}
				n.m_UUID=s.ScanAttr();
				fUUID=true;
				continue;
			}
			// No attribute matched: the loop ends only at one of two start-tag terminators, a
			// one-unit form or a two-unit form, and any other text goes to RaiseErrorMissing.
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62||(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==47&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==62))
				{
			    	break;
				}
			s.RaiseErrorMissing();
		}while(true);
		// Cleared once the attribute loop ends, so it no longer names an attribute while children
		// are parsed.
		s.NameLastAttr=null;
		bScanEndTag=true;
		// The one-unit terminator means content follows, so Pointer skips it and bScanEndTag stays
		// true; otherwise ScanEndTag decides, and a false result skips all child parsing and
		// leaves every child field null.
		if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
		{
			s.Pointer+=1*1;
		}
		else
		{
			bScanEndTag=s.ScanEndTag();
		}
		if (bScanEndTag)
		{
			s.SaveLastAttr();
			// Every child step follows this pattern: save, push the child's name on ModulesOrLibs,
			// reserve enough buffer for the comparisons, and pop the name once the child is done,
			// so the stack depth on exit equals the depth on entry.
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="SHORT-NAME";
			// The 12 reserved units cover the 11-unit opening form matched below plus the one unit
			// IsTagNameEnd(11u) inspects after it.
			s.ReserveMinBuffer(12);
			// SHORT-NAME is mandatory: when the first child position does not match it, the else
			// branch throws MissingSharpCode and no later child is attempted.
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==83&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==23081287397408851L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==18296208496590932L&&*(int*)(s.XmlBeginSharpsOptimized+s.Pointer+9)==4522061&&s.IsTagNameEnd(11u))
			{
				s.Pointer+=11*1;
				bool _bScanEndTag;
				n.m_SHORT_NAME=IDENTIFIER.Scan(s,out _bScanEndTag);
				// When the child's Scan reports content, this method checks the child's end tag
				// itself: 13 units reserved, 12 compared and skipped, then the next unit is either
				// the one-unit terminator, skipped directly, or left to __Forward.
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(13);
				    // The closing form is one unit longer than the opening form, so each constant
				    // is compared one position further on than in the opening test; any mismatch
				    // goes to __SE with the child's name.
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=23081287397408851L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=18296208496590932L||*(int*)(s.XmlBeginSharpsOptimized+s.Pointer+10)!=4522061)
					{
					     s.__SE("SHORT-NAME");
					}
					s.Pointer+=12*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			else
			{
				throw new XmlScanException(Error.MissingSharpCode,"SHORT-NAME",s.LastModuleFile);
			}
			// Pops SHORT-NAME before the next child's name is pushed in the same slot.
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="SHORT-NAME-FRAGMENTS";
			// 22 reserved units are the 21-unit opening form plus one for IsTagNameEnd(21u); the
			// closing check then reserves 23 and advances 22.
			s.ReserveMinBuffer(22);
			// This and every later child are optional: with no else branch, a non-matching
			// position leaves the field null and the next child is tried at the same Pointer.
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==83&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==23081287397408851L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==18296208496590932L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+9)==19703441647796301L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+13)==21673878153658450L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+17)==23362783849349189L&&s.IsTagNameEnd(21u))
			{
				s.Pointer+=21*1;
				bool _bScanEndTag;
				n.m_SHORT_NAME_FRAGMENTS=J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(23);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=23081287397408851L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=18296208496590932L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+10)!=19703441647796301L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+14)!=21673878153658450L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+18)!=23362783849349189L)
					{
					     s.__SE("SHORT-NAME-FRAGMENTS");
					}
					s.Pointer+=22*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="LONG-NAME";
			// LONG-NAME uses a 10-unit opening form, so 11 units are reserved here, and the
			// closing check reserves 12 and skips 11.
			s.ReserveMinBuffer(11);
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==76&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==19985058359083084L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==21673852384706605L&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+9)==69&&s.IsTagNameEnd(10u))
			{
				s.Pointer+=10*1;
				bool _bScanEndTag;
				n.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(12);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=19985058359083084L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=21673852384706605L||*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+10)!=69)
					{
					     s.__SE("LONG-NAME");
					}
					s.Pointer+=11*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="DESC";
			// DESC is the shortest child: a 5-unit opening form with 6 reserved, and a 6-unit
			// closing form with 7 reserved.
			s.ReserveMinBuffer(6);
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==68&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==18859179926421572L&&s.IsTagNameEnd(5u))
			{
				s.Pointer+=5*1;
				bool _bScanEndTag;
				n.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(7);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=18859179926421572L)
					{
					     s.__SE("DESC");
					}
					s.Pointer+=6*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="CATEGORY";
			s.ReserveMinBuffer(10);
			// Each child is tested only once and in this sequence, so a DESC placed after CATEGORY
			// in the input is never matched, because the DESC test has already run.
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==67&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==19422134174548035L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==25051625119744071L&&s.IsTagNameEnd(9u))
			{
				s.Pointer+=9*1;
				bool _bScanEndTag;
				n.m_CATEGORY=CATEGORY_STRING.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(11);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=19422134174548035L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=25051625119744071L)
					{
					     s.__SE("CATEGORY");
					}
					s.Pointer+=10*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="ADMIN-DATA";
			// ADMIN-DATA matches an 11-unit opening form, reserving one unit more for the
			// IsTagNameEnd check.
			s.ReserveMinBuffer(12);
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==65&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==20548004016816193L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==18296165546917966L&&*(int*)(s.XmlBeginSharpsOptimized+s.Pointer+9)==4259924&&s.IsTagNameEnd(11u))
			{
				s.Pointer+=11*1;
				bool _bScanEndTag;
				n.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(13);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=20548004016816193L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=18296165546917966L||*(int*)(s.XmlBeginSharpsOptimized+s.Pointer+10)!=4259924)
					{
					     s.__SE("ADMIN-DATA");
					}
					s.Pointer+=12*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="INTRODUCTION";
			// INTRODUCTION matches a 13-unit opening form; the closing check reserves 15 and skips
			// 14.
			s.ReserveMinBuffer(14);
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==73&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==23081308872638537L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==18859188516290639L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+9)==21955387490631764L&&s.IsTagNameEnd(13u))
			{
				s.Pointer+=13*1;
				bool _bScanEndTag;
				n.m_INTRODUCTION=DOCUMENTATION_BLOCK.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(15);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=23081308872638537L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=18859188516290639L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+10)!=21955387490631764L)
					{
					     s.__SE("INTRODUCTION");
					}
					s.Pointer+=14*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="ANNOTATIONS";
			// ANNOTATIONS matches a 12-unit opening form ending in an int and a short comparison.
			s.ReserveMinBuffer(13);
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==65&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==22236858172702785L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==20548034081390676L&&*(int*)(s.XmlBeginSharpsOptimized+s.Pointer+9)==5111887&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+11)==83&&s.IsTagNameEnd(12u))
			{
				s.Pointer+=12*1;
				bool _bScanEndTag;
				n.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(14);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=22236858172702785L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=20548034081390676L||*(int*)(s.XmlBeginSharpsOptimized+s.Pointer+10)!=5111887||*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+12)!=83)
					{
					     s.__SE("ANNOTATIONS");
					}
					s.Pointer+=13*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="PARTICIPATING-J-1939-CLUSTER-REFS";
			s.ReserveMinBuffer(35);
			// The longest child: a 34-unit opening form checked through a chain of long
			// comparisons ending in a short, with 35 units reserved; the closing check reserves 36
			// and advances 35.
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==80&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==23644250235273296L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==22518311673856073L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+9)==21955361721548865L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+13)==12666691782508615L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+17)==16044292719575089L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+21)==23925699442311213L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+25)==23081244448522323L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+29)==19703544727863341L&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+33)==83&&s.IsTagNameEnd(34u))
			{
				s.Pointer+=34*1;
				bool _bScanEndTag;
				n.m_PARTICIPATING_J_1939_CLUSTER_REFS=J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(36);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=23644250235273296L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=22518311673856073L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+10)!=21955361721548865L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+14)!=12666691782508615L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+18)!=16044292719575089L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+22)!=23925699442311213L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+26)!=23081244448522323L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+30)!=19703544727863341L||*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+34)!=83)
					{
					     s.__SE("PARTICIPATING-J-1939-CLUSTER-REFS");
					}
					s.Pointer+=35*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
			s.ModulesOrLibsIndex++;
			s.ModulesOrLibs[s.ModulesOrLibsIndex]="VARIATION-POINT";
			s.ReserveMinBuffer(17);
			// VARIATION-POINT is the last child tested; after it the name is popped and the method
			// returns, leaving the element's own end tag to the caller, which bScanEndTag tells to
			// check it.
			if (*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==60&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==86&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+1)==20548025491456086L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+5)==22236836698259521L&&*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+9)==22236866760474702L&&*(int*)(s.XmlBeginSharpsOptimized+s.Pointer+13)==5111881&&*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+15)==84&&s.IsTagNameEnd(16u))
			{
				s.Pointer+=16*1;
				bool _bScanEndTag;
				n.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.Scan(s,out _bScanEndTag);
				if(_bScanEndTag)
				{
					s.ReserveMinBuffer(18);
				    if(*(int*)(s.XmlBeginSharpsOptimized+s.Pointer)!=3080252||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+2)!=20548025491456086L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+6)!=22236836698259521L||*(long*)(s.XmlBeginSharpsOptimized+s.Pointer+10)!=22236866760474702L||*(int*)(s.XmlBeginSharpsOptimized+s.Pointer+14)!=5111881||*(short*)(s.XmlBeginSharpsOptimized+s.Pointer+16)!=84)
					{
					     s.__SE("VARIATION-POINT");
					}
					s.Pointer+=17*1;
					if(*(short*)(s.XmlBeginSharpsOptimized+s.Pointer)==62)
					{
						s.Pointer+=1*1;
					}
					else
					{
						s.__Forward();
					}
				}
			}
			s.ModulesOrLibsIndex--;
			s.SaveLastAttr();
		}
		else
		{
			// The element closed itself in its start tag: only attributes were read, and every
			// child field stays null, including SHORT-NAME even though it is required when content
			// is present.
			s.SaveLastAttr();
		}
		return n;
	}
}
}
