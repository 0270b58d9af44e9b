/*
 * Holds the configuration of a LIN-TP element as an object tree and converts it to and from XML.
 * ToXml and ToXmlLow write a start tag with the optional S, T and UUID attributes, then each
 * non-null child in a fixed order. FromXml wraps a string in a scanner and passes it to ifg, which
 * reads the attributes and then the children in that same order, handing each child to its own
 * type's static parser. The scanner is shared state during a parse: ifg moves ScanIdx forward
 * through its buffer and pushes each child name onto Parents while that child is read, popping it
 * afterwards. Reading and writing use one element order, so a change to that order must be made in
 * both ToXmlLow and ifg.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_TP_CONFIG;
using System;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    ///This class represents the configuration setting of a LIN-TP entity ECU.
    /// </summary>
	public class LIN_TP_CONFIG: ARIdentifiable{

		/// <summary>
		/// Backing fields for the child elements this type adds beyond its base. Each one stays
		/// null until it is assigned or parsed, and ToXmlLow writes only the ones that are
		/// non-null.
		/// </summary>
		protected LIN_TP_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;
		protected LIN_TP_CONFIGTP_ADDRESSS m_TP_ADDRESSS;
		protected LIN_TP_CONFIGTP_CONNECTIONS m_TP_CONNECTIONS;
		protected LIN_TP_CONFIGTP_NODES m_TP_NODES;
        
		public LIN_TP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{
			get{return m_SHORT_NAME_FRAGMENTS;}
			set{m_SHORT_NAME_FRAGMENTS = value;}
		}
		/// <summary>
		/// This meta-class provides the ability to define variation points in
		/// the artifact model. Any meta-instance of any meta-class being it a child
		/// element of the ou</summary>
		public VARIATION_POINT VARIATION_POINT{
			get{return m_VARIATION_POINT;}
			set{m_VARIATION_POINT = value;}
		}
		public LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF{
			get{return m_COMMUNICATION_CLUSTER_REF;}
			set{m_COMMUNICATION_CLUSTER_REF = value;}
		}
		public LIN_TP_CONFIGTP_ADDRESSS TP_ADDRESSS{
			get{return m_TP_ADDRESSS;}
			set{m_TP_ADDRESSS = value;}
		}
		public LIN_TP_CONFIGTP_CONNECTIONS TP_CONNECTIONS{
			get{return m_TP_CONNECTIONS;}
			set{m_TP_CONNECTIONS = value;}
		}
		public LIN_TP_CONFIGTP_NODES TP_NODES{
			get{return m_TP_NODES;}
			set{m_TP_NODES = value;}
		}
		

		/// <summary>
		/// Writes the whole element through ToXmlLow and then a CR LF pair, so the next sibling
		/// written after it starts on a new line. sTag becomes the element name, and sType is the
		/// type the caller expects at this position.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlLow(sbXml, sTag, sType);
		    sbXml.WriteByte((byte)'\r');
		    sbXml.WriteByte((byte)'\n');
		}

		/// <summary>
		/// Writes the start tag, the attributes, every non-null child and the end tag, with no
		/// trailing line break. The "&gt;\r\n" written after the attributes means the first child
		/// always begins on a new line.
		/// </summary>
		internal void ToXmlLow(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate computed before anything is written: fixed overheads plus the tag
			// length, plus eight per character of each attribute that is present. For example,
			// with tag "LIN-TP-CONFIG" (13 characters), S and T null and a 36-character UUID, the
			// sum is 5+13+5+5+8+288+13+12 = 349.
			int xmlSpace = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
				+ 13 + 12;
			sbXml.AlignForIndex((UInt32)xmlSpace);
			sbXml.WriteByte((byte)'<');
			sbXml.WriteString(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// "LIN-TP-CONFIG", so a reader can still find the concrete type when the element sits
			// at a more general position.
			if(sType != "LIN-TP-CONFIG") { sbXml.WriteString(" xsi:type=\"LIN-TP-CONFIG\""); }

 			// Attributes
			if(m_S != null) 
			{
				// Attribute values go through WriteStringWithEscape, while the fixed quote and
				// name parts are written raw. A null attribute is left out entirely, but an empty
				// string still writes the attribute with an empty value.
				sbXml.WriteString(" S=\"");
				sbXml.WriteStringWithEscape(m_S);
				sbXml.WriteByte((byte)'\"');
			}
			if(m_T != null) 
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteStringWithEscape(m_T);
				sbXml.WriteByte((byte)'\"');
			}
			if(m_UUID != null) 
			{
				sbXml.WriteString(" UUID=\"");
				sbXml.WriteStringWithEscape(m_UUID);
				sbXml.WriteByte((byte)'\"');
			}
			sbXml.WriteString(">\r\n");

			// SHORT-NAME is written only when it is set, yet ifg throws MissingElement when it is
			// absent. An instance that is meant to be read back through FromXml therefore needs
			// SHORT_NAME assigned before it is written.
			if(m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			// This call and the ones for ANNOTATIONS and the three TP children pass only a tag
			// name. The other children also pass a type name, which their own ToXml compares in
			// the same way as the xsi:type check above.
			if(m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if(m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if(m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if(m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if(m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if(m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if(m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			// From here on are the children this type adds after the inherited ones. The sequence
			// must match the order ifg tests them in, because ifg matches each child only at the
			// position where it expects it.
			if(m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			if(m_COMMUNICATION_CLUSTER_REF != null) { m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "LIN-TP-CONFIGCOMMUNICATION-CLUSTER-REF"); }
			if(m_TP_ADDRESSS != null) { m_TP_ADDRESSS.ToXml(sbXml, "TP-ADDRESSS"); }
			if(m_TP_CONNECTIONS != null) { m_TP_CONNECTIONS.ToXml(sbXml, "TP-CONNECTIONS"); }
			if(m_TP_NODES != null) { m_TP_NODES.ToXml(sbXml, "TP-NODES"); }

			// Closes with the same tag name that opened the element, so the caller's sTag controls
			// both ends.
			sbXml.WriteEndTag(sTag);
		} // ToXmlLow


        /// <summary>
        /// Creates a C# object hierarchy from a given XML string, up to and including <width>LIN_TP_CONFIG</width>. A
        /// reference to the root of the hierarchy is returned.<p></p>
		/// 
        /// An exception will be thrown if the String cannot be resolved into an object hierarchy.<p></p>
		/// </summary>
		public static LIN_TP_CONFIG FromXml(string sXml)
		{
			// The using block disposes the scanner both on a normal return and when ifg throws
			// while resolving a malformed fragment.
			using (XmlScan s = new XmlScan(sXml, "LIN-TP-CONFIG", false))
			{
                bool bScanEndTag;
				// The end-tag flag that ifg reports is discarded here. The root object is returned
				// whether or not any children were read.
				return LIN_TP_CONFIG.ifg(s, out bScanEndTag);
              
			}
		}
		
        /// <summary>
        /// This method is reserved for use within ASAP3 internal processes. It scans from a given start tag to the 
        /// corresponding end tag and creates the object hierarchy for this XML fragment. At return, the scan pointer resides
        /// on the first token beyond the end tag.<p></p>
		/// 
        /// If a contained sub-XML fragment cannot be resolved, an exception is thrown.
        /// 
        /// </summary>
        /// <param name="s">scan reference: scan script of XML fragment</param>
        /// <param name="bScanEndTag">return flag: when the end tag could not be scanned, because it is already consumed
        /// by the nested sub-element, this flag is set to false.</param>
        /// <returns>resulting XML object root</returns>
        internal static unsafe LIN_TP_CONFIG ifg(XmlScan s, out bool bScanEndTag)
		{
		    // The object is created before scanning, and fields are filled in as their attributes
		    // and child elements are recognised. Anything not found stays null.
		    var obj = new LIN_TP_CONFIG();

			// One flag per attribute, so that an attribute appearing a second time in the same
			// start tag is rejected with ScanTwice instead of silently overwriting the first
			// value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass tests the current scan position for one known attribute name. On a match
			// it advances past the name, reads the value with GetAttrTmpString, and starts the
			// next pass. The loop ends only when the characters that close the start tag are
			// found.
			while(true)
			{
				s.Snap();
                // Collect mandatory and optional attributes
                s.Reserve(5);
                s.Scan = "S";
				// ScanIdx counts 2-byte characters, so shifting it left by one turns it into a
				// byte offset from ScanPtr; for example, ScanIdx 10 reads from byte 20. A UInt32
				// read therefore covers two characters: the one-letter name and the single
				// character after it, which is why the advance is 2.
				if ((*(UInt32*)((s.ScanPtr) + ((s.ScanIdx)<<1)) == 3997779))
				{
					s.ScanIdx += 2;
					// The duplicate check runs after ScanIdx has moved, so the Position reported
					// in the exception refers to the point just past the repeated name.
					if(bS) { throw new XmlScanException(Error.ScanTwice, "S", s.Position); }
                    obj.m_S = s.GetAttrTmpString();
					bS = true;
					continue;
				}

                s.Scan = "T";
				if ((*(UInt32*)((s.ScanPtr) + ((s.ScanIdx)<<1)) == 3997780))
				{
					s.ScanIdx += 2;
					if(bT) { throw new XmlScanException(Error.ScanTwice, "T", s.Position); }
                    obj.m_T = s.GetAttrTmpString();
					bT = true;
					continue;
				}

                s.Scan = "UUID";
				// The four-letter name plus one following character is checked by three reads: a
				// single character first, then an Int64 covering four characters, then the fifth
				// character. The advance of 5 matches that span.
				if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx)<<1))) == 85
				 && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx)<<1))) == 19140611954507861
				 && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx + 4)<<1)))== 61)
				{
					s.ScanIdx += 5;
					if(bUUID) { throw new XmlScanException(Error.ScanTwice, "UUID", s.Position); }
                    obj.m_UUID = s.GetAttrTmpString();
					bUUID = true;
					continue;
				}

                // The start tag can end in two ways, either with one character or with a
                // two-character sequence. Both leave ScanIdx on the first of those characters, so
                // the code after the loop can tell them apart.
                if ( (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx )<<1)))== 62
                  || ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx )<<1)))== 47
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+1)<<1)))== 62))
				{
					break;
				}
				// Any other attribute name falls through to AttrExc, so only S, T and UUID are
				// accepted on this element.
				s.AttrExc();
			} // while attribute scan
            s.Scan = null;

            // when event-driven (empty) inner element tag is scanned (<..../>), return immediately
            bScanEndTag = true;
            // The one-character ending means element content follows, so the scanner steps past it
            // and bScanEndTag stays true.
            if((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx )<<1)))== 62)
			{
				s.ScanIdx = s.ScanIdx + 1;
			} // o.k
			else
			{
				// For the two-character ending, SkipEndTag decides the flag. When it returns
				// false, no children are scanned and the object is returned with only its
				// attributes.
				bScanEndTag = s.SkipEndTag();
			} // <.../> form

            // Children are tested one after another in the same order ToXmlLow writes them. Only
            // SHORT-NAME is mandatory. Each optional child is tested exactly once, so a repeated
            // child or one out of order is not picked up by these checks.
            if(bScanEndTag)
			{
				// Scan mandatory sub-object 'SHORT-NAME'
                s.Snap();
                // The child name is pushed onto Parents for the duration of that child's parse.
                // Each push is paired with a ParentIdx decrement after the block, so the index
                // returns to its value on entry.
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "SHORT-NAME";
                // The opening-tag reads cover indexes 0 to 10, which is 11 characters: the
                // 10-character name "SHORT-NAME" plus one. TestParent(11) takes the next position,
                // which is why Reserve is called with 12.
                s.Reserve(12);
                // The single-character test at offset 4 lies inside the Int64 read at offset 1,
                // but it is evaluated first, so most non-matching input is rejected after two
                // 16-bit reads.
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 82
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 23081287397408851
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 18296208496590932
                   && (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (UInt32)         4522061
                   && s.TestParent(11))
				{
                    s.ScanIdx += 11;
                    bool bDefaultSyntax;
					// The child parser reports through bDefaultSyntax whether this method must
					// still match the child's closing tag. When it is false, the child has already
					// dealt with it.
					obj.m_SHORT_NAME = IDENTIFIER.aed( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(13);
						// Each piece is subtracted from its constant and the differences are ORed
						// together. The result is zero only when every piece matches, so the whole
						// closing tag is checked with one branch.
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 23081287397408851
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 18296208496590932
							  | (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 4522061) != 0)
						{
						  s.ExcSyntaxParent("SHORT-NAME");
						}
						// The advance of 12 is the 10-character name plus two. It leaves ScanIdx
						// on the single character that must end the closing tag, otherwise
						// FalseExcClose is called.
						s.ScanIdx += 12;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
				else
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Position);
                // Pops SHORT-NAME on the success path. A MissingElement throw above leaves the
                // stack as it is, because the exception ends this parse.
                s.ParentIdx--;
            
				// Scan optional sub-object 'SHORT-NAME-FRAGMENTS'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "SHORT-NAME-FRAGMENTS";
                // The name "SHORT-NAME-FRAGMENTS" has 20 characters, so the opening match spans
                // 21, Reserve is 22, and the closing-tag advance below is 22. When the element is
                // absent, the field stays null and no error is raised.
                s.Reserve(22);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 82
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 23081287397408851
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 18296208496590932
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (Int64) 19703441647796301
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+13)<<1))) == (Int64) 21673878153658450
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+17)<<1))) == (Int64) 23362783849349189
                   && s.TestParent(21))
				{
                    s.ScanIdx += 21;
                    bool bDefaultSyntax;
					// When this call returns, bDefaultSyntax decides whether the closing tag is
					// checked here, in the same way as for SHORT-NAME.
					obj.m_SHORT_NAME_FRAGMENTS = LIN_TP_CONFIGSHORT_NAME_FRAGMENTS.iey( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(23);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 23081287397408851
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 18296208496590932
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 19703441647796301
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+14)<<1)))- 21673878153658450
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+18)<<1)))- 23362783849349189) != 0)
						{
						  s.ExcSyntaxParent("SHORT-NAME-FRAGMENTS");
						}
						s.ScanIdx += 22;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'LONG-NAME'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "LONG-NAME";
                // For "LONG-NAME" (9 characters), the opening match spans 10 and the closing-tag
                // advance is 11.
                s.Reserve(11);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 71
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 19985058359083084
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 21673852384706605
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == 69
                   && s.TestParent(10))
				{
                    s.ScanIdx += 10;
                    bool bDefaultSyntax;
					// The result of the child parser is stored directly in the inherited LONG-NAME
					// field.
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(12);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 19985058359083084
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 21673852384706605
							  | (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 69) != 0)
						{
						  s.ExcSyntaxParent("LONG-NAME");
						}
						s.ScanIdx += 11;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'DESC'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "DESC";
                // For "DESC" (4 characters), a single Int64 covers the name after the first
                // character, so the opening spans 5 and the closing-tag advance is 6.
                s.Reserve(6);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 67
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 18859179926421572
                   && s.TestParent(5))
				{
                    s.ScanIdx += 5;
                    bool bDefaultSyntax;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(7);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 18859179926421572) != 0)
						{
						  s.ExcSyntaxParent("DESC");
						}
						s.ScanIdx += 6;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'CATEGORY'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "CATEGORY";
                // For "CATEGORY" (8 characters), the opening match spans 9 and the closing-tag
                // advance is 10.
                s.Reserve(10);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 69
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 19422134174548035
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 25051625119744071
                   && s.TestParent(9))
				{
                    s.ScanIdx += 9;
                    bool bDefaultSyntax;
					obj.m_CATEGORY = CATEGORY_STRING.afb( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(11);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 19422134174548035
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 25051625119744071) != 0)
						{
						  s.ExcSyntaxParent("CATEGORY");
						}
						s.ScanIdx += 10;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'ADMIN-DATA'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "ADMIN-DATA";
                // For "ADMIN-DATA" (10 characters), the opening spans 11 and the closing-tag
                // advance is 12, the same widths as for SHORT-NAME but compared against different
                // constants.
                s.Reserve(12);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 73
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 20548004016816193
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 18296165546917966
                   && (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (UInt32)         4259924
                   && s.TestParent(11))
				{
                    s.ScanIdx += 11;
                    bool bDefaultSyntax;
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(13);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 20548004016816193
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 18296165546917966
							  | (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 4259924) != 0)
						{
						  s.ExcSyntaxParent("ADMIN-DATA");
						}
						s.ScanIdx += 12;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'INTRODUCTION'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "INTRODUCTION";
                // For "INTRODUCTION" (12 characters), the opening spans 13 through three Int64
                // reads plus the first character, and the closing-tag advance is 14.
                s.Reserve(14);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 82
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 23081308872638537
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 18859188516290639
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (Int64) 21955387490631764
                   && s.TestParent(13))
				{
                    s.ScanIdx += 13;
                    bool bDefaultSyntax;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(15);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 23081308872638537
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 18859188516290639
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 21955387490631764) != 0)
						{
						  s.ExcSyntaxParent("INTRODUCTION");
						}
						s.ScanIdx += 14;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'ANNOTATIONS'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "ANNOTATIONS";
                // For "ANNOTATIONS" (11 characters), the opening spans 12 and the closing-tag
                // advance is 13.
                s.Reserve(13);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 79
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 22236858172702785
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 20548034081390676
                   && (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (UInt32)         5111887
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+11)<<1))) == 83
                   && s.TestParent(12))
				{
                    s.ScanIdx += 12;
                    bool bDefaultSyntax;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(14);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 22236858172702785
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 20548034081390676
							  | (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 5111887
							  | (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+12)<<1)))- 83) != 0)
						{
						  s.ExcSyntaxParent("ANNOTATIONS");
						}
						s.ScanIdx += 13;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'VARIATION-POINT'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "VARIATION-POINT";
                // For "VARIATION-POINT" (15 characters), the opening spans 16 and the closing-tag
                // advance is 17.
                s.Reserve(17);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 73
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 20548025491456086
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 22236836698259521
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (Int64) 22236866760474702
                   && (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+13)<<1))) == (UInt32)         5111881
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+15)<<1))) == 84
                   && s.TestParent(16))
				{
                    s.ScanIdx += 16;
                    bool bDefaultSyntax;
					// This is the first child that only this type adds. Everything from here on is
					// stored in this class's own protected fields.
					obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(18);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 20548025491456086
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 22236836698259521
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 22236866760474702
							  | (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+14)<<1)))- 5111881
							  | (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+16)<<1)))- 84) != 0)
						{
						  s.ExcSyntaxParent("VARIATION-POINT");
						}
						s.ScanIdx += 17;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'COMMUNICATION-CLUSTER-REF'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "COMMUNICATION-CLUSTER-REF";
                // "COMMUNICATION-CLUSTER-REF" is the longest name here at 25 characters. The
                // opening spans 26 through six Int64 reads, and Reserve is 27.
                s.Reserve(27);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 77
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 21673903924379715
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 18859136977338453
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (Int64) 22236836698259521
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+13)<<1))) == (Int64) 21392385995767886
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+17)<<1))) == (Int64) 19422134175727701
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+21)<<1))) == (Int64) 19422125583302738
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+25)<<1))) == 70
                   && s.TestParent(26))
				{
                    s.ScanIdx += 26;
                    bool bDefaultSyntax;
					// The reference parser returns an object of a type specific to this element,
					// which is the same type ToXmlLow writes back with its own type name.
					obj.m_COMMUNICATION_CLUSTER_REF = LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF.iez( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(28);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 21673903924379715
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 18859136977338453
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 22236836698259521
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+14)<<1)))- 21392385995767886
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+18)<<1)))- 19422134175727701
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+22)<<1)))- 19422125583302738
							  | (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+26)<<1)))- 70) != 0)
						{
						  s.ExcSyntaxParent("COMMUNICATION-CLUSTER-REF");
						}
						s.ScanIdx += 27;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'TP-ADDRESSS'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "TP-ADDRESSS";
                // For "TP-ADDRESSS" (11 characters), the opening spans 12 and the closing-tag
                // advance is 13.
                s.Reserve(13);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 65
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 18296066764963924
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 19422125584810052
                   && (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (UInt32)         5439571
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+11)<<1))) == 83
                   && s.TestParent(12))
				{
                    s.ScanIdx += 12;
                    bool bDefaultSyntax;
					obj.m_TP_ADDRESSS = LIN_TP_CONFIGTP_ADDRESSS.ifb( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(14);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 18296066764963924
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 19422125584810052
							  | (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 5439571
							  | (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+12)<<1)))- 83) != 0)
						{
						  s.ExcSyntaxParent("TP-ADDRESSS");
						}
						s.ScanIdx += 13;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'TP-CONNECTIONS'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "TP-CONNECTIONS";
                // For "TP-CONNECTIONS" (14 characters), the opening spans 15 and the closing-tag
                // advance is 16.
                s.Reserve(16);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 67
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 18859016718385236
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 19422108405596239
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 9)<<1))) == (Int64) 22236836698259523
                   && (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+13)<<1))) == (UInt32)         5439566
                   && s.TestParent(15))
				{
                    s.ScanIdx += 15;
                    bool bDefaultSyntax;
					obj.m_TP_CONNECTIONS = LIN_TP_CONFIGTP_CONNECTIONS.ifd( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(17);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 18859016718385236
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 19422108405596239
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+10)<<1)))- 22236836698259523
							  | (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+14)<<1)))- 5439566) != 0)
						{
						  s.ExcSyntaxParent("TP-CONNECTIONS");
						}
						s.ScanIdx += 16;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
				// Scan optional sub-object 'TP-NODES'
				s.Snap();
                s.ParentIdx++;
                s.Parents[s.ParentIdx] = "TP-NODES";
                // For "TP-NODES" (8 characters), the opening spans 9 and the closing-tag advance
                // is 10. This is the last child tested, so anything after it is left for the
                // caller.
                s.Reserve(10);
                if (  (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1))) == 60
                   && (*(UInt16*)((s.ScanPtr) + ((s.ScanIdx+ 4)<<1))) == 78
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 1)<<1))) == (Int64) 21955241462202452
                   && (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 5)<<1))) == (Int64) 23362719424184399
                   && s.TestParent(9))
				{
                    s.ScanIdx += 9;
                    bool bDefaultSyntax;
					obj.m_TP_NODES = LIN_TP_CONFIGTP_NODES.iff( s, out bDefaultSyntax);

					// child complete, scan for end tag
					if(bDefaultSyntax)
					{
                        s.Reserve(11);
						if ( ( (*(UInt32*)((s.ScanPtr) + ((s.ScanIdx+ 0)<<1)))- 3080252
                              | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 2)<<1)))- 21955241462202452
							  | (*(Int64*)((s.ScanPtr) + ((s.ScanIdx+ 6)<<1)))- 23362719424184399) != 0)
						{
						  s.ExcSyntaxParent("TP-NODES");
						}
						s.ScanIdx += 10;
                        if ((*(UInt16*)((s.ScanPtr) + ((s.ScanIdx) << 1))) == 62)
                        {
                            s.ScanIdx++;
                        }
						else
						{
							s.FalseExcClose();
						}
					}
				}
                s.ParentIdx--;
            
                // Snap is called on both paths before returning, whether or not children were
                // scanned.
                s.Snap();
			}
			else
			{
                s.Snap();
			}

			// The caller receives the object together with bScanEndTag, which tells it whether
			// this element's own end tag still has to be scanned.
			return obj;
			
		}// ifg


        /// <summary>
        /// Leaves every attribute and child null. Written as it stands, an instance produces only
        /// its start tag, a line break and its end tag.
        /// </summary>
        public LIN_TP_CONFIG()
        {
        } // LIN_TP_CONFIG()
	} // LIN_TP_CONFIG

} // ValreRex.ASLL
