/*
 * Converts one DDS-PROVIDED-SERVICE-INSTANCE XML element to an object and back. The class keeps
 * each child value in a nullable field and adds ten of its own to the identity fields it inherits
 * from ARIdentifiable. ToXml writes the start tag with any S, T and UUID attributes, then every
 * non-null child in a fixed order, then the closing tag. FromXml and Scan read the same layout
 * with a raw UTF-16 scanner. They accept the three attributes in any order but child elements only
 * in that same fixed order, so ToXml output follows the sequence Scan expects.
 */
using ValreRex.Xml.Dialects.File_DDS_PROVIDED_SERVICE_INSTANCE;
// ReSharper disable All

namespace ValreRex.ASLL {

#pragma warning disable 1591

/// <summary>
/// Each property is a plain get/set over a protected field with no checks. A null field means the
/// child element is absent: ToXml skips it and Scan leaves it null when the element is not found at
/// its expected position.
/// </summary>
public class DDS_PROVIDED_SERVICE_INSTANCE : ARIdentifiable{
#region Properties
/// <summary>
/// A collection wrapper written with a tag only and no type name, unlike the single-valued
/// children. Scan fills it right after SHORT-NAME.
/// </summary>
protected DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
public DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
    get { return m_SHORT_NAME_FRAGMENTS;  }
    set { m_SHORT_NAME_FRAGMENTS = value; }
}

protected VARIATION_POINT m_VARIATION_POINT;
public VARIATION_POINT VARIATION_POINT {
    get { return m_VARIATION_POINT;  }
    set { m_VARIATION_POINT = value; }
}

/// <summary>
/// Written and read directly after VARIATION-POINT and before the method protection wrapper. Its
/// tag shares its first five name characters with the next one, and Scan tells them apart at the
/// second 8-byte comparison.
/// </summary>
protected DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS m_E_2_E_EVENT_PROTECTION_PROPSS;
public DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS E_2_E_EVENT_PROTECTION_PROPSS {
    get { return m_E_2_E_EVENT_PROTECTION_PROPSS;  }
    set { m_E_2_E_EVENT_PROTECTION_PROPSS = value; }
}

protected DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS m_E_2_E_METHOD_PROTECTION_PROPSS;
public DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS E_2_E_METHOD_PROTECTION_PROPSS {
    get { return m_E_2_E_METHOD_PROTECTION_PROPSS;  }
    set { m_E_2_E_METHOD_PROTECTION_PROPSS = value; }
}

protected DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS m_SECURE_COM_CONFIGS;
public DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS SECURE_COM_CONFIGS {
    get { return m_SECURE_COM_CONFIGS;  }
    set { m_SECURE_COM_CONFIGS = value; }
}

/// <summary>
/// The only reference child here; ToXml passes it a type name built from this class name and the
/// element name.
/// </summary>
protected DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF m_SERVICE_INTERFACE_DEPLOYMENT_REF;
public DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF SERVICE_INTERFACE_DEPLOYMENT_REF {
    get { return m_SERVICE_INTERFACE_DEPLOYMENT_REF;  }
    set { m_SERVICE_INTERFACE_DEPLOYMENT_REF = value; }
}

/// <summary>
/// Written with the type name "STRING" and read by STRING.Scan, directly after the deployment
/// reference.
/// </summary>
protected STRING m_QOS_PROFILE;
public STRING QOS_PROFILE {
    get { return m_QOS_PROFILE;  }
    set { m_QOS_PROFILE = value; }
}

/// <summary>
/// Written with type "INTEGER" and read by INTEGER.Scan; no range is enforced here.
/// </summary>
protected INTEGER m_DOMAIN_ID;
public INTEGER DOMAIN_ID {
    get { return m_DOMAIN_ID;  }
    set { m_DOMAIN_ID = value; }
}

protected DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS m_EVENT_QOS_PROPSS;
public DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS EVENT_QOS_PROPSS {
    get { return m_EVENT_QOS_PROPSS;  }
    set { m_EVENT_QOS_PROPSS = value; }
}

protected DDS_PROVIDED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS m_FIELD_NOTIFIER_QOS_PROPSS;
public DDS_PROVIDED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS FIELD_NOTIFIER_QOS_PROPSS {
    get { return m_FIELD_NOTIFIER_QOS_PROPSS;  }
    set { m_FIELD_NOTIFIER_QOS_PROPSS = value; }
}

/// <summary>
/// The last child in both ToXml and Scan, written with type "POSITIVE-INTEGER".
/// </summary>
protected POSITIVE_INTEGER m_SERVICE_INSTANCE_ID;
public POSITIVE_INTEGER SERVICE_INSTANCE_ID {
    get { return m_SERVICE_INSTANCE_ID;  }
    set { m_SERVICE_INSTANCE_ID = value; }
}
#endregion

#region ToXml
/// <summary>
/// sTag is the element name to emit and sType is the type the enclosing context expects; WriteBytes
/// compares sType with this element's own type to decide on an xsi:type attribute. A CRLF follows
/// the element so siblings start on new lines. Helper.Dirty.Mark is called before any output, as
/// FromXml calls it before reading.
/// </summary>
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
    Helper.Dirty.Mark();
    this.WriteBytes(sbXml, sTag, sType);
    sbXml.WriteBytes('\r','\n');
}

