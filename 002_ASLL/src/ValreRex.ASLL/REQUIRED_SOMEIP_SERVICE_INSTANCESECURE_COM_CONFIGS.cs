/*
 * Serializes and parses two XML element types: a container holding a list of child
 * secure-com-config entries, and a reference element with a required DEST enum attribute, optional
 * string attributes and text content. ToXml calls XmlGuard.Check, writes through WriteXml, then
 * appends a CRLF. FromXml wraps the string in a scanner and hands it to Parse. Parse reads the
 * scanner's UTF-16 buffer directly with unsafe pointer reads, matching names by XOR-ing groups of
 * characters against fixed constants. The out flag bScanEndTag tells the caller whether an end tag
 * is still left to match, and the container relies on it after each child's Parse.
 */
using ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS
    {
        #region Constructors
/// <summary>
/// Leaves the list null. Parse also leaves it null when no child elements are present, so callers
/// must expect null rather than an empty list.
/// </summary>
public REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS() { }
	#endregion

        #region properties

	/// <summary>
	/// Backing list for the child entries. Null and empty both serialize as an element with no
	/// children, and null items inside it are skipped by WriteXml.
	/// </summary>
	protected List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;
	public List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG
	{
		get { return m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG; }
		set { m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = value; }
	}
#endregion

        #region Public Methods
        /// <summary>
        /// Writes the whole element through WriteXml and then appends a CRLF after its end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag and the three characters of ">\r\n", which is the tag
            // length plus 4, with one character to spare.
            int iSize = 5 + sTag.Length;
                    sbXml.SetCapacity((UInt32)iSize);
                    sbXml.Append('<');
                    sbXml.Append(sTag);
                    sbXml.Append(">\r\n");
            // A null list writes only the open and end tags. Each non-null entry is written with
            // the same fixed name passed as both tag and type argument.
            if (m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
            {
                foreach (SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG c in m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG)
                {
                    if (c != null)
                        c.ToXml(sbXml, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
                }
            }
                    sbXml.AppendEndTag(sTag);
        }
	public static REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS FromXml(string sXml)
        {
		XmlGuard.Check();
		// The scanner is disposed whether Parse returns or throws. The end-tag flag from Parse is
		// discarded here because no enclosing element waits for it.
		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURE-COM-CONFIGS", false))
		{
			bool bD;
			return Parse(s, out bD);
		}
	}

	/// <summary>
	/// Consumes the rest of this element's start tag, then reads children for as long as the next
	/// tag matches the child name. It stops at the first tag that does not match; when bScanEndTag
	/// is true, this element's own end tag is left for the caller.
	/// </summary>
	internal unsafe static REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
		REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS t = new REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS();
            
            bScanEndTag = true;
            // A '>' right away closes the start tag. Otherwise FinishStartTag finishes it, and
            // children are read only when it returns true.
            if (*(char*)(s.Buffer + s.Position * 2) == '>')
                ++s.Position;
            else
                bScanEndTag = s.FinishStartTag();
            
            if (bScanEndTag)
            {
                // Pushes the child name at the new depth; the decrement after the loop restores
                // the previous level.
                ++s.Depth;
                s.TagStack[s.Depth] = "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG";
                while (true)
                {
                    s.SkipWhitespace();
                    // SetCapacity(45) precedes the unsafe reads, which touch characters at offsets
                    // 0 through 43 from Position.
                    s.SetCapacity(45);
                    // Each group of characters is XOR-ed with a fixed constant and the results are
                    // OR-ed, so the expression is zero only if every group matches. The leading
                    // '<' and 'S' tests reject most other tags cheaply, and IsNameEnd(44) rejects
                    // longer names that share this prefix. Any mismatch ends the loop.
                    if (*(char*)(s.Buffer + s.Position * 2) != '<' || *(char*)(s.Buffer + (s.Position + 1) * 2) != 'S' ||
                        ((*(long*)(s.Buffer + (s.Position + 1) * 2) ^ 0x0056005200450053) |
                        (*(long*)(s.Buffer + (s.Position + 5) * 2) ^ 0x002D004500430049) | (*(long*)(s.Buffer + (s.Position + 9) * 2) ^ 0x00450054004E0049) | (*(long*)(s.Buffer + (s.Position + 13) * 2) ^ 0x0043004100460052) |
                        (*(long*)(s.Buffer + (s.Position + 17) * 2) ^ 0x004C0045002D0045) | (*(long*)(s.Buffer + (s.Position + 21) * 2) ^ 0x004E0045004D0045) | (*(long*)(s.Buffer + (s.Position + 25) * 2) ^ 0x00450053002D0054) |
                        (*(long*)(s.Buffer + (s.Position + 29) * 2) ^ 0x0045005200550043) | (*(long*)(s.Buffer + (s.Position + 33) * 2) ^ 0x004D004F0043002D) | (*(long*)(s.Buffer + (s.Position + 37) * 2) ^ 0x004E004F0043002D) |
                        (*(uint*)(s.Buffer + (s.Position + 41) * 2) ^ 0x00490046) | (*(char*)(s.Buffer + (s.Position + 43) * 2) ^ 'G')) != 0 || !s.IsNameEnd(44))
                        break;
                    // Skips '<' and the 43 compared name characters, leaving the child's
                    // attributes for its own Parse.
                    s.Position += 44;
                    // The list is created only on the first match, so an element with no children
                    // keeps a null list.
                    if (t.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG == null)
                        t.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = new List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG>();
                    bool bA;
                    t.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Add(ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Parse(s, out bA));
                    // A true bA means the child left its end tag unread. That tag must carry the
                    // same name, or ThrowUnexpectedEndTag is raised.
                    if (bA)
                    {
                        s.SetCapacity(46);
                        if (((*(uint*)(s.Buffer + s.Position * 2) ^ 0x002F003C) | (*(long*)(s.Buffer + (s.Position + 2) * 2) ^ 0x0056005200450053) |
                                (*(long*)(s.Buffer + (s.Position + 6) * 2) ^ 0x002D004500430049) | (*(long*)(s.Buffer + (s.Position + 10) * 2) ^ 0x00450054004E0049) |
                                (*(long*)(s.Buffer + (s.Position + 14) * 2) ^ 0x0043004100460052) | (*(long*)(s.Buffer + (s.Position + 18) * 2) ^ 0x004C0045002D0045) |
                                (*(long*)(s.Buffer + (s.Position + 22) * 2) ^ 0x004E0045004D0045) | (*(long*)(s.Buffer + (s.Position + 26) * 2) ^ 0x00450053002D0054) |
                                (*(long*)(s.Buffer + (s.Position + 30) * 2) ^ 0x0045005200550043) | (*(long*)(s.Buffer + (s.Position + 34) * 2) ^ 0x004D004F0043002D) |
                                (*(long*)(s.Buffer + (s.Position + 38) * 2) ^ 0x004E004F0043002D) |
                                (*(uint*)(s.Buffer + (s.Position + 42) * 2) ^ 0x00490046) | (*(char*)(s.Buffer + (s.Position + 44) * 2) ^ 'G')) != 0)
                            s.ThrowUnexpectedEndTag("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
                        // Skips the 45 compared characters. A '>' directly after them ends the
                        // tag; otherwise SkipEndTag handles the rest of it.
                        s.Position += 45;
                        if (*(char*)(s.Buffer + s.Position * 2) == '>')
                            ++s.Position;
                        else
                            s.SkipEndTag();
                    }
                }
                // Drops unused capacity. For example, two children in a list of capacity 4 leave
                // Count 2 and capacity 2.
                if (t.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
                    t.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.TrimExcess();
                --s.Depth;
                
                // Skips whitespace before whatever tag follows the last matched child.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            return t;
	}
#endregion
}
public partial class REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF : ARRefBase
{
        #region Constructors
/// <summary>
/// DEST starts at the enum's zero value and Value at null until Parse or the setters fill them.
/// </summary>
public REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF() { }
        #endregion
        #region properties
	/// <summary>
	/// Written as an index into SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM_STR.Names and read back
	/// with ReadAttributeEnumIndex against the same table.
	/// </summary>
	protected SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
	public SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { m_DEST = value; }
	}
	/// <summary>
	/// Text content of the element. It stays null when Parse finds no content to read, and WriteXml
	/// writes it between the tags when it is set.
	/// </summary>
	protected string m_Value;
	public string Value
	{
		get { return m_Value; }
		set { m_Value = value; }
	}
#endregion

        #region Public Methods
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag,  string sType)
{
// Capacity estimate. With a 32-character tag and every optional string null, it is
// 5+32+8+41+5+5+8+19+9+64+12 = 208. Each non-null string adds eight times its length, so a
// 10-character BASE adds 80.
int iSize = 5 + sTag.Length + 8 + 41 + 5 + ( m_S != null ? m_S.Length * 8 : 0 )
     + 5 + ( m_T != null ? m_T.Length * 8 : 0 )
        + 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0 )
        + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 )
        + 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0 )
        + 64 + 12 ;
            sbXml.SetCapacity((UInt32)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

	    // The xsi:type attribute appears only when the caller's expected type differs from this
	    // class's name.
	    if(sType != "REQUIRED-SOMEIP-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF")
	        sbXml.Append(" xsi:type=\"REQUIRED-SOMEIP-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF\"");
		sbXml.Append(" DEST=\"");
		// Values below 4 are looked up in Names. A value of 4 or more leaves the attribute empty;
		// for example, 5 writes DEST="".
		if ((int)m_DEST < 4)
		    sbXml.AppendRaw(SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM_STR.Names[(int)m_DEST]);
		sbXml.Append('"');
	// Each optional attribute is emitted only when non-null, in a fixed order. An empty string
	// still writes the attribute with an empty value.
	if (m_S != null)
	{
		sbXml.Append(" S=\"");
		sbXml.FastAppend(m_S);
		sbXml.Append('"');
	}
	if (m_T != null)
	{
		sbXml.Append(" T=\"");
		sbXml.FastAppend(m_T);
		sbXml.Append('"');
	}
	if (m_BASE != null)
	{
		sbXml.Append(" BASE=\"");
		sbXml.FastAppend(m_BASE);
		sbXml.Append('"');
	}
	if (m_BLUEPRINT_VALUE != null)
	{
		sbXml.Append(" BLUEPRINT-VALUE=\"");
		sbXml.FastAppend(m_BLUEPRINT_VALUE);
		sbXml.Append('"');
	}
	if (m_INDEX != null)
	{
		sbXml.Append(" INDEX=\"");
		sbXml.FastAppend(m_INDEX);
		sbXml.Append('"');
	}
            sbXml.Append('>');
	    // A null Value writes '>' immediately followed by the end tag.
	    if (m_Value != null)
	    {
		sbXml.FastAppend(m_Value);
	    }
            sbXml.AppendEndTag(sTag);
        }
	public static REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF FromXml(string sXml)
        {
		XmlGuard.Check();
		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", false))
		{
			bool bD;
			return Parse(s, out bD);
		}
	}

	/// <summary>
	/// Reads attributes in any order until '&gt;' or '/&gt;', then reads the text content. Each of
	/// the six flags records that one attribute was seen, so a repeated attribute throws
	/// DUPLICATE_ATTRIBUTE.
	/// </summary>
	internal unsafe static REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
		REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF t = new REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF();
            
	    bool bA = false;bool bB = false;bool bC = false;bool bD = false;bool bE = false;bool bF = false;
	    while (true)
	    {
		    s.SkipWhitespace();
		    s.SetCapacity(16);
		    s.CurrentAttribute = "DEST";
		    // Each test first checks one character at offset 1 before the wider XOR compare. On a
		    // match, Position skips the name plus the character after it, so ReadAttributeValue
		    // starts at the value.
		    if (*(char*)(s.Buffer + (s.Position + 1) * 2) == 'E' &&
			    ((*(long*)(s.Buffer + s.Position * 2) ^ 0x0054005300450044) |
			     (*(char*)(s.Buffer + (s.Position + 4) * 2) ^ 0x3d)) == 0)
		    {
			    s.Position += 5;
			    if (bA) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.Location);
			    // ReadAttributeEnumIndex uses the same Names table that WriteXml indexes, so the
			    // matched position becomes the enum value.
			    t.m_DEST = (SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(SERVICE_INTERFACE_DEPLOYMENT__SUBTYPES_ENUM_STR.Names);
			    bA = true;
		    }
		    else
		    {
			    s.CurrentAttribute = "S";
			    if (*(uint*)(s.Buffer + s.Position * 2) == 0x003D0053)
			    {
				    s.Position += 2;
				    if (bB) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.Location);
				    t.m_S = s.ReadAttributeValue();
				    bB = true;
			    }
			    else
			    {
				    s.CurrentAttribute = "T";
				    if (*(uint*)(s.Buffer + s.Position * 2) == 0x003D0054)
				    {
					    s.Position += 2;
					    if (bC) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.Location);
					    t.m_T = s.ReadAttributeValue();
					    bC = true;
				    }
				    else
				    {
					    s.CurrentAttribute = "BASE";
					    if (*(char*)(s.Buffer + (s.Position + 1) * 2) == 'A' &&
						    ((*(long*)(s.Buffer + s.Position * 2) ^ 0x0045005300410042) | (*(char*)(s.Buffer + (s.Position + 4) * 2) ^ 0x003D)) == 0)
					    {
						    s.Position += 5;
						    if (bD) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.Location);
						    t.m_BASE = s.ReadAttributeValue();
						    bD = true;
					    }
					    else
					    {
						    s.CurrentAttribute = "BLUEPRINT-VALUE";
						    if (*(char*)(s.Buffer + (s.Position + 1) * 2) == 'L' &&
							    ((*(long*)(s.Buffer + s.Position * 2) ^ 0x00450055004C0042) | (*(long*)(s.Buffer + (s.Position + 4) * 2) ^ 0x004E004900520050) |
							     (*(long*)(s.Buffer + (s.Position + 8) * 2) ^ 0x00410056002D0054) | (*(long*)(s.Buffer + (s.Position + 12) * 2) ^ 0x003D00450055004C)) == 0)
						    {
							    s.Position += 16;
							    if (bE) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.Location);
							    t.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
							    bE = true;
						    }
						    else
						    {
							    s.CurrentAttribute = "INDEX";
							    if (*(char*)(s.Buffer + (s.Position + 1) * 2) == 'N' &&
								    ((*(long*)(s.Buffer + s.Position * 2) ^ 0x00450044004E0049) | (*(uint*)(s.Buffer + (s.Position + 4) * 2) ^ 0x003D0058)) == 0)
							    {
								    s.Position += 6;
								    if (bF) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.Location);
								    t.m_INDEX = s.ReadAttributeValue();
								    bF = true;
							    }
							    else
							    {
								// Unknown attributes are skipped, not rejected. The loop exits
								// only at '>' or '/>', and it leaves them unconsumed.
								if (*(char*)(s.Buffer + s.Position * 2) == '>' || *(char*)(s.Buffer + s.Position * 2) == '/' && *(char*)(s.Buffer + (s.Position + 1) * 2) == '>')
									break;
								    s.SkipAttribute();
							    }
						    }
					    }
				    }
			    }
		    }
	    }
	    s.CurrentAttribute = null;
	    // DEST is mandatory: without it this throws MISSING_ATTRIBUTE naming this element,
	    // whatever other attributes were present.
	    if(!bA) throw new XmlScanException(Error.MISSING_ATTRIBUTE, "REQUIRED-SOMEIP-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF", s.Location);
            
            bScanEndTag = true;
            // A '>' means text may follow. Otherwise FinishStartTagText decides; when it returns
            // false, Value stays null and no end tag is left for the caller.
            if (*(char*)(s.Buffer + s.Position * 2) == '>')
                ++s.Position;
            else
                bScanEndTag = s.FinishStartTagText();
            
            if (bScanEndTag)
                {
                // Text is read in two parts and joined. string.Concat treats a null part as empty,
                // so Value is non-null whenever this branch runs.
                string s120 = s.ReadText();
                t.m_Value = string.Concat(s120, s.ReadTextToEndTag());
                s.SkipWhitespace();
                }
                else
                    s.SkipWhitespace();

            return t;
	}
#endregion
}
}
