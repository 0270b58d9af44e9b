/*
 * Reads and writes two element kinds of an XML dialect: a reference element and a container
 * element. The reference element has a required DEST enum attribute, optional string attributes
 * and text content. The container element holds a sequence of choice children. Each ToXml_ writes
 * through an XmlStreamWriter after reserving an estimated capacity, and the public ToXml adds CR
 * LF after that output. Each public FromXml(string) wraps the text in a disposable XmlScanner and
 * calls the internal FromXml(scanner, out bScanEndTag), which reads from the scanner cursor iP and
 * reports whether content and a closing tag followed. The container parser passes the same scanner
 * to each child type's FromXml, so all parsers share one cursor and one tag stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVER_COM_SPECSETTER_REF;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;

  /// <summary>
  /// Reference element whose S, T, BASE, BLUEPRINT_VALUE and INDEX fields are not declared here, so
  /// they are inherited from ARRefBase; this class adds the DEST enum and the text Value.
  /// </summary>
  public class SERVER_COM_SPECSETTER_REF : ARRefBase
  {
  	/// <summary>
  	/// Written only when its integer value is below 1, because ToXml_ indexes c.e.fc with it; the
  	/// parser fills it from the same table through scanTagEnum.
  	/// </summary>
  	protected FIELD__SUBTYPES_ENUM m_DEST;
  	
  	public FIELD__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
  	/// <summary>
  	/// Element text content; null means nothing is written between the start and end tags, while
  	/// parsing always sets it to the scanned text plus whatever scanTagEnd returns.
  	/// </summary>
  	protected string m_Value;
  	
  	public string Value { get { return m_Value; } set { m_Value = value; } }
  	
  	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  	{
      d.h.oop.IsStringUnicode();
  		ToXml_(sbXml, sTag, sType);
  		sbXml.Write((char)0x0D, (char)0x0A);
  	}
  	
  	internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
  	{
      // The estimate reserves 8 per character of each non-null attribute plus fixed overhead per
      // attribute. For example, sTag "X" with every string null gives 102, and a 3-character m_S
      // adds 24 for a total of 126.
      int iByteCapacity =
    		5 + sTag.Length + 8 + 5 +
    		5 + (m_S != null ? (m_S.Length * 8) : 0) +
    		5 + (m_T != null ? (m_T.Length * 8) : 0) +
    		8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) +
    		19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) +
    		9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) +
    		25 + 12;
  	  sbXml.EnsureCapacity((uint)iByteCapacity);
  		
  		sbXml.Write('<');
  		sbXml.Write(sTag);
  		// The xsi:type attribute is added only when the caller's expected type differs, so a tag
  		// used under another declared type still identifies its actual type.
  		if (sType != "SERVER-COM-SPECSETTER-REF")
  			sbXml.Write(" xsi:type=\"SERVER-COM-SPECSETTER-REF\"");
  		sbXml.Write(" DEST=\"");
  		// For a DEST value of 1 or more, no name is looked up and the attribute is written as
  		// DEST="".
  		if ((int)m_DEST < 1)
  			sbXml.WriteNonUnicode(c.e.fc[(int)m_DEST]);
  		sbXml.Write('"');
  
  		if (m_S != null)
  		{
  			sbXml.Write(" S=\"");
  			sbXml.WriteEncodeXmlAttr(m_S);
  			sbXml.Write('"');
  		}

  		if (m_T != null)
  		{
  			sbXml.Write(" T=\"");
  			sbXml.WriteEncodeXmlAttr(m_T);
  			sbXml.Write('"');
  		}
  
  		if (m_BASE != null)
  		{
  			sbXml.Write(" BASE=\"");
  			sbXml.WriteEncodeXmlAttr(m_BASE);
  			sbXml.Write('"');
  		}
  
  		if (m_BLUEPRINT_VALUE != null)
  		{
  			sbXml.Write(" BLUEPRINT-VALUE=\"");
  			sbXml.WriteEncodeXmlAttr(m_BLUEPRINT_VALUE);
  			sbXml.Write('"');
  		}
  
  		if (m_INDEX != null)
  		{
  			sbXml.Write(" INDEX=\"");
  			sbXml.WriteEncodeXmlAttr(m_INDEX);
  			sbXml.Write('"');
  		}
  
  		sbXml.Write('>');
  		// The text is escaped with the attribute encoder, so quotes and other attribute-special
  		// characters are escaped here too.
  		if (m_Value != null)
  			sbXml.WriteEncodeXmlAttr(m_Value);
  		sbXml.WriteEndTag(sTag);
  	}
  
  	public static SERVER_COM_SPECSETTER_REF FromXml(string sXml)
  	{
      d.h.oop.IsStringUnicode();
  		// The using block disposes the scanner after parsing; the out flag is not needed because
  		// the whole input belongs to this one element.
  		using (XmlScanner scanner = new XmlScanner(sXml, "SETTER-REF", false))
  		{
  			bool bScanEndTag;
  			return FromXml(scanner, out bScanEndTag);
  		}
  	}
  	
  	/// <summary>
  	/// The cursor is expected to sit just after the element name, where attributes start. Each pass
  	/// of the loop tries the known attribute names in a fixed order, stores the value of a match,
  	/// and skips any unknown attribute. The loop ends at '&gt;' or '/&gt;'.
  	/// </summary>
  	internal static unsafe SERVER_COM_SPECSETTER_REF FromXml(XmlScanner scanner, out bool bScanEndTag)
  	{
  		SERVER_COM_SPECSETTER_REF instance = new SERVER_COM_SPECSETTER_REF();
  		bool bDESTFound = false;
  		bool bSFound = false;
  		bool bTFound = false;
  		bool bBASEFound = false;
  		bool bBLUEPRINT_VALUEFound = false;
  		bool bINDEXFound = false;
  		while (true)
  		{
  			// EnsureBytes(16) covers the widest comparison below, which reads four 8-byte words at
  			// offsets 0, 4, 8 and 12.
  			scanner.ScanWhitespace();
  			scanner.EnsureBytes(16);
  			scanner.sCurrentTag = "DEST";
  			// The single-character test at offset 1 is a cheap pre-filter. The wide test subtracts
  			// the expected packed words and ORs the differences, so it is zero only when every
  			// word matches, including the trailing '='. On a match, iP moves past the name and
  			// '='.
  			if (*(ushort*)(scanner.pb + scanner.iP + 1) == 'E' && (*(long*)(scanner.pb + scanner.iP + 0) - 0x0054005300450044L | (long)(*(ushort*)(scanner.pb + scanner.iP + 4) - '=')) == 0) { scanner.iP += 5;
  				// A repeated attribute throws TagReoccurs rather than letting the later value
  				// overwrite the earlier one; the same holds for every attribute below.
  				if (bDESTFound) throw new XmlScanException(Error.TagReoccurs, "DEST", scanner.iPcapture);
  				instance.m_DEST = (FIELD__SUBTYPES_ENUM)scanner.scanTagEnum(c.e.fc);
  				bDESTFound = true;
  			}
  			
  			else
  			{
  				scanner.sCurrentTag = "S";
  				if (*(uint*)(scanner.pb + scanner.iP + 0) == 0x003D0053u) { scanner.iP += 2;
  					if (bSFound) throw new XmlScanException(Error.TagReoccurs, "S", scanner.iPcapture);
  					instance.m_S = scanner.scanTagValue();
  					bSFound = true;
  				}
  				
  				else
  				{
  					scanner.sCurrentTag = "T";
  					if (*(uint*)(scanner.pb + scanner.iP + 0) == 0x003D0054u) { scanner.iP += 2;
  						if (bTFound) throw new XmlScanException(Error.TagReoccurs, "T", scanner.iPcapture);
  						instance.m_T = scanner.scanTagValue();
  						bTFound = true;
  					}
  					
  					else
  					{
  						scanner.sCurrentTag = "BASE";
  						if (*(ushort*)(scanner.pb + scanner.iP + 1) == 'A' && (*(long*)(scanner.pb + scanner.iP + 0) - 0x0045005300410042L | (long)(*(ushort*)(scanner.pb + scanner.iP + 4) - '=')) == 0) { scanner.iP += 5;
  							if (bBASEFound) throw new XmlScanException(Error.TagReoccurs, "BASE", scanner.iPcapture);
  							instance.m_BASE = scanner.scanTagValue();
  							bBASEFound = true;
  						}
  						
  						else
  						{
  							scanner.sCurrentTag = "BLUEPRINT-VALUE";
  							if (*(ushort*)(scanner.pb + scanner.iP + 1) == 'L' && (*(long*)(scanner.pb + scanner.iP + 0) - 0x00450055004C0042L | *(long*)(scanner.pb + scanner.iP + 4) - 0x004E004900520050L | *(long*)(scanner.pb + scanner.iP + 8) - 0x00410056002D0054L | *(long*)(scanner.pb + scanner.iP + 12) - 0x003D00450055004CL) == 0) { scanner.iP += 16;
  								if (bBLUEPRINT_VALUEFound) throw new XmlScanException(Error.TagReoccurs, "BLUEPRINT-VALUE", scanner.iPcapture);
  								instance.m_BLUEPRINT_VALUE = scanner.scanTagValue();
  								bBLUEPRINT_VALUEFound = true;
  							}
  							
  							else
  							{
  								scanner.sCurrentTag = "INDEX";
  								if (*(ushort*)(scanner.pb + scanner.iP + 1) == 'N' && (*(long*)(scanner.pb + scanner.iP + 0) - 0x00450044004E0049L | (long)(*(uint*)(scanner.pb + scanner.iP + 4) - 0x003D0058u)) == 0) { scanner.iP += 6;
  									if (bINDEXFound) throw new XmlScanException(Error.TagReoccurs, "INDEX", scanner.iPcapture);
  									instance.m_INDEX = scanner.scanTagValue();
  									bINDEXFound = true;
  								}
  								
  								else
  								{
  									// Neither '>' nor '/>' means an attribute this class does not
  									// know, which is skipped so that extra attributes do not stop
  									// parsing.
  									if (*(ushort*)(scanner.pb + scanner.iP + 0) == '>' || *(ushort*)(scanner.pb + scanner.iP + 0) == '/' && *(ushort*)(scanner.pb + scanner.iP + 1) == '>')
  										break;
  									scanner.skipAttribute();
  								}
  							}
  						}
  					}
  				}
  			}
  		}
  		
  		scanner.sCurrentTag = null;
  		// DEST is the only required attribute; a missing one throws TagMissing, reported under the
  		// element's name.
  		if (!bDESTFound) throw new XmlScanException(Error.TagMissing, "SERVER-COM-SPECSETTER-REF", scanner.iPcapture);
  		bScanEndTag = true;
  		// A plain '>' means content follows, so bScanEndTag stays true; otherwise scanTagClose
  		// consumes the tag end and its result decides whether text and an end tag must be read.
  		if (*(ushort*)(scanner.pb + scanner.iP + 0) == '>')
  			scanner.iP++;
  		else
  			bScanEndTag = scanner.scanTagClose();
  		if (bScanEndTag)
  		{
  			string sValue = scanner.scanTagText();
  			// The end tag is consumed here, so the caller must not scan it again when bScanEndTag
  			// is true.
  			instance.m_Value = (sValue + scanner.scanTagEnd());
  			scanner.ScanWhitespace();
  		}
  		
  		else
  			scanner.ScanWhitespace();
  		return instance;
  	}
  }
  
  /// <summary>
  /// Container whose content is an ordered list of choice children, each either END_TO_END_ or
  /// USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS.
  /// </summary>
  public class SERVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS
  {
  	protected List<ARObjectBase> m_Choice;
  	
  	public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }
  	
  	public void ToXml(XmlStreamWriter sbXml, string sTag)
  	{
      d.h.oop.IsStringUnicode();
  		ToXml_(sbXml, sTag);
  		sbXml.Write((char)0x0D, (char)0x0A);
  	}
  	
  	internal void ToXml_(XmlStreamWriter sbXml, string sTag)
  	{
      // Only the start tag is reserved here; each child's ToXml reserves its own space.
      int iByteCapacity = 5 + sTag.Length;
  	  sbXml.EnsureCapacity((uint)iByteCapacity);
  		
  		sbXml.Write('<');
  		sbXml.Write(sTag);
  		sbXml.Write('>', (char)0x0D, (char)0x0A);
  		if (m_Choice != null)
  		{
  			// Each element is written under its own fixed tag, chosen by its runtime type; an
  			// element of any other type writes nothing.
  			foreach (ARObjectBase obj in m_Choice)
  			{
  				END_TO_END_TRANSFORMATION_COM_SPEC_PROPS Choice_END_TO_END_TRANSFORMATION_COM_SPEC_PROPS = obj as END_TO_END_TRANSFORMATION_COM_SPEC_PROPS;
  				if (Choice_END_TO_END_TRANSFORMATION_COM_SPEC_PROPS != null)
  					Choice_END_TO_END_TRANSFORMATION_COM_SPEC_PROPS.ToXml(sbXml, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
  				USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS Choice_USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS = obj as USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS;
  				if (Choice_USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS != null)
  					Choice_USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS.ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
  			}
  		}
  
  		sbXml.WriteEndTag(sTag);
  	}
  
  	public static SERVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS FromXml(string sXml)
  	{
      d.h.oop.IsStringUnicode();
  		using (XmlScanner scanner = new XmlScanner(sXml, "TRANSFORMATION-COM-SPEC-PROPSS", false))
  		{
  			bool bScanEndTag;
  			return FromXml(scanner, out bScanEndTag);
  		}
  	}
  	
  	internal static unsafe SERVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS FromXml(XmlScanner scanner, out bool bScanEndTag)
  	{
  		SERVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS instance = new SERVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS();
  		bScanEndTag = true;
  		// Attributes on the container are not read: if the tag does not end at once,
  		// skipToTagClose moves past them and says whether content follows.
  		if (*(ushort*)(scanner.pb + scanner.iP + 0) == '>')
  			scanner.iP++;
  		else
  			bScanEndTag = scanner.skipToTagClose();
  		if (bScanEndTag)
  		{
  			// Each pass parses one child. The name pushed onto asTagStack while a child is tried
  			// is popped afterwards whether or not it matched. The loop stops at the first position
  			// where neither child tag matches.
  			while (true)
  			{
  				scanner.ScanWhitespace();
  				ARObjectBase Choice = null;
  				scanner.iStackDepth++;
  				scanner.asTagStack[scanner.iStackDepth] = "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS";
  				scanner.EnsureBytes(42);
  				// The name compare reads packed 8-byte words after '<'. isNameEnd then rejects
  				// longer names that only start with this one.
  				if (*(ushort*)(scanner.pb + scanner.iP + 0) == '<' && *(ushort*)(scanner.pb + scanner.iP + 1) == 'E' &&
  					(*(long*)(scanner.pb + scanner.iP + 1) - 0x002D0044004E0045L |
  					 *(long*)(scanner.pb + scanner.iP + 5) - 0x0045002D004F0054L |
  					 *(long*)(scanner.pb + scanner.iP + 9) - 0x0054002D0044004EL |
  					 *(long*)(scanner.pb + scanner.iP + 13) - 0x0053004E00410052L |
  					 *(long*)(scanner.pb + scanner.iP + 17) - 0x004D0052004F0046L |
  					 *(long*)(scanner.pb + scanner.iP + 21) - 0x004F004900540041L |
  					 *(long*)(scanner.pb + scanner.iP + 25) - 0x004F0043002D004EL |
  					 *(long*)(scanner.pb + scanner.iP + 29) - 0x00500053002D004DL |
  					 *(long*)(scanner.pb + scanner.iP + 33) - 0x0050002D00430045L |
  					 *(long*)(scanner.pb + scanner.iP + 37) - 0x00530050004F0052L) == 0 && scanner.isNameEnd(41u))
  				{
  					scanner.iP += 41;
  					if (Choice != null) throw new XmlScanException(Error.ChoiceReoccurs, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", scanner.iPcapture);
  					bool bScanEndTag_scan;
  					// The child parser reads its own attributes and content from the shared
  					// cursor; its out flag tells whether a closing tag is still left here.
  					Choice = END_TO_END_TRANSFORMATION_COM_SPEC_PROPS.FromXml(scanner, out bScanEndTag_scan);
  					if (bScanEndTag_scan)
  					{
  						scanner.EnsureBytes(43);
  						// A non-matching end tag calls errorExpected with the child name. If it
  						// matches, iP moves past '</' and the name, and any text up to '>' is
  						// skipped.
  						if (((long)(*(uint*)(scanner.pb + scanner.iP + 0) - 0x002F003Cu) |
  							 *(long*)(scanner.pb + scanner.iP + 2) - 0x002D0044004E0045L |
  							 *(long*)(scanner.pb + scanner.iP + 6) - 0x0045002D004F0054L |
  							 *(long*)(scanner.pb + scanner.iP + 10) - 0x0054002D0044004EL |
  							 *(long*)(scanner.pb + scanner.iP + 14) - 0x0053004E00410052L |
  							 *(long*)(scanner.pb + scanner.iP + 18) - 0x004D0052004F0046L |
  							 *(long*)(scanner.pb + scanner.iP + 22) - 0x004F004900540041L |
  							 *(long*)(scanner.pb + scanner.iP + 26) - 0x004F0043002D004EL |
  							 *(long*)(scanner.pb + scanner.iP + 30) - 0x00500053002D004DL |
  							 *(long*)(scanner.pb + scanner.iP + 34) - 0x0050002D00430045L |
  							 *(long*)(scanner.pb + scanner.iP + 38) - 0x00530050004F0052L) != 0)
  							scanner.errorExpected("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
  						scanner.iP += 42;
  						if (*(ushort*)(scanner.pb + scanner.iP + 0) == '>')
  							scanner.iP++;
  						else
  							scanner.skipToEnd();
  					}
  					
  				}
  				
  				scanner.iStackDepth--;
  				if (Choice == null)
  				{
  					scanner.iStackDepth++;
  					scanner.asTagStack[scanner.iStackDepth] = "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS";
  					scanner.EnsureBytes(44);
  					if (*(ushort*)(scanner.pb + scanner.iP + 0) == '<' && *(ushort*)(scanner.pb + scanner.iP + 1) == 'U' &&
  						(*(long*)(scanner.pb + scanner.iP + 1) - 0x0052004500530055L |
  						 *(long*)(scanner.pb + scanner.iP + 5) - 0x004600450044002DL |
  						 *(long*)(scanner.pb + scanner.iP + 9) - 0x00440045004E0049L |
  						 *(long*)(scanner.pb + scanner.iP + 13) - 0x004100520054002DL |
  						 *(long*)(scanner.pb + scanner.iP + 17) - 0x004F00460053004EL |
  						 *(long*)(scanner.pb + scanner.iP + 21) - 0x00540041004D0052L |
  						 *(long*)(scanner.pb + scanner.iP + 25) - 0x002D004E004F0049L |
  						 *(long*)(scanner.pb + scanner.iP + 29) - 0x002D004D004F0043L |
  						 *(long*)(scanner.pb + scanner.iP + 33) - 0x0043004500500053L |
  						 *(long*)(scanner.pb + scanner.iP + 37) - 0x004F00520050002DL |
  						 (long)(*(uint*)(scanner.pb + scanner.iP + 41) - 0x00530050u)) == 0 && scanner.isNameEnd(43u))
  					{
  						scanner.iP += 43;
  						if (Choice != null) throw new XmlScanException(Error.ChoiceReoccurs, "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", scanner.iPcapture);
  						bool bScanEndTag_scan;
  						Choice = USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS.FromXml(scanner, out bScanEndTag_scan);
  						if (bScanEndTag_scan)
  						{
  							scanner.EnsureBytes(45);
  							if (((long)(*(uint*)(scanner.pb + scanner.iP + 0) - 0x002F003Cu) |
  								 *(long*)(scanner.pb + scanner.iP + 2) - 0x0052004500530055L |
  								 *(long*)(scanner.pb + scanner.iP + 6) - 0x004600450044002DL |
  								 *(long*)(scanner.pb + scanner.iP + 10) - 0x00440045004E0049L |
  								 *(long*)(scanner.pb + scanner.iP + 14) - 0x004100520054002DL |
  								 *(long*)(scanner.pb + scanner.iP + 18) - 0x004F00460053004EL |
  								 *(long*)(scanner.pb + scanner.iP + 22) - 0x00540041004D0052L |
  								 *(long*)(scanner.pb + scanner.iP + 26) - 0x002D004E004F0049L |
  								 *(long*)(scanner.pb + scanner.iP + 30) - 0x002D004D004F0043L |
  								 *(long*)(scanner.pb + scanner.iP + 34) - 0x0043004500500053L |
  								 *(long*)(scanner.pb + scanner.iP + 38) - 0x004F00520050002DL |
  								 (long)(*(uint*)(scanner.pb + scanner.iP + 42) - 0x00530050u)) != 0)
  								scanner.errorExpected("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
  							scanner.iP += 44;
  							if (*(ushort*)(scanner.pb + scanner.iP + 0) == '>')
  								scanner.iP++;
  							else
  								scanner.skipToEnd();
  						}
  						
  					}
  					
  					scanner.iStackDepth--;
  				}
  				
  				// A null Choice means the next content is neither child type, so parsing of the
  				// list ends there and the caller handles what follows.
  				if (Choice == null)
  					break;
  				// The list is created only on the first child, so a container with no children
  				// leaves Choice null, not an empty list.
  				if (instance.m_Choice == null)
  					instance.m_Choice = new List<ARObjectBase>();
  				instance.m_Choice.Add(Choice);
  			}
  			// TrimExcess drops spare capacity once the list has all its children.
  			if (instance.m_Choice != null)
  				instance.m_Choice.TrimExcess();
  			scanner.ScanWhitespace();
  		}
  		
  		else
  			scanner.ScanWhitespace();
  		return instance;
  	}
  }
}
