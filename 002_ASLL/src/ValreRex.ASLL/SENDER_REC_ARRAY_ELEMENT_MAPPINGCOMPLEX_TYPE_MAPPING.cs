/*
 * Writes and reads two XML element kinds with a streaming writer and a scanner that compares
 * buffer words directly. The complex-type mapping holds at most one child object, either an
 * array-type or a record-type mapping. It writes that child after a runtime type test, and parses
 * it by probing the scanner buffer for each child start tag in turn. The signal reference carries
 * a mandatory DEST enumeration attribute, optional string attributes and an inline text value. For
 * each class, ToXml adds a line break after the internal writer, and FromXml opens a scanner on a
 * string and passes it to the static W parser, which moves the shared scanner index forward as it
 * consumes input.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#pragma warning disable 0108, 1591

	public unsafe partial class SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING
	{
/// <summary>
/// Holds the single child of the mapping; W writes it only when it is one of the two mapping types
/// it tests for, and the parser leaves it null when no child matches.
/// </summary>
protected ARObjectBase m_Choice;
public ARObjectBase Choice
{
	get{ return m_Choice;}
	set{ m_Choice = value;}
}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			W(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void W(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves 5 characters plus the tag length before the opening tag is written, for
			// example 24 for a 19-character tag.
			int n = 5+sTag.Length;
			sbXml.EnsureAvailCapacity((uint)n);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>','\r','\n');
			// Each type test writes the child under its own element name; if m_Choice is null or
			// of another type, only the empty wrapper is emitted.
			SENDER_REC_ARRAY_TYPE_MAPPING arrayTypeMapping_m_Choice;
			if((arrayTypeMapping_m_Choice=(m_Choice as SENDER_REC_ARRAY_TYPE_MAPPING))!=null)
			{
				arrayTypeMapping_m_Choice.ToXml(sbXml, "SENDER-REC-ARRAY-TYPE-MAPPING", "SENDER-REC-ARRAY-TYPE-MAPPING");
			}
			SENDER_REC_RECORD_TYPE_MAPPING recordTypeMapping_m_Choice;
			if((recordTypeMapping_m_Choice=(m_Choice as SENDER_REC_RECORD_TYPE_MAPPING))!=null)
			{
				recordTypeMapping_m_Choice.ToXml(sbXml, "SENDER-REC-RECORD-TYPE-MAPPING", "SENDER-REC-RECORD-TYPE-MAPPING");
			}
			sbXml.Write("</", sTag, '>');
		}

		public static SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING FromXml(string sXml)
		{
			// The reader is disposed when parsing ends, including when W throws; the end-tag flag
			// from W is not used here.
			using(XmlStreamReader s=new XmlStreamReader(sXml, "COMPLEX-TYPE-MAPPING", false))
			{
				bool bScanEndTag;
				return SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING.W(s,out bScanEndTag);
			}
		}

		internal static SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING W(XmlStreamReader s, out bool bScanEndTag)
		{ // parses xml and creates and initializes a new object
			SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING _this=new SENDER_REC_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING();
			// bScanEndTag tells whether a body follows: a '>' means the start tag is closed and
			// children come next, otherwise scan_head_end decides from the rest of the start tag.
			bScanEndTag=true;
			if(s.CharBuffer[s.iIdx]=='>')
			{
				s.iIdx++;
			}
			else
			{
				bScanEndTag=s.scan_head_end();
			}
			if(bScanEndTag)
			{
				s.skip_ws();
				ARObjectBase vChoice=null;
				// The level is raised and the expected child name is pushed on tagStack before
				// probing, so the scanner state names the child while its start tag is checked and
				// parsed.
				s.iLevel++;
				s.tagStack[s.iLevel]="SENDER-REC-ARRAY-TYPE-MAPPING";
				// The fixed-offset reads below reach up to iIdx+30, so the buffer must hold that
				// many characters first.
				s.ensureAvailBuf(31);
				// The start tag matches only if the character tests pass, every XOR of a buffer
				// word with its constant gives zero, and tag_end_at confirms that the name ends at
				// offset 30.
				if(s.CharBuffer[s.iIdx]=='<' && s.CharBuffer[s.iIdx+12]=='A' && (s.LongAt(s.iIdx+1)^19140633428295763L|s.LongAt(s.iIdx+5)^23081141369176133L|s.LongAt(s.iIdx+9)^18296066764111941L|s.LongAt(s.iIdx+13)^25051552105496658L|s.LongAt(s.iIdx+17)^22518380394446893L|s.LongAt(s.iIdx+21)^18296204201623621L|s.LongAt(s.iIdx+25)^21955361721286736L|(UInt16)((UInt16)s.LongAt(s.iIdx+29)^71))==0 && s.tag_end_at(30u))
				{
					// Moves past '<' and the 29-character name held in tagStack, 30 characters in
					// all.
					s.iIdx+=30;
					if(vChoice!=null)
						throw new XmlScanException(Error.TooManyChoicesForNonSequenceXsdDerivedTag, "SENDER-REC-ARRAY-TYPE-MAPPING", s.sMsg);
					bool bScan;
					vChoice=SENDER_REC_ARRAY_TYPE_MAPPING.W(s, out bScan);
					// When the child had a body, its closing tag must follow directly; the same
					// word test is repeated from offset 2, and a mismatch is reported through Err.
					if(bScan)
					{
						s.ensureAvailBuf(32);
						if(((uint)(s.UIntAt(s.iIdx))^3080252)!=0 || (s.LongAt(s.iIdx+2)^19140633428295763L|s.LongAt(s.iIdx+6)^23081141369176133L|s.LongAt(s.iIdx+10)^18296066764111941L|s.LongAt(s.iIdx+14)^25051552105496658L|s.LongAt(s.iIdx+18)^22518380394446893L|s.LongAt(s.iIdx+22)^18296204201623621L|s.LongAt(s.iIdx+26)^21955361721286736L|(UInt16)((UInt16)s.LongAt(s.iIdx+30)^71))!=0)
						{
							s.Err("SENDER-REC-ARRAY-TYPE-MAPPING");
						}
						// Skips the 31 characters of the closing marker and name, then consumes
						// '>' or lets the scanner handle whatever stands before it.
						s.iIdx+=31;
						if(s.CharBuffer[s.iIdx]=='>')
						{
							s.iIdx++;
						}
						else
						{
							s.scan_head_end_for_complex_type();
						}
					}
				}
				// The array branch and this record branch run one after the other, so if both
				// children appear, the record branch finds vChoice already set and throws
				// TooManyChoicesForNonSequenceXsdDerivedTag.
				s.iLevel--;
				s.iLevel++;
				s.tagStack[s.iLevel]="SENDER-REC-RECORD-TYPE-MAPPING";
				s.ensureAvailBuf(32);
				if(s.CharBuffer[s.iIdx]=='<' && s.CharBuffer[s.iIdx+12]=='R' && (s.LongAt(s.iIdx+1)^19140633428295763L|s.LongAt(s.iIdx+5)^23081141369176133L|s.LongAt(s.iIdx+9)^23081141368193093L|s.LongAt(s.iIdx+13)^23081287397081157L|s.LongAt(s.iIdx+17)^25051633707450436L|s.LongAt(s.iIdx+21)^21673766484770896L|s.LongAt(s.iIdx+25)^20548016902504513L|(UInt32)((UInt32)s.UIntAt(s.iIdx+29)^4653134))==0 && s.tag_end_at(31u))
				{
					// Advances 31: one for '<' plus the 30-character name.
					s.iIdx+=31;
					if(vChoice!=null)
						throw new XmlScanException(Error.TooManyChoicesForNonSequenceXsdDerivedTag, "SENDER-REC-RECORD-TYPE-MAPPING", s.sMsg);
					bool bScan;
					vChoice=SENDER_REC_RECORD_TYPE_MAPPING.W(s, out bScan);
					if(bScan)
					{
						s.ensureAvailBuf(33);
						if(((uint)(s.UIntAt(s.iIdx))^3080252)!=0 || (s.LongAt(s.iIdx+2)^19140633428295763L|s.LongAt(s.iIdx+6)^23081141369176133L|s.LongAt(s.iIdx+10)^23081141368193093L|s.LongAt(s.iIdx+14)^23081287397081157L|s.LongAt(s.iIdx+18)^25051633707450436L|s.LongAt(s.iIdx+22)^21673766484770896L|s.LongAt(s.iIdx+26)^20548016902504513L|(UInt32)((UInt32)s.UIntAt(s.iIdx+30)^4653134))!=0)
						{
							s.Err("SENDER-REC-RECORD-TYPE-MAPPING");
						}
						// 32 covers the two-character closing marker and the 30-character name.
						s.iIdx+=32;
						if(s.CharBuffer[s.iIdx]=='>')
						{
							s.iIdx++;
						}
						else
						{
							s.scan_head_end_for_complex_type();
						}
					}
				}
				s.iLevel--;
				// Choice stays null when neither child start tag matched.
				_this.m_Choice=vChoice;
				s.skip_ws();
			}
			else
			{
				// A start tag without a body yields an object whose Choice is null.
				s.skip_ws();
			}
			return _this;
		}

	}

	public unsafe partial class SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF:ARRefBase
	{
protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
{
	get{ return m_DEST;}
	set{ m_DEST = value;}
}
public string Value
{
	get{ return m_Value;}
	set{ m_Value = value;}
}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			__ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity adds fixed markup counts plus eight characters for each character of every
			// non-null string attribute; with a 3-character S and all other attributes null, the
			// total is sTag.Length+157.
			int n = 5+sTag.Length + 8 + 13 + 5 + (m_S!=null?m_S.Length*8:0) + 5 + (m_T!=null?m_T.Length*8:0) + 8 + (m_BASE!=null?m_BASE.Length*8:0) + 19 + (m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0) + 9 + (m_INDEX!=null?m_INDEX.Length*8:0) + 49 + 12;
			sbXml.EnsureAvailCapacity((uint)n);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's type name differs from this
			// class's element type name.
			if(sType!="SENDER-REC-ARRAY-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF")
			{
				sbXml.Write(" xsi:type=\"", "SENDER-REC-ARRAY-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF", '"');
			}
			sbXml.Write(" DEST=\"");
			// The enumeration text is written only for numeric values below 1; any other value
			// leaves the DEST attribute empty.
			if((int)this.m_DEST<1)
				sbXml.WriteRaw(XmlEnumerationStringArray.m_xmlStrOfSYSTEM_SIGNAL__SUBTYPES_ENUM_Type[(int)this.m_DEST]);
			sbXml.Write('"');
			// Optional attributes are left out when null and escaped otherwise; the element text
			// in m_Value is escaped in the same way.
			if(m_S!=null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if(m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if(m_BASE!=null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if(m_Value!=null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.Write("</", sTag, '>');
		}

		public static SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
		{
			using(XmlStreamReader s=new XmlStreamReader(sXml, "SYSTEM-SIGNAL-REF", false))
			{
				bool bScanEndTag;
				return SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF.W(s,out bScanEndTag);
			}
		}

		internal static SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF W(XmlStreamReader s, out bool bScanEndTag)
		{ // parses xml and creates and initializes a new object
			SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF _this=new SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF();
			// One flag per attribute detects repeats, which throw DuplicateAttribute, and lets
			// DEST be checked as mandatory after the loop.
			bool bmDEST=false; // 1st attr of SENDER_REC_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF
			bool bmS=false;
			bool bmT=false;
			bool bmBASE=false;
			bool bmBLUEPRINT_VALUE=false;
			bool bmINDEX=false;

			// Each pass skips whitespace, tests the attribute names in a fixed order and restarts
			// after a match; the loop ends at '>' or '/>', and any other text goes to s_unexpw.
			while(true)
			{
				s.skip_ws();
				s.ensureAvailBuf(16);
				// attrName is set before each test so the scanner state names the attribute being
				// read; it is cleared after the loop.
				s.attrName="DEST";
				if(s.CharBuffer[s.iIdx+1]=='E' && (s.LongAt(s.iIdx)^23644254530502724L|(UInt16)((UInt16)s.LongAt(s.iIdx+4)^61))==0)
				{
					// Each advance is the name length plus one: 5 for DEST, 2 for S and T, 5 for
					// BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
					s.iIdx+=5;
					if(bmDEST)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.sMsg);
					// The value text is mapped through the same string table that ToXml uses for
					// output.
					_this.m_DEST=(SYSTEM_SIGNAL__SUBTYPES_ENUM)s.enum_from_val(XmlEnumerationStringArray.m_xmlStrOfSYSTEM_SIGNAL__SUBTYPES_ENUM_Type);
					bmDEST=true;
					continue;
				}
				s.attrName="S";
				if((uint)(s.UIntAt(s.iIdx))==3997779)
				{
					s.iIdx+=2;
					if(bmS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.sMsg);
					_this.m_S=s.strval();
					bmS=true;
					continue;
				}
				s.attrName="T";
				if((uint)(s.UIntAt(s.iIdx))==3997780)
				{
					s.iIdx+=2;
					if(bmT)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.sMsg);
					_this.m_T=s.strval();
					bmT=true;
					continue;
				}
				s.attrName="BASE";
				if(s.CharBuffer[s.iIdx+1]=='A' && (s.LongAt(s.iIdx)^19422129879580738|(UInt16)((UInt16)s.LongAt(s.iIdx+4)^61))==0)
				{
					s.iIdx+=5;
					if(bmBASE)
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.sMsg);
					_this.m_BASE=s.strval();
					bmBASE=true;
					continue;
				}
				s.attrName="BLUEPRINT-VALUE";
				if(s.CharBuffer[s.iIdx+1]=='L' && (s.LongAt(s.iIdx)^19422138470236226|s.LongAt(s.iIdx+4)^21955361721417808|s.LongAt(s.iIdx+8)^18296242856329300|s.LongAt(s.iIdx+12)^17170269937664076)==0)
				{
					s.iIdx+=16;
					if(bmBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sMsg);
					_this.m_BLUEPRINT_VALUE=s.strval();
					bmBLUEPRINT_VALUE=true;
					continue;
				}
				s.attrName="INDEX";
				if(s.CharBuffer[s.iIdx+1]=='N' && (s.LongAt(s.iIdx)^19422065455923273|(UInt32)((UInt32)s.UIntAt(s.iIdx+4)^3997784))==0)
				{
					s.iIdx+=6;
					if(bmINDEX)
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.sMsg);
					_this.m_INDEX=s.strval();
					bmINDEX=true;
					continue;
				}
				if(s.CharBuffer[s.iIdx]=='>' || (s.CharBuffer[s.iIdx]=='/' && s.CharBuffer[s.iIdx+1]=='>'))
				{
					break;
				}
				s.s_unexpw();
			}
			s.attrName=null;
			// An element without DEST is rejected after all of its attributes are read, whatever
			// else it carried.
			if(!bmDEST)
				throw new XmlScanException(Error.MandatoryAttributeDoesNotExist, "SENDER-REC-ARRAY-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF", s.sMsg);
			bScanEndTag=true;
			if(s.CharBuffer[s.iIdx]=='>')
			{
				s.iIdx++;
			}
			else
			{
				bScanEndTag=s.skip_attrs_move_to_end_of_head();
			}
			// With a body, any text already read by end_tag_start is put before the rest returned
			// by read_value; without a body, m_Value stays null.
			if(bScanEndTag)
			{
				string sInlineVal=s.end_tag_start();
				_this.m_Value=sInlineVal+s.read_value();
				s.skip_ws();
			}
			else
			{
				s.skip_ws();
			}
			return _this;
		}

	}

#pragma warning restore 0108, 1591
} // namespace ValreRex.ASLL