/// <summary>
/// Emits the element with no trailing line break; ToXml adds the CRLF after calling this.
/// </summary>
internal void WriteBytes(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
    var uTagLen = (uint) sTag.Length;
    // The capacity request adds fixed constants, the tag length and eight per character of each
    // attribute value that is present. For example, with a 29-character sTag, a 36-character UUID
    // and no S or T, the sum is 5+29+5+5+8+288+29+12 = 381.
    var iReserve = 5+uTagLen+5+(null!=m_S ? m_S.Length<< 3 : 0)+5+(null!=m_T ? m_T.Length<< 3 : 0)+8+(null!=m_UUID ? m_UUID.Length<< 3 : 0)+29+12;
    sbXml.Reserve((uint)iReserve);

    sbXml.WriteBytes('<');
    sbXml.WriteBytes(sTag);
    // Both operands are strings, so != compares contents. When the caller passes this element's
    // own type name the attribute is omitted; any other sType, such as a base type name, makes the
    // element state its concrete type.
    if("DDS-PROVIDED-SERVICE-INSTANCE"!=sType ) {
        sbXml.WriteBytes(" xsi:type=\"DDS-PROVIDED-SERVICE-INSTANCE\"");
    }

    #region Attribute
    // The attributes are written only when non-null, always in the order S, T, UUID. Their values
    // go through WriteChars while the fixed markup goes through WriteBytes.
    if(null!=m_S) {
        sbXml.WriteBytes(" S=\"");
        sbXml.WriteChars(m_S);
        sbXml.WriteBytes('"');
    }
    if(null!=m_T) {
        sbXml.WriteBytes(" T=\"");
        sbXml.WriteChars(m_T);
        sbXml.WriteBytes('"');
    }
    if(null!=m_UUID) {
        sbXml.WriteBytes(" UUID=\"");
        sbXml.WriteChars(m_UUID);
        sbXml.WriteBytes('"');
    }
    #endregion
    // The start tag is always closed with '>' and a line break, so the element is never
    // self-closed, even when every child is null.
    sbXml.WriteBytes('>','\r','\n');

    // SHORT_NAME is inherited, like LONG_NAME through ANNOTATIONS. Scan rejects input without
    // SHORT-NAME, so an instance written with SHORT_NAME null cannot be read back by this class's
    // Scan.
    if (null != m_SHORT_NAME) {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }

    // Collection wrappers take only the tag; typed children also receive the type name used for
    // their own xsi:type decision.
    if (null != m_SHORT_NAME_FRAGMENTS) {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }

    if (null != m_LONG_NAME) {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }

    if (null != m_DESC) {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }

    if (null != m_CATEGORY) {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }

    if (null != m_ADMIN_DATA) {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }

    if (null != m_INTRODUCTION) {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }

    if (null != m_ANNOTATIONS) {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }

    // From here on the children are this class's own fields, written in the same order Scan
    // matches them.
    if (null != m_VARIATION_POINT) {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }

    if (null != m_E_2_E_EVENT_PROTECTION_PROPSS) {
        m_E_2_E_EVENT_PROTECTION_PROPSS.ToXml(sbXml, "E-2-E-EVENT-PROTECTION-PROPSS");
    }

    if (null != m_E_2_E_METHOD_PROTECTION_PROPSS) {
        m_E_2_E_METHOD_PROTECTION_PROPSS.ToXml(sbXml, "E-2-E-METHOD-PROTECTION-PROPSS");
    }

    if (null != m_SECURE_COM_CONFIGS) {
        m_SECURE_COM_CONFIGS.ToXml(sbXml, "SECURE-COM-CONFIGS");
    }

    if (null != m_SERVICE_INTERFACE_DEPLOYMENT_REF) {
        m_SERVICE_INTERFACE_DEPLOYMENT_REF.ToXml(sbXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", "DDS-PROVIDED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF");
    }

    if (null != m_QOS_PROFILE) {
        m_QOS_PROFILE.ToXml(sbXml, "QOS-PROFILE", "STRING");
    }

    if (null != m_DOMAIN_ID) {
        m_DOMAIN_ID.ToXml(sbXml, "DOMAIN-ID", "INTEGER");
    }

    if (null != m_EVENT_QOS_PROPSS) {
        m_EVENT_QOS_PROPSS.ToXml(sbXml, "EVENT-QOS-PROPSS");
    }

    if (null != m_FIELD_NOTIFIER_QOS_PROPSS) {
        m_FIELD_NOTIFIER_QOS_PROPSS.ToXml(sbXml, "FIELD-NOTIFIER-QOS-PROPSS");
    }

    if (null != m_SERVICE_INSTANCE_ID) {
        m_SERVICE_INSTANCE_ID.ToXml(sbXml, "SERVICE-INSTANCE-ID", "POSITIVE-INTEGER");
    }

    // Closes with the same sTag used in the start tag, so a caller-chosen element name stays
    // balanced.
    sbXml.WriteBytesClosingTag(sTag);
}
#endregion

#region FromXml
/// <summary>
/// Gives the scanner the expected root element name and discards the end-tag flag, which only an
/// enclosing element would need. The using block disposes the scanner whether Scan returns or
/// throws.
/// </summary>
public static DDS_PROVIDED_SERVICE_INSTANCE FromXml(string sXml) {
    Helper.Dirty.Mark();
    using (var s = new global::Native.XmlStreamScanner(sXml, "DDS-PROVIDED-SERVICE-INSTANCE", false)) {
        bool bScanEndTag;
        return Scan(s, out bScanEndTag);
    }
}

/// <summary>
/// Precondition: s.pos is just past this element's name in its start tag, which is where this
/// method leaves the scanner before calling each child's Scan. On return, bScanEndTag tells the
/// caller whether content was read and a closing tag must now be matched; this method never
/// consumes its own closing tag.
/// </summary>
internal static unsafe DDS_PROVIDED_SERVICE_INSTANCE Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
    var result = new DDS_PROVIDED_SERVICE_INSTANCE();
    // One flag per known attribute, so a second occurrence is reported as a duplicate instead of
    // silently overwriting the first value.
    bool bS = false;var bT = false;var bUUID = false;
    while(true) {
        s.ScanBlank();
        // Five characters cover the longest read in this loop, the "UUID=" test.
        s.Check(5);

        // attr0 names the attribute being tried before each comparison and is cleared once the
        // attribute list ends.
        s.attr0 = "S";
        // One 4-byte read compares two UTF-16 characters at once, so the name must be followed
        // directly by '='. Input such as "S =" misses all three tests and falls through to
        // ScanAttributeAny.
        if((*(uint*)(s.text+s.pos))== 0x003d0053) { // 'S', '='
            // Skips the name and '=' so ScanAttributeValue starts at the value.
            s.pos+= 2;
            if(bS) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"S",s.line);
            }
            result.m_S = s.ScanAttributeValue();
            bS = true;
        }
        else {
            s.attr0 = "T";
            if((*(uint*)(s.text+s.pos))== 0x003d0054) { // 'T', '='
                s.pos+= 2;
                if(bT) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"T",s.line);
                }
                result.m_T = s.ScanAttributeValue();
                bT = true;
            }
            else {
                s.attr0 = "UUID";
                // Three reads: the first character alone, four characters from the same start,
                // then the character at offset 4, which must be '='. Only then is pos advanced by
                // five.
                if((*(ushort*)(s.text+s.pos))== 0x55 // 'U'
                && (*(long*)(s.text+s.pos))== 0x0044004900550055 // U, U, I, D
                && (*(ushort*)(s.text+s.pos+4))== 0x3d) { // '='
                    s.pos+= 5;
                    if(bUUID) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,"UUID",s.line);
                    }
                    result.m_UUID = s.ScanAttributeValue();
                    bUUID = true;
                }
                else if ((*(ushort*)(s.text+s.pos))== 0x3e || (*(ushort*)(s.text+s.pos))== 0x2f && (*(ushort*)(s.text+s.pos+1))== 0x3e) {
                    break;
                }
                else {
                    // Any attribute other than S, T or UUID is consumed and discarded, so it
                    // neither stops parsing nor is kept on the object.
                    s.ScanAttributeAny();
                }
            }
        }
    }

    s.attr0 = null;
    // A plain '>' means child content follows. Otherwise ScanEndTag handles the '/' form, and its
    // result decides whether the children are scanned.
    bScanEndTag = true;
    if('>'== *(ushort*)(s.text+s.pos)) {
        ++s.pos;
    }
    else {
        bScanEndTag = s.ScanEndTag();
    }
            
    // Every child below follows the same pattern: skip blanks, record the name at the next depth
    // in s.nodes, test the start tag, call the child's Scan, match the closing tag if the child
    // reports one, then pop the depth.
    if(bScanEndTag) {
        s.ScanBlank();
        // el0 is the current depth index into s.nodes. It is raised before each child and lowered
        // after, so the depth is the same before and after every block.
        ++s.el0;
        s.nodes[s.el0]="SHORT-NAME";
        // Check gets one more than the characters compared: '<' plus the 10-character name is 11,
        // so 12 is passed.
        s.Check(12);

        // The name is compared in UTF-16 chunks: the character at offset 4 first, then four
        // characters from offset 1, four from 5 and two from 9. Loop receives 11, the offset just
        // past the name.
        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x52 // 'R'
        && *(long*)(s.text+s.pos+1)== 0x0052004f00480053 // S, H, O, R
        && *(long*)(s.text+s.pos+5)== 0x0041004e002d0054 // T, -, N, A
        && *(uint*)(s.text+s.pos+9)== 0x0045004d // M, E
        && s.Loop(11)) {
            // Advancing by 11 ('<' plus 10 characters) leaves pos right after the name, which is
            // the precondition of the child's Scan.
            s.pos+= 11;
            bool bo0;
            result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bo0);
            // The child's flag is true when it read content, so "</SHORT-NAME" (12 characters)
            // must follow; Check(13) again adds one.
            if(bo0) {
                s.Check(13);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0052004f00480053
                || *(long*)(s.text+s.pos+6)!= 0x0041004e002d0054
                || *(uint*)(s.text+s.pos+10)!= 0x0045004d) {
                    // A closing tag with a different name is reported under this element's name.
                    s.Exception("SHORT-NAME");
                }
                // After the 12 closing-tag characters, a directly following '>' is consumed here
                // and any other text is left to ScanEndMark.
                s.pos+= 12;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        else {
            // SHORT-NAME is the only mandatory child: its absence throws MissingElement, while
            // every other block just leaves its field null.
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement,"SHORT-NAME",s.line);
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="SHORT-NAME-FRAGMENTS";
        s.Check(22);

        // The optional blocks do not consume input when the next tag is a different name. An
        // element found out of this order is therefore not matched at this point, and scanning
        // moves on to the next expected name.
        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x52 // 'R'
        && *(long*)(s.text+s.pos+1)== 0x0052004f00480053 // S, H, O, R
        && *(long*)(s.text+s.pos+5)== 0x0041004e002d0054 // T, -, N, A
        && *(long*)(s.text+s.pos+9)== 0x0046002d0045004d // M, E, -, F
        && *(long*)(s.text+s.pos+13)== 0x004d004700410052 // R, A, G, M
        && *(long*)(s.text+s.pos+17)== 0x00530054004e0045 // E, N, T, S
        && s.Loop(21)) {
            // 21 is '<' plus the 20-character name; the closing test later reads "</" plus 20
            // characters, hence Check(23) and pos += 22.
            s.pos+= 21;
            bool bo1;
            result.m_SHORT_NAME_FRAGMENTS = DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.Scan(s, out bo1);
            if(bo1) {
                s.Check(23);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0052004f00480053
                || *(long*)(s.text+s.pos+6)!= 0x0041004e002d0054
                || *(long*)(s.text+s.pos+10)!= 0x0046002d0045004d
                || *(long*)(s.text+s.pos+14)!= 0x004d004700410052
                || *(long*)(s.text+s.pos+18)!= 0x00530054004e0045) {
                    s.Exception("SHORT-NAME-FRAGMENTS");
                }
                s.pos+= 22;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="LONG-NAME";
        s.Check(11);

        // The character at offset 4 is tested before the longer reads, so most non-matching tags
        // are rejected after two short comparisons.
        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x47 // 'G'
        && *(long*)(s.text+s.pos+1)== 0x0047004e004f004c // L, O, N, G
        && *(long*)(s.text+s.pos+5)== 0x004d0041004e002d // -, N, A, M
        && *(ushort*)(s.text+s.pos+9)== 0x45 // E
        && s.Loop(10)) {
            s.pos+= 10;
            bool bo2;
            result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bo2);
            if(bo2) {
                s.Check(12);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0047004e004f004c
                || *(long*)(s.text+s.pos+6)!= 0x004d0041004e002d
                || *(ushort*)(s.text+s.pos+10)!= 0x45) {
                    s.Exception("LONG-NAME");
                }
                s.pos+= 11;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="DESC";
        s.Check(6);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x43 // 'C'
        && *(long*)(s.text+s.pos+1)== 0x0043005300450044 // D, E, S, C
        && s.Loop(5)) {
            s.pos+= 5;
            bool bo3;
            // DESC is the shortest tag here: '<' plus 4 characters gives pos += 5, and "</DESC"
            // gives pos += 6.
            result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bo3);
            if(bo3) {
                s.Check(7);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0043005300450044) {
                    s.Exception("DESC");
                }
                s.pos+= 6;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="CATEGORY";
        s.Check(10);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x45 // 'E'
        && *(long*)(s.text+s.pos+1)== 0x0045005400410043 // C, A, T, E
        && *(long*)(s.text+s.pos+5)== 0x00590052004f0047 // G, O, R, Y
        && s.Loop(9)) {
            s.pos+= 9;
            bool bo4;
            result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bo4);
            if(bo4) {
                s.Check(11);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0045005400410043
                || *(long*)(s.text+s.pos+6)!= 0x00590052004f0047) {
                    s.Exception("CATEGORY");
                }
                s.pos+= 10;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="ADMIN-DATA";
        s.Check(12);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x49 // 'I'
        && *(long*)(s.text+s.pos+1)== 0x0049004d00440041 // A, D, M, I
        && *(long*)(s.text+s.pos+5)== 0x00410044002d004e // N, -, D, A
        && *(uint*)(s.text+s.pos+9)== 0x00410054 // T, A
        && s.Loop(11)) {
            s.pos+= 11;
            bool bo5;
            // The full type name is used so the call reaches the ADMIN_DATA class rather than the
            // inherited field of that name.
            result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bo5);
            if(bo5) {
                s.Check(13);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0049004d00440041
                || *(long*)(s.text+s.pos+6)!= 0x00410044002d004e
                || *(uint*)(s.text+s.pos+10)!= 0x00410054) {
                    s.Exception("ADMIN-DATA");
                }
                s.pos+= 12;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="INTRODUCTION";
        s.Check(14);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x52 // 'R'
        && *(long*)(s.text+s.pos+1)== 0x00520054004e0049 // I, N, T, R
        && *(long*)(s.text+s.pos+5)== 0x004300550044004f // O, D, U, C
        && *(long*)(s.text+s.pos+9)== 0x004e004f00490054 // T, I, O, N
        && s.Loop(13)) {
            s.pos+= 13;
            bool bo6;
            result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bo6);
            if(bo6) {
                s.Check(15);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x00520054004e0049
                || *(long*)(s.text+s.pos+6)!= 0x004300550044004f
                || *(long*)(s.text+s.pos+10)!= 0x004e004f00490054) {
                    s.Exception("INTRODUCTION");
                }
                s.pos+= 14;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="ANNOTATIONS";
        s.Check(13);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x4f // 'O'
        && *(long*)(s.text+s.pos+1)== 0x004f004e004e0041 // A, N, N, O
        && *(long*)(s.text+s.pos+5)== 0x0049005400410054 // T, A, T, I
        && *(uint*)(s.text+s.pos+9)== 0x004e004f // O, N
        && *(ushort*)(s.text+s.pos+11)== 0x53 // S
        && s.Loop(12)) {
            s.pos+= 12;
            bool bo7;
            result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bo7);
            if(bo7) {
                s.Check(14);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x004f004e004e0041
                || *(long*)(s.text+s.pos+6)!= 0x0049005400410054
                || *(uint*)(s.text+s.pos+10)!= 0x004e004f
                || *(ushort*)(s.text+s.pos+12)!= 0x53) {
                    s.Exception("ANNOTATIONS");
                }
                s.pos+= 13;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="VARIATION-POINT";
        s.Check(17);

        // VARIATION-POINT is the first child declared by this class itself; all earlier ones come
        // from the inherited fields.
        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x49 // 'I'
        && *(long*)(s.text+s.pos+1)== 0x0049005200410056 // V, A, R, I
        && *(long*)(s.text+s.pos+5)== 0x004f004900540041 // A, T, I, O
        && *(long*)(s.text+s.pos+9)== 0x004f0050002d004e // N, -, P, O
        && *(uint*)(s.text+s.pos+13)== 0x004e0049 // I, N
        && *(ushort*)(s.text+s.pos+15)== 0x54 // T
        && s.Loop(16)) {
            s.pos+= 16;
            bool bo8;
            result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bo8);
            if(bo8) {
                s.Check(18);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0049005200410056
                || *(long*)(s.text+s.pos+6)!= 0x004f004900540041
                || *(long*)(s.text+s.pos+10)!= 0x004f0050002d004e
                || *(uint*)(s.text+s.pos+14)!= 0x004e0049
                || *(ushort*)(s.text+s.pos+16)!= 0x54) {
                    s.Exception("VARIATION-POINT");
                }
                s.pos+= 17;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="E-2-E-EVENT-PROTECTION-PROPSS";
        s.Check(31);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x2d // '-'
        && *(long*)(s.text+s.pos+1)== 0x002d0032002d0045 // E, -, 2, -
        && *(long*)(s.text+s.pos+5)== 0x00560045002d0045 // E, -, E, V
        && *(long*)(s.text+s.pos+9)== 0x002d0054004e0045 // E, N, T, -
        && *(long*)(s.text+s.pos+13)== 0x0054004f00520050 // P, R, O, T
        && *(long*)(s.text+s.pos+17)== 0x0049005400430045 // E, C, T, I
        && *(long*)(s.text+s.pos+21)== 0x0050002d004e004f // O, N, -, P
        && *(long*)(s.text+s.pos+25)== 0x00530050004f0052 // R, O, P, S
        && *(ushort*)(s.text+s.pos+29)== 0x53 // S
        && s.Loop(30)) {
            // For the 29-character name, '<' plus the name is 30 characters; the closing "</" plus
            // name is 31, matching Check(32) and pos += 31 below.
            s.pos+= 30;
            bool bo9;
            result.m_E_2_E_EVENT_PROTECTION_PROPSS = DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS.Scan(s, out bo9);
            if(bo9) {
                s.Check(32);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x002d0032002d0045
                || *(long*)(s.text+s.pos+6)!= 0x00560045002d0045
                || *(long*)(s.text+s.pos+10)!= 0x002d0054004e0045
                || *(long*)(s.text+s.pos+14)!= 0x0054004f00520050
                || *(long*)(s.text+s.pos+18)!= 0x0049005400430045
                || *(long*)(s.text+s.pos+22)!= 0x0050002d004e004f
                || *(long*)(s.text+s.pos+26)!= 0x00530050004f0052
                || *(ushort*)(s.text+s.pos+30)!= 0x53) {
                    s.Exception("E-2-E-EVENT-PROTECTION-PROPSS");
                }
                s.pos+= 31;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="E-2-E-METHOD-PROTECTION-PROPSS";
        s.Check(32);

        // Shares the "<E-2-E-" prefix with the previous element; the second 8-byte read (offset 5)
        // is where the two names first differ.
        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x2d // '-'
        && *(long*)(s.text+s.pos+1)== 0x002d0032002d0045 // E, -, 2, -
        && *(long*)(s.text+s.pos+5)== 0x0045004d002d0045 // E, -, M, E
        && *(long*)(s.text+s.pos+9)== 0x0044004f00480054 // T, H, O, D
        && *(long*)(s.text+s.pos+13)== 0x004f00520050002d // -, P, R, O
        && *(long*)(s.text+s.pos+17)== 0x0054004300450054 // T, E, C, T
        && *(long*)(s.text+s.pos+21)== 0x002d004e004f0049 // I, O, N, -
        && *(long*)(s.text+s.pos+25)== 0x0050004f00520050 // P, R, O, P
        && *(uint*)(s.text+s.pos+29)== 0x00530053 // S, S
        && s.Loop(31)) {
            // 31 is '<' plus the 30-character name, so the closing test needs Check(33) and then
            // advances 32.
            s.pos+= 31;
            bool bo10;
            result.m_E_2_E_METHOD_PROTECTION_PROPSS = DDS_PROVIDED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS.Scan(s, out bo10);
            if(bo10) {
                s.Check(33);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x002d0032002d0045
                || *(long*)(s.text+s.pos+6)!= 0x0045004d002d0045
                || *(long*)(s.text+s.pos+10)!= 0x0044004f00480054
                || *(long*)(s.text+s.pos+14)!= 0x004f00520050002d
                || *(long*)(s.text+s.pos+18)!= 0x0054004300450054
                || *(long*)(s.text+s.pos+22)!= 0x002d004e004f0049
                || *(long*)(s.text+s.pos+26)!= 0x0050004f00520050
                || *(uint*)(s.text+s.pos+30)!= 0x00530053) {
                    s.Exception("E-2-E-METHOD-PROTECTION-PROPSS");
                }
                s.pos+= 32;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="SECURE-COM-CONFIGS";
        s.Check(20);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x55 // 'U'
        && *(long*)(s.text+s.pos+1)== 0x0055004300450053 // S, E, C, U
        && *(long*)(s.text+s.pos+5)== 0x0043002d00450052 // R, E, -, C
        && *(long*)(s.text+s.pos+9)== 0x0043002d004d004f // O, M, -, C
        && *(long*)(s.text+s.pos+13)== 0x00490046004e004f // O, N, F, I
        && *(uint*)(s.text+s.pos+17)== 0x00530047 // G, S
        && s.Loop(19)) {
            s.pos+= 19;
            bool bo11;
            result.m_SECURE_COM_CONFIGS = DDS_PROVIDED_SERVICE_INSTANCESECURE_COM_CONFIGS.Scan(s, out bo11);
            if(bo11) {
                s.Check(21);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0055004300450053
                || *(long*)(s.text+s.pos+6)!= 0x0043002d00450052
                || *(long*)(s.text+s.pos+10)!= 0x0043002d004d004f
                || *(long*)(s.text+s.pos+14)!= 0x00490046004e004f
                || *(uint*)(s.text+s.pos+18)!= 0x00530047) {
                    s.Exception("SECURE-COM-CONFIGS");
                }
                s.pos+= 20;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="SERVICE-INTERFACE-DEPLOYMENT-REF";
        s.Check(34);

        // Its first eight name characters match SERVICE-INSTANCE-ID; the third 8-byte read at
        // offset 9 separates the two.
        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x56 // 'V'
        && *(long*)(s.text+s.pos+1)== 0x0056005200450053 // S, E, R, V
        && *(long*)(s.text+s.pos+5)== 0x002d004500430049 // I, C, E, -
        && *(long*)(s.text+s.pos+9)== 0x00450054004e0049 // I, N, T, E
        && *(long*)(s.text+s.pos+13)== 0x0043004100460052 // R, F, A, C
        && *(long*)(s.text+s.pos+17)== 0x00450044002d0045 // E, -, D, E
        && *(long*)(s.text+s.pos+21)== 0x0059004f004c0050 // P, L, O, Y
        && *(long*)(s.text+s.pos+25)== 0x0054004e0045004d // M, E, N, T
        && *(long*)(s.text+s.pos+29)== 0x004600450052002d // -, R, E, F
        && s.Loop(33)) {
            // 33 is '<' plus the 32-character name; the closing tag then takes 34 characters.
            s.pos+= 33;
            bool bo12;
            result.m_SERVICE_INTERFACE_DEPLOYMENT_REF = DDS_PROVIDED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.Scan(s, out bo12);
            if(bo12) {
                s.Check(35);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0056005200450053
                || *(long*)(s.text+s.pos+6)!= 0x002d004500430049
                || *(long*)(s.text+s.pos+10)!= 0x00450054004e0049
                || *(long*)(s.text+s.pos+14)!= 0x0043004100460052
                || *(long*)(s.text+s.pos+18)!= 0x00450044002d0045
                || *(long*)(s.text+s.pos+22)!= 0x0059004f004c0050
                || *(long*)(s.text+s.pos+26)!= 0x0054004e0045004d
                || *(long*)(s.text+s.pos+30)!= 0x004600450052002d) {
                    s.Exception("SERVICE-INTERFACE-DEPLOYMENT-REF");
                }
                s.pos+= 34;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="QOS-PROFILE";
        s.Check(13);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x2d // '-'
        && *(long*)(s.text+s.pos+1)== 0x002d0053004f0051 // Q, O, S, -
        && *(long*)(s.text+s.pos+5)== 0x0046004f00520050 // P, R, O, F
        && *(uint*)(s.text+s.pos+9)== 0x004c0049 // I, L
        && *(ushort*)(s.text+s.pos+11)== 0x45 // E
        && s.Loop(12)) {
            s.pos+= 12;
            bool bo13;
            // QOS-PROFILE is read as a STRING child, the same pattern ToXml writes with type
            // "STRING".
            result.m_QOS_PROFILE = STRING.Scan(s, out bo13);
            if(bo13) {
                s.Check(14);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x002d0053004f0051
                || *(long*)(s.text+s.pos+6)!= 0x0046004f00520050
                || *(uint*)(s.text+s.pos+10)!= 0x004c0049
                || *(ushort*)(s.text+s.pos+12)!= 0x45) {
                    s.Exception("QOS-PROFILE");
                }
                s.pos+= 13;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="DOMAIN-ID";
        s.Check(11);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x41 // 'A'
        && *(long*)(s.text+s.pos+1)== 0x0041004d004f0044 // D, O, M, A
        && *(long*)(s.text+s.pos+5)== 0x0049002d004e0049 // I, N, -, I
        && *(ushort*)(s.text+s.pos+9)== 0x44 // D
        && s.Loop(10)) {
            s.pos+= 10;
            bool bo14;
            // DOMAIN-ID comes after QOS-PROFILE and before the QoS property wrappers, matching the
            // write order.
            result.m_DOMAIN_ID = INTEGER.Scan(s, out bo14);
            if(bo14) {
                s.Check(12);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0041004d004f0044
                || *(long*)(s.text+s.pos+6)!= 0x0049002d004e0049
                || *(ushort*)(s.text+s.pos+10)!= 0x44) {
                    s.Exception("DOMAIN-ID");
                }
                s.pos+= 11;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="EVENT-QOS-PROPSS";
        s.Check(18);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x4e // 'N'
        && *(long*)(s.text+s.pos+1)== 0x004e004500560045 // E, V, E, N
        && *(long*)(s.text+s.pos+5)== 0x004f0051002d0054 // T, -, Q, O
        && *(long*)(s.text+s.pos+9)== 0x00520050002d0053 // S, -, P, R
        && *(long*)(s.text+s.pos+13)== 0x005300530050004f // O, P, S, S
        && s.Loop(17)) {
            s.pos+= 17;
            bool bo15;
            result.m_EVENT_QOS_PROPSS = DDS_PROVIDED_SERVICE_INSTANCEEVENT_QOS_PROPSS.Scan(s, out bo15);
            if(bo15) {
                s.Check(19);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x004e004500560045
                || *(long*)(s.text+s.pos+6)!= 0x004f0051002d0054
                || *(long*)(s.text+s.pos+10)!= 0x00520050002d0053
                || *(long*)(s.text+s.pos+14)!= 0x005300530050004f) {
                    s.Exception("EVENT-QOS-PROPSS");
                }
                s.pos+= 18;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="FIELD-NOTIFIER-QOS-PROPSS";
        s.Check(27);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x4c // 'L'
        && *(long*)(s.text+s.pos+1)== 0x004c004500490046 // F, I, E, L
        && *(long*)(s.text+s.pos+5)== 0x004f004e002d0044 // D, -, N, O
        && *(long*)(s.text+s.pos+9)== 0x0049004600490054 // T, I, F, I
        && *(long*)(s.text+s.pos+13)== 0x0051002d00520045 // E, R, -, Q
        && *(long*)(s.text+s.pos+17)== 0x0050002d0053004f // O, S, -, P
        && *(long*)(s.text+s.pos+21)== 0x00530050004f0052 // R, O, P, S
        && *(ushort*)(s.text+s.pos+25)== 0x53 // S
        && s.Loop(26)) {
            s.pos+= 26;
            bool bo16;
            // 26 is '<' plus the 25-character name; its closing tag needs 27.
            result.m_FIELD_NOTIFIER_QOS_PROPSS = DDS_PROVIDED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS.Scan(s, out bo16);
            if(bo16) {
                s.Check(28);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x004c004500490046
                || *(long*)(s.text+s.pos+6)!= 0x004f004e002d0044
                || *(long*)(s.text+s.pos+10)!= 0x0049004600490054
                || *(long*)(s.text+s.pos+14)!= 0x0051002d00520045
                || *(long*)(s.text+s.pos+18)!= 0x0050002d0053004f
                || *(long*)(s.text+s.pos+22)!= 0x00530050004f0052
                || *(ushort*)(s.text+s.pos+26)!= 0x53) {
                    s.Exception("FIELD-NOTIFIER-QOS-PROPSS");
                }
                s.pos+= 27;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        --s.el0;
        s.ScanBlank();
        ++s.el0;
        s.nodes[s.el0]="SERVICE-INSTANCE-ID";
        s.Check(21);

        if(*(ushort*)(s.text+s.pos)== 0x3c // '<'
        && *(ushort*)(s.text+s.pos+4)== 0x56 // 'V'
        && *(long*)(s.text+s.pos+1)== 0x0056005200450053 // S, E, R, V
        && *(long*)(s.text+s.pos+5)== 0x002d004500430049 // I, C, E, -
        && *(long*)(s.text+s.pos+9)== 0x00540053004e0049 // I, N, S, T
        && *(long*)(s.text+s.pos+13)== 0x00450043004e0041 // A, N, C, E
        && *(uint*)(s.text+s.pos+17)== 0x0049002d // -, I
        && *(ushort*)(s.text+s.pos+19)== 0x44 // D
        && s.Loop(20)) {
            s.pos+= 20;
            bool bo17;
            // The last expected child. Anything after it is left for the caller, which matches
            // this element's closing tag.
            result.m_SERVICE_INSTANCE_ID = POSITIVE_INTEGER.Scan(s, out bo17);
            if(bo17) {
                s.Check(22);
                if(*(uint*)(s.text+s.pos)!= 0x002f003c // '<', '/'
                || *(long*)(s.text+s.pos+2)!= 0x0056005200450053
                || *(long*)(s.text+s.pos+6)!= 0x002d004500430049
                || *(long*)(s.text+s.pos+10)!= 0x00540053004e0049
                || *(long*)(s.text+s.pos+14)!= 0x00450043004e0041
                || *(uint*)(s.text+s.pos+18)!= 0x0049002d
                || *(ushort*)(s.text+s.pos+20)!= 0x44) {
                    s.Exception("SERVICE-INSTANCE-ID");
                }
                s.pos+= 21;
                if('>'== *(ushort*)(s.text + s.pos)) {
                  ++s.pos;
                }
                else {
                  s.ScanEndMark();
                }
            }
        }
        // After the final pop and blank skip, pos sits at the enclosing closing tag, which the
        // caller checks using bScanEndTag.
        --s.el0;
        s.ScanBlank();
    }
    else {
        // In the no-content case only the attribute values are set and every child field stays
        // null.
        s.ScanBlank();
    }
    return result;
}
#endregion
}
}
