/*
 * Reads and writes one derived-from-blueprint reference as an XML element. Its DEST attribute
 * names a blueprint subtype, and it also holds optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * strings plus text content. FromXml opens a scanner that expects the DERIVED-FROM-BLUEPRINT-REF
 * element and passes it to the static scan method, which fills a new instance one attribute at a
 * time. ToXml and ToXml_Core go the other way, into an XmlStreamWriter. Both public paths first
 * call VToolbox.INSTANCE.require(). String encoding goes through this dialect's LabelTables.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF;
using static ValreRex.Xml.Dialects.File_ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF.LabelTables;
using System;
using System.Xml.Schema;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	// ==========================
	//
	//  class declarations
	//
	// ==========================

	public partial class ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF : ARRefBase
	{
		protected ATP_BLUEPRINT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text between the tags. It is null after reading a self-closing element, and when it is
		/// null the writer emits nothing between the start and end tags.
		/// </summary>
		protected String m_Value;
		public ATP_BLUEPRINT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public String Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Writes the element and then CRLF. ToXml_Core alone adds no trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_Core(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}
    	internal void ToXml_Core(XmlStreamWriter sbXml, String sTag, String sType) 
		{
	        //calculate capacity
        	int iCap = (5+sTag.Length+8+61+5+ (m_S != null ? m_S.Length * 8 : 0)+5+ (m_T != null ? m_T.Length * 8 : 0)+8+ (m_BASE != null ? m_BASE.Length * 8 : 0)+19+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)+9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)+67+12);
    		// The reserve is fixed markup plus eight characters per character of each non-null
    		// attribute. For example, BASE and INDEX of four characters each add 64 beyond the
    		// fixed part.
    		sbXml.EnsureCapacity((UInt32)iCap); 
    		sbXml.Append('<');
		    sbXml.Append(sTag);
		    // The long type name goes into xsi:type only when sType names some other type.
		    if (sType != "ACL-OBJECT-SETDERIVED-FROM-BLUEPRINT-REFSDERIVED-FROM-BLUEPRINT-REF")
		    {
		        sbXml.Append(" xsi:type=\"ACL-OBJECT-SETDERIVED-FROM-BLUEPRINT-REFSDERIVED-FROM-BLUEPRINT-REF\"");
		    }		    
            sbXml.Append(" DEST=\"");
            // The bound here is 123, so enum values 0 through 122 are written by name, and value 5
            // writes ATP_BLUEPRINT__SUBTYPES[5]. A value of 123 or more leaves DEST empty.
            if ((int)m_DEST < 123)
            {
				sbXml.AppendRaw(ASLL_ENUM_NAMES.ATP_BLUEPRINT__SUBTYPES[(int)m_DEST]);
            }		    
			sbXml.Append('"');
		    // A null attribute string is left out entirely, while an empty one is written as an
		    // empty attribute.
		    if(m_S != null)
		    {
			    sbXml.Append(" S=\"");
				EncodeToXml(sbXml, m_S);
			    sbXml.Append('"');
			}
		    if(m_T != null)
		    {
			    sbXml.Append(" T=\"");
				EncodeToXml(sbXml, m_T);
			    sbXml.Append('"');
			}
		    if(m_BASE != null)
		    {
			    sbXml.Append(" BASE=\"");
				EncodeToXml(sbXml, m_BASE);
			    sbXml.Append('"');
			}
		    if(m_BLUEPRINT_VALUE != null)
		    {
			    sbXml.Append(" BLUEPRINT-VALUE=\"");
				EncodeToXml(sbXml, m_BLUEPRINT_VALUE);
			    sbXml.Append('"');
			}
		    if(m_INDEX != null)
		    {
			    sbXml.Append(" INDEX=\"");
				EncodeToXml(sbXml, m_INDEX);
			    sbXml.Append('"');
			}
			sbXml.Append('>');

		    if(m_Value != null)
		    {
				EncodeToXml(sbXml, m_Value);
		    }

	        // The end tag is always written separately, even with no content, so the element never
	        // comes out self-closing.
	        sbXml.Append("</");
	        sbXml.Append(sTag);
	        sbXml.Append('>');
		}
		public static new ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when the method returns, and the flag saying whether an end
			// tag follows is dropped.
			using (var sc = new XmlScan(sXml, "DERIVED-FROM-BLUEPRINT-REF", false))
			{
				bool bScanEndTag = false;
				return ScanFromXml_ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF(sc, out bScanEndTag);
			}
		}
    	/// <summary>
    	/// Fills a new instance from the attributes and then the content. bScanEndTag tells the
    	/// caller whether it must still consume a separate end tag.
    	/// </summary>
    	internal static ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF ScanFromXml_ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF(XmlScan s, out bool bScanEndTag)
    	{
    		ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF rhRes = new ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF();

			//attributes
			bool bGotDEST = false;
			bool bGotS = false;
			bool bGotT = false;
			bool bGotBASE = false;
			bool bGotBLUEPRINT_VALUE = false;
			bool bGotINDEX = false;

			//scan attributes
    		while (true)
    		{
        		s.ScanWhitespace();
        		// Sixteen characters cover "BLUEPRINT-VALUE=", the longest name-and-equals prefix
        		// tried in this pass.
        		s.EnsureDataAvailable(16);
				s.lpLastTokenName = "DEST";
			    if (s.IsMatch("DEST="))
			    {
			    	// Moves past the five characters of "DEST=" before the duplicate check and the
			    	// value scan.
			    	s.lpTok += 5;
    				// A second DEST throws UnexpectedVariableDefinition, and each later attribute
    				// is guarded the same way.
    				if (bGotDEST) throw new XmlScanException(Error.UnexpectedVariableDefinition, "DEST", s.lpTokStart);

					// The integer that ScanEnum returns for the blueprint subtype table is cast
					// directly to the enum.
					rhRes.m_DEST = (ATP_BLUEPRINT__SUBTYPES_ENUM)s.ScanEnum(ASLL_ENUM_NAMES.ATP_BLUEPRINT__SUBTYPES);
					bGotDEST = true;
					continue;
				}
				s.lpLastTokenName = "S";
			    if (s.IsMatch("S="))
			    {
			    	s.lpTok += 2;
    				if (bGotS) throw new XmlScanException(Error.UnexpectedVariableDefinition, "S", s.lpTokStart);

					rhRes.m_S = s.ScanAttributeString();
					bGotS = true;
					continue;
				}
				s.lpLastTokenName = "T";
			    if (s.IsMatch("T="))
			    {
			    	s.lpTok += 2;
    				if (bGotT) throw new XmlScanException(Error.UnexpectedVariableDefinition, "T", s.lpTokStart);

					rhRes.m_T = s.ScanAttributeString();
					bGotT = true;
					continue;
				}
				s.lpLastTokenName = "BASE";
			    if (s.IsMatch("BASE="))
			    {
			    	s.lpTok += 5;
    				if (bGotBASE) throw new XmlScanException(Error.UnexpectedVariableDefinition, "BASE", s.lpTokStart);

					rhRes.m_BASE = s.ScanAttributeString();
					bGotBASE = true;
					continue;
				}
				s.lpLastTokenName = "BLUEPRINT-VALUE";
			    if (s.IsMatch("BLUEPRINT-VALUE="))
			    {
			    	// Moves past all sixteen characters of "BLUEPRINT-VALUE=", which the lookahead
			    	// above made sure are available.
			    	s.lpTok += 16;
    				if (bGotBLUEPRINT_VALUE) throw new XmlScanException(Error.UnexpectedVariableDefinition, "BLUEPRINT-VALUE", s.lpTokStart);

					rhRes.m_BLUEPRINT_VALUE = s.ScanAttributeString();
					bGotBLUEPRINT_VALUE = true;
					continue;
				}
				s.lpLastTokenName = "INDEX";
			    if (s.IsMatch("INDEX="))
			    {
			    	s.lpTok += 6;
    				if (bGotINDEX) throw new XmlScanException(Error.UnexpectedVariableDefinition, "INDEX", s.lpTokStart);

					rhRes.m_INDEX = s.ScanAttributeString();
					bGotINDEX = true;
					continue;
				}

			    // The loop stops at > or /> without consuming either one. Unknown attributes are
			    // skipped rather than rejected.
			    if(s.IsMatch(">") || s.IsMatch("/>")) break;
				s.SkipAttribute();
    		}
    		// After the loop the name is cleared, and a missing DEST then throws
    		// MissingMandatoryAttribute with the element type.
    		s.lpLastTokenName = null;

			//check if there are mandatory attributes
			if (!bGotDEST) throw new XmlScanException(Error.MissingMandatoryAttribute, "ACL-OBJECT-SETDERIVED-FROM-BLUEPRINT-REFSDERIVED-FROM-BLUEPRINT-REF", s.lpTokStart);

    		//return whether scanexittag has to scan for endtag
			bScanEndTag = true;

    		// A plain > is consumed directly and keeps bScanEndTag true. Otherwise
    		// ScanStartTagEnd's result decides whether there is content to read.
    		if(s.IsMatch(">")) s.lpTok++;
			else bScanEndTag = s.ScanStartTagEnd();

			//read content
			if(bScanEndTag)
			{
				String content = s.ScanString();
				// The value is the scanned string with whatever ScanNonString returns appended.
				// Trailing whitespace is then skipped, and the end tag is left for the caller.
				rhRes.m_Value = content + s.ScanNonString();
	    		s.ScanWhitespace();
	    	}
	    	else
	       		s.ScanWhitespace();

			return rhRes;
    	}
	}



} //namespace
