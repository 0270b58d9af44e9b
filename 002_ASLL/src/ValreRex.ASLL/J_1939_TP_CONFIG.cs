/*
 * Maps one J-1939-TP-CONFIG XML element to and from a `J_1939_TP_CONFIG` object. Writing goes
 * through `ToXml` and `__ToXml`: the start tag carries the S, T and UUID attributes, and each
 * non-null child is written in a fixed order. Reading goes through `FromXml`, which wraps the
 * string in a `Scanner` and calls `MSCANJ_1939_TP_CONFIG`. That method walks the same children in
 * the same order, moving a shared cursor `s.i` over `s.p`. Every child check runs at most once and
 * only at its slot, so the write order and the scan order must stay in step.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONFIG;
namespace ValreRex.ASLL
{
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;
    
    
/// <summary>
/// Holds the J-1939-TP-CONFIG children that are declared here; the name, description, category,
/// admin, introduction and annotation members and the S, T and UUID attributes come from
/// `ARIdentifiable`.
/// </summary>
public class J_1939_TP_CONFIG : ARIdentifiable {
        /// <summary>
        /// A null field means the element is left out on write, and the field stays null after a
        /// read in which that element was absent.
        /// </summary>
        protected J_1939_TP_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        protected VARIATION_POINT m_VARIATION_POINT;
        
        /// <summary>
        /// Filled from the COMMUNICATION-CLUSTER-REF child, which the scanner tries after
        /// VARIATION-POINT and before TP-ADDRESSS.
        /// </summary>
        protected J_1939_TP_CONFIGCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;
        
        /// <summary>
        /// The TP-ADDRESSS spelling, with three S's, is matched exactly on read and written as is,
        /// so renaming it on one side alone breaks the round trip.
        /// </summary>
        protected J_1939_TP_CONFIGTP_ADDRESSS m_TP_ADDRESSS;
        
        protected J_1939_TP_CONFIGTP_CONNECTIONS m_TP_CONNECTIONS;
        
        protected J_1939_TP_CONFIGTP_NODES m_TP_NODES;
        
        /// <summary>
        /// These properties are plain field accessors with no validation, so null can be assigned
        /// to clear a child.
        /// </summary>
        public J_1939_TP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
        
        public J_1939_TP_CONFIGCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF {
            get {
                return this.m_COMMUNICATION_CLUSTER_REF;
            }
            set {
                this.m_COMMUNICATION_CLUSTER_REF = value;
            }
        }
        
        public J_1939_TP_CONFIGTP_ADDRESSS TP_ADDRESSS {
            get {
                return this.m_TP_ADDRESSS;
            }
            set {
                this.m_TP_ADDRESSS = value;
            }
        }
        
        public J_1939_TP_CONFIGTP_CONNECTIONS TP_CONNECTIONS {
            get {
                return this.m_TP_CONNECTIONS;
            }
            set {
                this.m_TP_CONNECTIONS = value;
            }
        }
        
        public J_1939_TP_CONFIGTP_NODES TP_NODES {
            get {
                return this.m_TP_NODES;
            }
            set {
                this.m_TP_NODES = value;
            }
        }
        
        /// <summary>
        /// Public entry for writing a whole element: calls `Att.init()`, writes through `__ToXml`,
        /// then ends the line with CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
			// Runs before any output, just as `FromXml` calls it before any scanning.
			Att.init();
#pragma warning disable 0162
			this.__ToXml(sbXml, sTag, sType);
            // `__ToXml` leaves the line open after the end tag, so only this public path adds the
            // line break.
            sbXml.Add('\r', '\n');
#pragma warning restore 0162
}
/// <summary>
/// Writes the start tag with its attributes, then each non-null child in scan order, then the end
/// tag. `sType` is the type the caller expects, and `sTag` is the element name to use.
/// </summary>
internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
	unsafe {
		int iNeed;
        
        // Room is sized as fixed overheads plus the tag length plus eight units per attribute
        // character. For example, with tag "J-1939-TP-CONFIG" (16 characters), S and T null and a
        // 36-character UUID: 5+16+5+0+5+0+8+288+16+12 = 355.
        iNeed = 
            5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 16 + 12;
        // This asks the writer for the computed amount before the start tag is appended. Child
        // elements are written later through their own `ToXml` calls.
        sbXml.need(((uint)(iNeed)));
        sbXml.Add('<');
        sbXml.Add(sTag);
        // The `xsi:type` attribute is added only when the caller expected some other type. When
        // the expected type already matches, the tag stays bare.
        if ((sType != "J-1939-TP-CONFIG")) {
            sbXml.Add(" xsi:type=\"J-1939-TP-CONFIG\"");
        }
        // Each attribute is written only when non-null, and always in the order S, T, UUID. Values
        // pass through `AddEncode`, while the fixed parts of the attribute go through `Add`.
        if ((m_S != null)) {
            sbXml.Add(" S=\"");
            sbXml.AddEncode(m_S);
            sbXml.Add('"');
        }
        if ((m_T != null)) {
            sbXml.Add(" T=\"");
            sbXml.AddEncode(m_T);
            sbXml.Add('"');
        }
        if ((m_UUID != null)) {
            sbXml.Add(" UUID=\"");
            sbXml.AddEncode(m_UUID);
            sbXml.Add('"');
        }
        // The start tag is closed with a line break before the children follow.
        sbXml.Add('>', '\r', '\n');
        // The children from here to TP-NODES follow the same order that `MSCANJ_1939_TP_CONFIG`
        // expects. A child moved in this list would land at a slot the scanner has already passed.
        if ((this.m_SHORT_NAME != null)) {
            this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        // Fragment and annotation containers get only a tag name, while the other children get
        // both a tag and a type string.
        if ((this.m_SHORT_NAME_FRAGMENTS != null)) {
            this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }
        if ((this.m_LONG_NAME != null)) {
            this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }
        if ((this.m_DESC != null)) {
            this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if ((this.m_CATEGORY != null)) {
            this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }
        if ((this.m_ADMIN_DATA != null)) {
            this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }
        if ((this.m_INTRODUCTION != null)) {
            this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if ((this.m_ANNOTATIONS != null)) {
            this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }
        if ((this.m_VARIATION_POINT != null)) {
            this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        // The type string passed here is the same name as the nested reference class, hyphenated.
        if ((this.m_COMMUNICATION_CLUSTER_REF != null)) {
            this.m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "J-1939-TP-CONFIGCOMMUNICATION-CLUSTER-REF");
        }
        // The last three children are written after the reference, as the scan expects.
        if ((this.m_TP_ADDRESSS != null)) {
            this.m_TP_ADDRESSS.ToXml(sbXml, "TP-ADDRESSS");
        }
        if ((this.m_TP_CONNECTIONS != null)) {
            this.m_TP_CONNECTIONS.ToXml(sbXml, "TP-CONNECTIONS");
        }
        if ((this.m_TP_NODES != null)) {
            this.m_TP_NODES.ToXml(sbXml, "TP-NODES");
        }
        // Closes with the same `sTag` that opened the element.
        sbXml.AddEndTag(sTag);
	}
}
        
        /// <summary>
        /// Parses a complete XML string holding one J-1939-TP-CONFIG element and returns the new
        /// object.
        /// </summary>
        public static J_1939_TP_CONFIG FromXml(string sXml)
{
			Att.init();
#pragma warning disable 0162
            // `using` disposes the scanner even when the scan throws an `XmlScanException`.
            using (Scanner s = new Scanner(sXml, "J-1939-TP-CONFIG", false)) {
                bool bScanEndTag;
                // Whether the element had content is not needed at the top level, so `bScanEndTag`
                // is discarded.
                return MSCANJ_1939_TP_CONFIG(s, out bScanEndTag);
            }
#pragma warning restore 0162
}
/// <summary>
/// Reads one element with the cursor `s.i` placed just after the tag name. Attributes are read
/// first, then the children in their fixed order. `bScanEndTag` reports whether the start tag
/// opened content rather than closing itself.
/// </summary>
internal static unsafe J_1939_TP_CONFIG MSCANJ_1939_TP_CONFIG(Scanner s, out bool bScanEndTag)
{
	unsafe {
		
        // A fresh object is filled field by field, and any child not found stays null.
        J_1939_TP_CONFIG o = new J_1939_TP_CONFIG();
		
		// These flags detect an attribute that appears twice, whatever the order of the
		// attributes.
		bool bHadS = false;
		bool bHadT = false;
		bool bHadUUID = false;
        // Each pass consumes one attribute, known or unknown, and exits only at the end of the
        // start tag.
        while (true) {
            // Called at the top of every pass before the cursor is examined, as it is before every
            // child check below.
            s.EndNoScan();
            // `need(5)` is requested before the indexed reads that follow, which look up to five
            // positions ahead for UUID.
            s.need(5);
            s.s_Attr = "S";
            // S and T are each matched by their letter directly followed by '='. An attribute name
            // merely starting with that letter does not match, because the second position must be
            // '='.
            if ((s.p[s.i] == 83 && s.p[(s.i + 1)] == 61)) {
                s.i += 2;
                // The check comes after the cursor has moved, so the exception is raised with S
                // recorded in `s_Attr`.
                if ((bHadS == true)) {
                    throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.a_Tag);
                }
                // `AttrValue` reads the quoted value that starts at the advanced cursor.
                o.m_S = s.AttrValue();
                bHadS = true;
            }
            else {
                s.s_Attr = "T";
                if ((s.p[s.i] == 84 && s.p[(s.i + 1)] == 61)) {
                    s.i += 2;
                    if ((bHadT == true)) {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.a_Tag);
                    }
                    o.m_T = s.AttrValue();
                    bHadT = true;
                }
                else {
                    s.s_Attr = "UUID";
                    // The first position is tested alone, so this branch is skipped cheaply. A
                    // 64-bit read from the cursor is then compared with a packed constant, and the
                    // fifth position with '='. OR-ing the two differences gives zero only when
                    // both match.
                    if ((s.p[s.i] == 85 && (((*((long*)(s.p + s.i))) - 19140611954507861) | ((((int)(s.p[(s.i + 4)])) - 61))) == 0)) {
                        s.i += 5;
                        if ((bHadUUID == true)) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.a_Tag);
                        }
                        o.m_UUID = s.AttrValue();
                        bHadUUID = true;
                    }
                    else {
                        // Any name other than S, T or UUID is tested here for the end of the start
                        // tag, '>' or "/>". Otherwise `SkipAttr` discards the attribute, so
                        // unknown attributes are ignored, not rejected.
                        if (((s.p[s.i] == 62 || (s.p[s.i] == 47 && s.p[(s.i + 1)] == 62)))) {
                            break;
                        }
                        s.SkipAttr();
                    }
                }
            }
        }
        // `s_Attr` is cleared once attribute parsing ends, so later errors carry no attribute
        // name.
        s.s_Attr = null;
		// A plain '>' means content follows. Any other ending is left to `MatchGT`, whose result
		// decides whether children are scanned.
		bScanEndTag = true;
        if ((s.p[s.i] == 62)) {
            s.i += 1;
        }
        else {
            bScanEndTag = s.MatchGT();
        }
        // When the start tag had no content, no children are read, so not even the required
        // SHORT-NAME is checked and only the attributes are set.
        if ((bScanEndTag == true)) {
            s.EndNoScan();
            // This pushes a depth level and names the child being tried. The matching decrement
            // after the child restores the depth, so each sibling reuses the same `ds_Tag` slot.
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "SHORT-NAME";
            // The amount asked for is one more than the compared length, which covers the position
            // `BeginTagNoAttr(11)` receives after the "<SHORT-NAME" characters.
            s.need(12);
            // The characters at the cursor are compared with the opening of the child named above.
            // Only if they all match is `BeginTagNoAttr` consulted at the position just past the
            // name.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 83 && s.p[(s.i + 2)] == 72 && s.p[(s.i + 3)] == 79 && s.p[(s.i + 4)] == 82 && s.p[(s.i + 5)] == 84 && s.p[(s.i + 6)] == 45 && s.p[(s.i + 7)] == 78 && s.p[(s.i + 8)] == 65 && s.p[(s.i + 9)] == 77 && s.p[(s.i + 10)] == 69 && s.BeginTagNoAttr(11))) {
                s.i += 11;
				bool bDone;
                // The child scanner continues from just after the name and reports through `bDone`
                // whether a closing tag now has to be consumed.
                o.m_SHORT_NAME = IDENTIFIER.MSCANIDENTIFIER(s, out bDone);
                // When `bDone` is false, no closing tag is checked and the cursor is left where
                // the child scan put it.
                if ((bDone == true)) {
                    s.need(13);
                    // The non-short-circuit `|` reads every position, which is why all twelve plus
                    // the next one were requested first. Any mismatch goes to `ZeroTolerance` with
                    // the expected name.
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 83 | s.p[(s.i + 3)] != 72 | s.p[(s.i + 4)] != 79 | s.p[(s.i + 5)] != 82 | s.p[(s.i + 6)] != 84 | s.p[(s.i + 7)] != 45 | s.p[(s.i + 8)] != 78 | s.p[(s.i + 9)] != 65 | s.p[(s.i + 10)] != 77 | s.p[(s.i + 11)] != 69)) {
                        s.ZeroTolerance("SHORT-NAME");
                    }
                    // Moves past "</" and the name. A '>' directly after is consumed, and anything
                    // else is left to `SkipGT`.
                    s.i += 12;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            else {
                // SHORT-NAME is the only child whose absence throws. Every other child below is
                // skipped silently when its opening does not match.
                throw new XmlScanException(Error.MISSING_REQUIRED, "SHORT-NAME", s.a_Tag);
            }
            // Pops the level pushed for this child. The next sibling is then tried at the same
            // cursor, whether or not this child was present.
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "SHORT-NAME-FRAGMENTS";
            s.need(22);
            // SHORT-NAME-FRAGMENTS is optional. The cursor advances 21 for the name, and 22 after
            // the closing tag, which is one longer because of '/'.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 83 && s.p[(s.i + 2)] == 72 && s.p[(s.i + 3)] == 79 && s.p[(s.i + 4)] == 82 && s.p[(s.i + 5)] == 84 && s.p[(s.i + 6)] == 45 && s.p[(s.i + 7)] == 78 && s.p[(s.i + 8)] == 65 && s.p[(s.i + 9)] == 77 && s.p[(s.i + 10)] == 69 && s.p[(s.i + 11)] == 45 && s.p[(s.i + 12)] == 70 && s.p[(s.i + 13)] == 82 && s.p[(s.i + 14)] == 65 && s.p[(s.i + 15)] == 71 && s.p[(s.i + 16)] == 77 && s.p[(s.i + 17)] == 69 && s.p[(s.i + 18)] == 78 && s.p[(s.i + 19)] == 84 && s.p[(s.i + 20)] == 83 && s.BeginTagNoAttr(21))) {
                s.i += 21;
				bool bDone;
                o.m_SHORT_NAME_FRAGMENTS = J_1939_TP_CONFIGSHORT_NAME_FRAGMENTS.MSCANJ_1939_TP_CONFIGSHORT_NAME_FRAGMENTS(s, out bDone);
                if ((bDone == true)) {
                    s.need(23);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 83 | s.p[(s.i + 3)] != 72 | s.p[(s.i + 4)] != 79 | s.p[(s.i + 5)] != 82 | s.p[(s.i + 6)] != 84 | s.p[(s.i + 7)] != 45 | s.p[(s.i + 8)] != 78 | s.p[(s.i + 9)] != 65 | s.p[(s.i + 10)] != 77 | s.p[(s.i + 11)] != 69 | s.p[(s.i + 12)] != 45 | s.p[(s.i + 13)] != 70 | s.p[(s.i + 14)] != 82 | s.p[(s.i + 15)] != 65 | s.p[(s.i + 16)] != 71 | s.p[(s.i + 17)] != 77 | s.p[(s.i + 18)] != 69 | s.p[(s.i + 19)] != 78 | s.p[(s.i + 20)] != 84 | s.p[(s.i + 21)] != 83)) {
                        s.ZeroTolerance("SHORT-NAME-FRAGMENTS");
                    }
                    s.i += 22;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "LONG-NAME";
            s.need(11);
            // LONG-NAME follows the same match, scan, close-check sequence with lengths 10 and 11.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 76 && s.p[(s.i + 2)] == 79 && s.p[(s.i + 3)] == 78 && s.p[(s.i + 4)] == 71 && s.p[(s.i + 5)] == 45 && s.p[(s.i + 6)] == 78 && s.p[(s.i + 7)] == 65 && s.p[(s.i + 8)] == 77 && s.p[(s.i + 9)] == 69 && s.BeginTagNoAttr(10))) {
                s.i += 10;
				bool bDone;
                o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MSCANMULTILANGUAGE_LONG_NAME(s, out bDone);
                if ((bDone == true)) {
                    s.need(12);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 76 | s.p[(s.i + 3)] != 79 | s.p[(s.i + 4)] != 78 | s.p[(s.i + 5)] != 71 | s.p[(s.i + 6)] != 45 | s.p[(s.i + 7)] != 78 | s.p[(s.i + 8)] != 65 | s.p[(s.i + 9)] != 77 | s.p[(s.i + 10)] != 69)) {
                        s.ZeroTolerance("LONG-NAME");
                    }
                    s.i += 11;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "DESC";
            s.need(6);
            // DESC is the shortest child here: 5 positions for the opening and 6 for the closing.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 68 && s.p[(s.i + 2)] == 69 && s.p[(s.i + 3)] == 83 && s.p[(s.i + 4)] == 67 && s.BeginTagNoAttr(5))) {
                s.i += 5;
				bool bDone;
                o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MSCANMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bDone);
                if ((bDone == true)) {
                    s.need(7);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 68 | s.p[(s.i + 3)] != 69 | s.p[(s.i + 4)] != 83 | s.p[(s.i + 5)] != 67)) {
                        s.ZeroTolerance("DESC");
                    }
                    s.i += 6;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "CATEGORY";
            s.need(10);
            // CATEGORY is read with `CATEGORY_STRING`, matching the type that `__ToXml` passes for
            // this child.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 67 && s.p[(s.i + 2)] == 65 && s.p[(s.i + 3)] == 84 && s.p[(s.i + 4)] == 69 && s.p[(s.i + 5)] == 71 && s.p[(s.i + 6)] == 79 && s.p[(s.i + 7)] == 82 && s.p[(s.i + 8)] == 89 && s.BeginTagNoAttr(9))) {
                s.i += 9;
				bool bDone;
                o.m_CATEGORY = CATEGORY_STRING.MSCANCATEGORY_STRING(s, out bDone);
                if ((bDone == true)) {
                    s.need(11);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 67 | s.p[(s.i + 3)] != 65 | s.p[(s.i + 4)] != 84 | s.p[(s.i + 5)] != 69 | s.p[(s.i + 6)] != 71 | s.p[(s.i + 7)] != 79 | s.p[(s.i + 8)] != 82 | s.p[(s.i + 9)] != 89)) {
                        s.ZeroTolerance("CATEGORY");
                    }
                    s.i += 10;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "ADMIN-DATA";
            s.need(12);
            // The scanner class is fully qualified here because the inherited member `ADMIN_DATA`
            // has the same name as the type.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 65 && s.p[(s.i + 2)] == 68 && s.p[(s.i + 3)] == 77 && s.p[(s.i + 4)] == 73 && s.p[(s.i + 5)] == 78 && s.p[(s.i + 6)] == 45 && s.p[(s.i + 7)] == 68 && s.p[(s.i + 8)] == 65 && s.p[(s.i + 9)] == 84 && s.p[(s.i + 10)] == 65 && s.BeginTagNoAttr(11))) {
                s.i += 11;
				bool bDone;
                o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.MSCANADMIN_DATA(s, out bDone);
                if ((bDone == true)) {
                    s.need(13);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 65 | s.p[(s.i + 3)] != 68 | s.p[(s.i + 4)] != 77 | s.p[(s.i + 5)] != 73 | s.p[(s.i + 6)] != 78 | s.p[(s.i + 7)] != 45 | s.p[(s.i + 8)] != 68 | s.p[(s.i + 9)] != 65 | s.p[(s.i + 10)] != 84 | s.p[(s.i + 11)] != 65)) {
                        s.ZeroTolerance("ADMIN-DATA");
                    }
                    s.i += 12;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "INTRODUCTION";
            s.need(14);
            // An INTRODUCTION that is absent leaves `m_INTRODUCTION` null, which `__ToXml` then
            // skips.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 73 && s.p[(s.i + 2)] == 78 && s.p[(s.i + 3)] == 84 && s.p[(s.i + 4)] == 82 && s.p[(s.i + 5)] == 79 && s.p[(s.i + 6)] == 68 && s.p[(s.i + 7)] == 85 && s.p[(s.i + 8)] == 67 && s.p[(s.i + 9)] == 84 && s.p[(s.i + 10)] == 73 && s.p[(s.i + 11)] == 79 && s.p[(s.i + 12)] == 78 && s.BeginTagNoAttr(13))) {
                s.i += 13;
				bool bDone;
                o.m_INTRODUCTION = DOCUMENTATION_BLOCK.MSCANDOCUMENTATION_BLOCK(s, out bDone);
                if ((bDone == true)) {
                    s.need(15);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 73 | s.p[(s.i + 3)] != 78 | s.p[(s.i + 4)] != 84 | s.p[(s.i + 5)] != 82 | s.p[(s.i + 6)] != 79 | s.p[(s.i + 7)] != 68 | s.p[(s.i + 8)] != 85 | s.p[(s.i + 9)] != 67 | s.p[(s.i + 10)] != 84 | s.p[(s.i + 11)] != 73 | s.p[(s.i + 12)] != 79 | s.p[(s.i + 13)] != 78)) {
                        s.ZeroTolerance("INTRODUCTION");
                    }
                    s.i += 14;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "ANNOTATIONS";
            s.need(13);
            // ANNOTATIONS is written with a tag only, but it is read here like every other child.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 65 && s.p[(s.i + 2)] == 78 && s.p[(s.i + 3)] == 78 && s.p[(s.i + 4)] == 79 && s.p[(s.i + 5)] == 84 && s.p[(s.i + 6)] == 65 && s.p[(s.i + 7)] == 84 && s.p[(s.i + 8)] == 73 && s.p[(s.i + 9)] == 79 && s.p[(s.i + 10)] == 78 && s.p[(s.i + 11)] == 83 && s.BeginTagNoAttr(12))) {
                s.i += 12;
				bool bDone;
                o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.MSCANANNOTATIONS(s, out bDone);
                if ((bDone == true)) {
                    s.need(14);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 65 | s.p[(s.i + 3)] != 78 | s.p[(s.i + 4)] != 78 | s.p[(s.i + 5)] != 79 | s.p[(s.i + 6)] != 84 | s.p[(s.i + 7)] != 65 | s.p[(s.i + 8)] != 84 | s.p[(s.i + 9)] != 73 | s.p[(s.i + 10)] != 79 | s.p[(s.i + 11)] != 78 | s.p[(s.i + 12)] != 83)) {
                        s.ZeroTolerance("ANNOTATIONS");
                    }
                    s.i += 13;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "VARIATION-POINT";
            s.need(17);
            // VARIATION-POINT is fully qualified for the same reason: the property
            // `VARIATION_POINT` shares its type's name.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 86 && s.p[(s.i + 2)] == 65 && s.p[(s.i + 3)] == 82 && s.p[(s.i + 4)] == 73 && s.p[(s.i + 5)] == 65 && s.p[(s.i + 6)] == 84 && s.p[(s.i + 7)] == 73 && s.p[(s.i + 8)] == 79 && s.p[(s.i + 9)] == 78 && s.p[(s.i + 10)] == 45 && s.p[(s.i + 11)] == 80 && s.p[(s.i + 12)] == 79 && s.p[(s.i + 13)] == 73 && s.p[(s.i + 14)] == 78 && s.p[(s.i + 15)] == 84 && s.BeginTagNoAttr(16))) {
                s.i += 16;
				bool bDone;
                o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.MSCANVARIATION_POINT(s, out bDone);
                if ((bDone == true)) {
                    s.need(18);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 86 | s.p[(s.i + 3)] != 65 | s.p[(s.i + 4)] != 82 | s.p[(s.i + 5)] != 73 | s.p[(s.i + 6)] != 65 | s.p[(s.i + 7)] != 84 | s.p[(s.i + 8)] != 73 | s.p[(s.i + 9)] != 79 | s.p[(s.i + 10)] != 78 | s.p[(s.i + 11)] != 45 | s.p[(s.i + 12)] != 80 | s.p[(s.i + 13)] != 79 | s.p[(s.i + 14)] != 73 | s.p[(s.i + 15)] != 78 | s.p[(s.i + 16)] != 84)) {
                        s.ZeroTolerance("VARIATION-POINT");
                    }
                    s.i += 17;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "COMMUNICATION-CLUSTER-REF";
            s.need(27);
            // COMMUNICATION-CLUSTER-REF is the longest name checked, with 26 positions for the
            // opening and 27 for the closing. The `need` amounts are sized one higher to match.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 67 && s.p[(s.i + 2)] == 79 && s.p[(s.i + 3)] == 77 && s.p[(s.i + 4)] == 77 && s.p[(s.i + 5)] == 85 && s.p[(s.i + 6)] == 78 && s.p[(s.i + 7)] == 73 && s.p[(s.i + 8)] == 67 && s.p[(s.i + 9)] == 65 && s.p[(s.i + 10)] == 84 && s.p[(s.i + 11)] == 73 && s.p[(s.i + 12)] == 79 && s.p[(s.i + 13)] == 78 && s.p[(s.i + 14)] == 45 && s.p[(s.i + 15)] == 67 && s.p[(s.i + 16)] == 76 && s.p[(s.i + 17)] == 85 && s.p[(s.i + 18)] == 83 && s.p[(s.i + 19)] == 84 && s.p[(s.i + 20)] == 69 && s.p[(s.i + 21)] == 82 && s.p[(s.i + 22)] == 45 && s.p[(s.i + 23)] == 82 && s.p[(s.i + 24)] == 69 && s.p[(s.i + 25)] == 70 && s.BeginTagNoAttr(26))) {
                s.i += 26;
				bool bDone;
                o.m_COMMUNICATION_CLUSTER_REF = J_1939_TP_CONFIGCOMMUNICATION_CLUSTER_REF.MSCANJ_1939_TP_CONFIGCOMMUNICATION_CLUSTER_REF(s, out bDone);
                if ((bDone == true)) {
                    s.need(28);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 67 | s.p[(s.i + 3)] != 79 | s.p[(s.i + 4)] != 77 | s.p[(s.i + 5)] != 77 | s.p[(s.i + 6)] != 85 | s.p[(s.i + 7)] != 78 | s.p[(s.i + 8)] != 73 | s.p[(s.i + 9)] != 67 | s.p[(s.i + 10)] != 65 | s.p[(s.i + 11)] != 84 | s.p[(s.i + 12)] != 73 | s.p[(s.i + 13)] != 79 | s.p[(s.i + 14)] != 78 | s.p[(s.i + 15)] != 45 | s.p[(s.i + 16)] != 67 | s.p[(s.i + 17)] != 76 | s.p[(s.i + 18)] != 85 | s.p[(s.i + 19)] != 83 | s.p[(s.i + 20)] != 84 | s.p[(s.i + 21)] != 69 | s.p[(s.i + 22)] != 82 | s.p[(s.i + 23)] != 45 | s.p[(s.i + 24)] != 82 | s.p[(s.i + 25)] != 69 | s.p[(s.i + 26)] != 70)) {
                        s.ZeroTolerance("COMMUNICATION-CLUSTER-REF");
                    }
                    s.i += 27;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "TP-ADDRESSS";
            s.need(13);
            // TP-ADDRESSS is matched with its three S's, mirroring the tag that `__ToXml` writes.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 84 && s.p[(s.i + 2)] == 80 && s.p[(s.i + 3)] == 45 && s.p[(s.i + 4)] == 65 && s.p[(s.i + 5)] == 68 && s.p[(s.i + 6)] == 68 && s.p[(s.i + 7)] == 82 && s.p[(s.i + 8)] == 69 && s.p[(s.i + 9)] == 83 && s.p[(s.i + 10)] == 83 && s.p[(s.i + 11)] == 83 && s.BeginTagNoAttr(12))) {
                s.i += 12;
				bool bDone;
                o.m_TP_ADDRESSS = J_1939_TP_CONFIGTP_ADDRESSS.MSCANJ_1939_TP_CONFIGTP_ADDRESSS(s, out bDone);
                if ((bDone == true)) {
                    s.need(14);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 84 | s.p[(s.i + 3)] != 80 | s.p[(s.i + 4)] != 45 | s.p[(s.i + 5)] != 65 | s.p[(s.i + 6)] != 68 | s.p[(s.i + 7)] != 68 | s.p[(s.i + 8)] != 82 | s.p[(s.i + 9)] != 69 | s.p[(s.i + 10)] != 83 | s.p[(s.i + 11)] != 83 | s.p[(s.i + 12)] != 83)) {
                        s.ZeroTolerance("TP-ADDRESSS");
                    }
                    s.i += 13;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "TP-CONNECTIONS";
            s.need(16);
            // TP-CONNECTIONS is tried only after TP-ADDRESSS. If the two appear in swapped order,
            // the second one is never reached by these checks.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 84 && s.p[(s.i + 2)] == 80 && s.p[(s.i + 3)] == 45 && s.p[(s.i + 4)] == 67 && s.p[(s.i + 5)] == 79 && s.p[(s.i + 6)] == 78 && s.p[(s.i + 7)] == 78 && s.p[(s.i + 8)] == 69 && s.p[(s.i + 9)] == 67 && s.p[(s.i + 10)] == 84 && s.p[(s.i + 11)] == 73 && s.p[(s.i + 12)] == 79 && s.p[(s.i + 13)] == 78 && s.p[(s.i + 14)] == 83 && s.BeginTagNoAttr(15))) {
                s.i += 15;
				bool bDone;
                o.m_TP_CONNECTIONS = J_1939_TP_CONFIGTP_CONNECTIONS.MSCANJ_1939_TP_CONFIGTP_CONNECTIONS(s, out bDone);
                if ((bDone == true)) {
                    s.need(17);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 84 | s.p[(s.i + 3)] != 80 | s.p[(s.i + 4)] != 45 | s.p[(s.i + 5)] != 67 | s.p[(s.i + 6)] != 79 | s.p[(s.i + 7)] != 78 | s.p[(s.i + 8)] != 78 | s.p[(s.i + 9)] != 69 | s.p[(s.i + 10)] != 67 | s.p[(s.i + 11)] != 84 | s.p[(s.i + 12)] != 73 | s.p[(s.i + 13)] != 79 | s.p[(s.i + 14)] != 78 | s.p[(s.i + 15)] != 83)) {
                        s.ZeroTolerance("TP-CONNECTIONS");
                    }
                    s.i += 16;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            s.d_Tag -= 1;
            s.EndNoScan();
            s.d_Tag += 1;
            s.ds_Tag[((int)(s.d_Tag))] = "TP-NODES";
            s.need(10);
            // TP-NODES is the last child tried. Anything after it is not read by this method.
            if ((s.p[s.i] == 60 && s.p[(s.i + 1)] == 84 && s.p[(s.i + 2)] == 80 && s.p[(s.i + 3)] == 45 && s.p[(s.i + 4)] == 78 && s.p[(s.i + 5)] == 79 && s.p[(s.i + 6)] == 68 && s.p[(s.i + 7)] == 69 && s.p[(s.i + 8)] == 83 && s.BeginTagNoAttr(9))) {
                s.i += 9;
				bool bDone;
                o.m_TP_NODES = J_1939_TP_CONFIGTP_NODES.MSCANJ_1939_TP_CONFIGTP_NODES(s, out bDone);
                if ((bDone == true)) {
                    s.need(11);
                    if ((s.p[s.i] != 60 | s.p[(s.i + 1)] != 47 | s.p[(s.i + 2)] != 84 | s.p[(s.i + 3)] != 80 | s.p[(s.i + 4)] != 45 | s.p[(s.i + 5)] != 78 | s.p[(s.i + 6)] != 79 | s.p[(s.i + 7)] != 68 | s.p[(s.i + 8)] != 69 | s.p[(s.i + 9)] != 83)) {
                        s.ZeroTolerance("TP-NODES");
                    }
                    s.i += 10;
                    if ((s.p[s.i] == 62)) {
                        s.i += 1;
                    }
                    else {
                        s.SkipGT();
                    }
                }
            }
            // This final pop returns `d_Tag` to the element's own depth, and `EndNoScan` runs once
            // more before returning.
            s.d_Tag -= 1;
            s.EndNoScan();
        }
        else  {
            // The content-less case still calls `EndNoScan`, so both paths finish the same way.
            s.EndNoScan();
        }
		// Returns the object whether or not children were scanned. Fields whose elements were
		// missing are left null.
		return o;
	}
}
    }
}
