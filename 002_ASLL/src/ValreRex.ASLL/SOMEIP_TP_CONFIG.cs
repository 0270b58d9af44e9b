/*
 * Converts a SOMEIP-TP-CONFIG element between an in-memory object and XML text. The object adds
 * five child elements to the identifiable members it inherits. ToXml writes the start tag, with an
 * optional xsi:type and the S, T and UUID attributes, and then writes each non-null child in a
 * fixed order. FromXml2 reads the same layout back in the same order: it reads the attributes
 * first and then the children. Each child is optional except SHORT-NAME. Both directions move
 * through a shared writer or scanner, and the public entry points call Helper.oop.ClearResult
 * before starting.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CONFIG;
namespace ValreRex.ASLL
{
   /// <summary>
   /// Its identifiable members (SHORT_NAME, LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION,
   /// ANNOTATIONS, S, T, UUID) come from ARIdentifiable and are serialized here next to the fields
   /// declared below.
   /// </summary>
   public class SOMEIP_TP_CONFIG : ARIdentifiable
   {
		  /// <summary>
		  /// Backing fields for the extra children. A null field means the child is absent: ToXml
		  /// skips it, and FromXml2 leaves it null when the tag is not found.
		  /// </summary>
		  protected SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
		  protected VARIATION_POINT  m_VARIATION_POINT;
		  protected SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF  m_COMMUNICATION_CLUSTER_REF;
		  protected SOMEIP_TP_CONFIGTP_CHANNELS  m_TP_CHANNELS;
		  protected SOMEIP_TP_CONFIGTP_CONNECTIONS  m_TP_CONNECTIONS;
	  /// <summary>
	  /// Plain accessors with no validation, so a caller can assign null to drop a child from the
	  /// next ToXml output.
	  /// </summary>
	  public SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	  { 
		  get{ return m_SHORT_NAME_FRAGMENTS; }
		  set{ m_SHORT_NAME_FRAGMENTS = value; }
	  }
	  public VARIATION_POINT VARIATION_POINT
	  { 
		  get{ return m_VARIATION_POINT; }
		  set{ m_VARIATION_POINT = value; }
	  }
	  public SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF
	  { 
		  get{ return m_COMMUNICATION_CLUSTER_REF; }
		  set{ m_COMMUNICATION_CLUSTER_REF = value; }
	  }
	  public SOMEIP_TP_CONFIGTP_CHANNELS TP_CHANNELS
	  { 
		  get{ return m_TP_CHANNELS; }
		  set{ m_TP_CHANNELS = value; }
	  }
	  public SOMEIP_TP_CONFIGTP_CONNECTIONS TP_CONNECTIONS
	  { 
		  get{ return m_TP_CONNECTIONS; }
		  set{ m_TP_CONNECTIONS = value; }
	  }
	  /// <summary>
	  /// Public entry point. It calls Helper.oop.ClearResult before writing and appends a CR LF
	  /// after the end tag. Other code in this class calls ToXml2 directly and gets neither step.
	  /// </summary>
	  public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Helper.oop.ClearResult();
			ToXml2(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the start tag, passed to AdjustBuffer. Each attribute character is
			// budgeted at eight slots. For example, sTag "SOMEIP-TP-CONFIG" (16), T "ab" and S and
			// UUID null give 5+16+5+0+5+16+8+0+16+12 = 83.
			int nLen = 5 + sTag.Length + 5 + (S != null ? S.Length * 8 : 0) + 5 + (T != null ? T.Length * 8 : 0) + 8 + (UUID != null ? UUID.Length * 8 : 0) + 16 + 12;
			sbXml.AdjustBuffer((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the type the caller expects differs from this
			// element's own type. A caller that passes "SOMEIP-TP-CONFIG" gets a bare tag.
			if(sType != "SOMEIP-TP-CONFIG")
			{
				sbXml.Append(" xsi:type=\"SOMEIP-TP-CONFIG\"");
			}
			if (S != null)
			{
				sbXml.Append(" S=\"");
            sbXml.AppendEscaped(S);
				sbXml.Append('"');
			}
			if (T != null)
			{
				sbXml.Append(" T=\"");
            sbXml.AppendEscaped(T);
				sbXml.Append('"');
			}
			if (UUID != null)
			{
				sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(UUID);
				sbXml.Append('"');
			}
			// The children below are written in the order FromXml2 checks for them. FromXml2 tests
			// each tag once, in sequence, and never goes back, so reordering these blocks without
			// changing the parser the same way breaks reading the output back.
			sbXml.Append('>', '\r', '\n');
			if(SHORT_NAME != null)
			{
				SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(SHORT_NAME_FRAGMENTS != null)
			{
				SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(LONG_NAME != null)
			{
				LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(DESC != null)
			{
				DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(CATEGORY != null)
			{
				CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(ADMIN_DATA != null)
			{
				ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(INTRODUCTION != null)
			{
				INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(ANNOTATIONS != null)
			{
				ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(VARIATION_POINT != null)
			{
				VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if(COMMUNICATION_CLUSTER_REF != null)
			{
				COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "SOMEIP-TP-CONFIGCOMMUNICATION-CLUSTER-REF");
			}
			if(TP_CHANNELS != null)
			{
				TP_CHANNELS.ToXml(sbXml, "TP-CHANNELS");
			}
			if(TP_CONNECTIONS != null)
			{
				TP_CONNECTIONS.ToXml(sbXml, "TP-CONNECTIONS");
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Creates a scanner over the whole string, with the expected root name, and disposes it
		/// when done. The end-tag flag from FromXml2 is discarded here.
		/// </summary>
		public static SOMEIP_TP_CONFIG FromXml(string sXml)
		{
			Helper.oop.ClearResult();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SOMEIP-TP-CONFIG", false))
			{
				bool bScanEndTag;
				return FromXml2(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Precondition: the scanner sits just past the element name in its start tag, which is how
		/// this method positions its own children before calling their FromXml2. On return,
		/// bScanEndTag is true when the element has a body, and the caller must then match the
		/// closing tag itself.
		/// </summary>
		internal static unsafe SOMEIP_TP_CONFIG FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOMEIP_TP_CONFIG r = new SOMEIP_TP_CONFIG();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			char* p;
			// Attribute loop. Each pass skips whitespace and then compares the next characters
			// against S=, T= and UUID= in turn. sThis names the attribute being tried so the
			// scanner can report it in errors.
			while (true)
			{ 
				s.ScanWhiteSpace();
				// Five characters of lookahead cover the longest comparison in this loop, "UUID=".
				// The names must be followed directly by '=', so "S =" does not match S.
				s.AdjustForwardIndex(5);
				s.sThis = "S";
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == 'S' && p[1] == '=')
				{
					s.nBufferIndex += 2;
					// A repeated attribute throws DuplicateAttribute, carrying the scanner's
					// current line count.
					if(bHasS) 
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.usLineCount);
					}
					r.S = s.ScanStringAttributeValue();
					bHasS = true;
				}
				else
				{
					s.sThis = "T";
					if (p[0] == 'T' && p[1] == '=')
					{
						s.nBufferIndex += 2;
						if(bHasT) 
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.usLineCount);
						}
						r.T = s.ScanStringAttributeValue();
						bHasT = true;
					}
					else
					{
						s.sThis = "UUID";
						if (p[0] == 'U' && p[1] == 'U' && p[2] == 'I' && p[3] == 'D' && p[4] == '=')
						{
							s.nBufferIndex += 5;
							if(bHasUUID) 
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.usLineCount);
							}
							r.UUID = s.ScanStringAttributeValue();
							bHasUUID = true;
						}
						else if(p[0] == '>' || p[0] == '/' && p[1] == '>')
						{
							break;
						}
						else
						{
							// Any other text goes to ScanTillEndTag, and the loop continues with
							// the next pass.
							s.ScanTillEndTag();
						}
					}
				}
			}
			// sThis is cleared so that later errors are not reported against an attribute.
			s.sThis = null;
			bScanEndTag = true;
			// A plain '>' means content follows, and the flag stays true. Otherwise ScanEndTag
			// handles the "/>" form, and its result decides whether children are read.
			p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
			if(p[0] == '>')
			{
				s.nBufferIndex++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			// Children are matched in a fixed order. Each block pushes its tag name on sStack for
			// error context and pops it afterwards. A block whose tag is not next consumes
			// nothing, and the next block is tried.
			if(bScanEndTag)
			{
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "SHORT-NAME";
				// Twelve characters of lookahead: the eleven of "<SHORT-NAME" plus the one
				// IsTagNameEnd inspects.
				s.AdjustForwardIndex(12);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				// "<SHORT-NAME-FRAGMENTS" shares these first eleven characters. The IsTagNameEnd
				// check at index 11 is the only test that separates the two tags.
				if (p[0] == '<' && p[1] == 'S' && p[2] == 'H' && p[3] == 'O' && p[4] == 'R' && p[5] == 'T' && p[6] == '-' && p[7] == 'N' && p[8] == 'A' && p[9] == 'M' && p[10] == 'E' && s.IsTagNameEnd(11))
				{
					// Only the name is consumed, so the child's FromXml2 starts at its attributes,
					// the same precondition this method has.
					s.nBufferIndex += 11;
					bool bShortName;
					r.SHORT_NAME = IDENTIFIER.FromXml2(s, out bShortName);
					// The closing tag is matched only when the child reported a body. Thirteen
					// characters cover "</SHORT-NAME" (12) plus '>'.
					if (bShortName)
					{
						s.AdjustForwardIndex(13);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'S' || p[3] != 'H' || p[4] != 'O' || p[5] != 'R' || p[6] != 'T' || p[7] != '-' || p[8] != 'N' || p[9] != 'A' || p[10] != 'M' || p[11] != 'E')
						{
							s.XmlTagError("SHORT-NAME");
						}
						s.nBufferIndex += 12;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						// '>' directly after the name closes the tag. Any other character is
						// handed to ScanAbnormalEndTag.
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the one required child of an element with a body. A
					// self-closing element skips this block entirely and so never raises this
					// error.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingTag, "SHORT-NAME", s.usLineCount);
				}
				// Pop SHORT-NAME, skip whitespace and push the next expected tag. Every later
				// block follows the same push, match and pop pattern.
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "SHORT-NAME-FRAGMENTS";
				// Twenty-two characters: the 21 of "<SHORT-NAME-FRAGMENTS" plus one for
				// IsTagNameEnd.
				s.AdjustForwardIndex(22);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'S' && p[2] == 'H' && p[3] == 'O' && p[4] == 'R' && p[5] == 'T' && p[6] == '-' && p[7] == 'N' && p[8] == 'A' && p[9] == 'M' && p[10] == 'E' && p[11] == '-' && p[12] == 'F' && p[13] == 'R' && p[14] == 'A' && p[15] == 'G' && p[16] == 'M' && p[17] == 'E' && p[18] == 'N' && p[19] == 'T' && p[20] == 'S' && s.IsTagNameEnd(21))
				{
					s.nBufferIndex += 21;
					bool bShortNameFragments;
					r.SHORT_NAME_FRAGMENTS = SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS.FromXml2(s, out bShortNameFragments);
					if (bShortNameFragments)
					{
						// Twenty-three characters cover "</SHORT-NAME-FRAGMENTS" (22) plus '>'.
						s.AdjustForwardIndex(23);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'S' || p[3] != 'H' || p[4] != 'O' || p[5] != 'R' || p[6] != 'T' || p[7] != '-' || p[8] != 'N' || p[9] != 'A' || p[10] != 'M' || p[11] != 'E' || p[12] != '-' || p[13] != 'F' || p[14] != 'R' || p[15] != 'A' || p[16] != 'G' || p[17] != 'M' || p[18] != 'E' || p[19] != 'N' || p[20] != 'T' || p[21] != 'S')
						{
							s.XmlTagError("SHORT-NAME-FRAGMENTS");
						}
						s.nBufferIndex += 22;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "LONG-NAME";
				// Eleven characters: the ten of "<LONG-NAME" plus one for IsTagNameEnd.
				s.AdjustForwardIndex(11);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'L' && p[2] == 'O' && p[3] == 'N' && p[4] == 'G' && p[5] == '-' && p[6] == 'N' && p[7] == 'A' && p[8] == 'M' && p[9] == 'E' && s.IsTagNameEnd(10))
				{
					s.nBufferIndex += 10;
					bool bLongName;
					r.LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml2(s, out bLongName);
					if (bLongName)
					{
						s.AdjustForwardIndex(12);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'L' || p[3] != 'O' || p[4] != 'N' || p[5] != 'G' || p[6] != '-' || p[7] != 'N' || p[8] != 'A' || p[9] != 'M' || p[10] != 'E')
						{
							s.XmlTagError("LONG-NAME");
						}
						s.nBufferIndex += 11;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "DESC";
				// Six characters: the five of "<DESC" plus one for IsTagNameEnd.
				s.AdjustForwardIndex(6);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'D' && p[2] == 'E' && p[3] == 'S' && p[4] == 'C' && s.IsTagNameEnd(5))
				{
					s.nBufferIndex += 5;
					bool bDesc;
					r.DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml2(s, out bDesc);
					if (bDesc)
					{
						s.AdjustForwardIndex(7);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'D' || p[3] != 'E' || p[4] != 'S' || p[5] != 'C')
						{
							s.XmlTagError("DESC");
						}
						s.nBufferIndex += 6;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "CATEGORY";
				// Ten characters: the nine of "<CATEGORY" plus one for IsTagNameEnd.
				s.AdjustForwardIndex(10);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'C' && p[2] == 'A' && p[3] == 'T' && p[4] == 'E' && p[5] == 'G' && p[6] == 'O' && p[7] == 'R' && p[8] == 'Y' && s.IsTagNameEnd(9))
				{
					s.nBufferIndex += 9;
					bool bCategory;
					r.CATEGORY = CATEGORY_STRING.FromXml2(s, out bCategory);
					if (bCategory)
					{
						s.AdjustForwardIndex(11);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'C' || p[3] != 'A' || p[4] != 'T' || p[5] != 'E' || p[6] != 'G' || p[7] != 'O' || p[8] != 'R' || p[9] != 'Y')
						{
							s.XmlTagError("CATEGORY");
						}
						s.nBufferIndex += 10;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "ADMIN-DATA";
				// Twelve characters: the eleven of "<ADMIN-DATA" plus one for IsTagNameEnd.
				s.AdjustForwardIndex(12);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'A' && p[2] == 'D' && p[3] == 'M' && p[4] == 'I' && p[5] == 'N' && p[6] == '-' && p[7] == 'D' && p[8] == 'A' && p[9] == 'T' && p[10] == 'A' && s.IsTagNameEnd(11))
				{
					s.nBufferIndex += 11;
					bool bAdminData;
					// The type name is written in full because inside this class ADMIN_DATA names
					// the inherited property, not the type. ANNOTATIONS and VARIATION_POINT below
					// are qualified for the same reason.
					r.ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml2(s, out bAdminData);
					if (bAdminData)
					{
						s.AdjustForwardIndex(13);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'A' || p[3] != 'D' || p[4] != 'M' || p[5] != 'I' || p[6] != 'N' || p[7] != '-' || p[8] != 'D' || p[9] != 'A' || p[10] != 'T' || p[11] != 'A')
						{
							s.XmlTagError("ADMIN-DATA");
						}
						s.nBufferIndex += 12;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "INTRODUCTION";
				// Fourteen characters: the thirteen of "<INTRODUCTION" plus one for IsTagNameEnd.
				s.AdjustForwardIndex(14);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'I' && p[2] == 'N' && p[3] == 'T' && p[4] == 'R' && p[5] == 'O' && p[6] == 'D' && p[7] == 'U' && p[8] == 'C' && p[9] == 'T' && p[10] == 'I' && p[11] == 'O' && p[12] == 'N' && s.IsTagNameEnd(13))
				{
					s.nBufferIndex += 13;
					bool bIntroduction;
					r.INTRODUCTION = DOCUMENTATION_BLOCK.FromXml2(s, out bIntroduction);
					if (bIntroduction)
					{
						s.AdjustForwardIndex(15);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'I' || p[3] != 'N' || p[4] != 'T' || p[5] != 'R' || p[6] != 'O' || p[7] != 'D' || p[8] != 'U' || p[9] != 'C' || p[10] != 'T' || p[11] != 'I' || p[12] != 'O' || p[13] != 'N')
						{
							s.XmlTagError("INTRODUCTION");
						}
						s.nBufferIndex += 14;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "ANNOTATIONS";
				// Thirteen characters: the twelve of "<ANNOTATIONS" plus one for IsTagNameEnd.
				s.AdjustForwardIndex(13);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'A' && p[2] == 'N' && p[3] == 'N' && p[4] == 'O' && p[5] == 'T' && p[6] == 'A' && p[7] == 'T' && p[8] == 'I' && p[9] == 'O' && p[10] == 'N' && p[11] == 'S' && s.IsTagNameEnd(12))
				{
					s.nBufferIndex += 12;
					bool bAnnotations;
					r.ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml2(s, out bAnnotations);
					if (bAnnotations)
					{
						s.AdjustForwardIndex(14);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'A' || p[3] != 'N' || p[4] != 'N' || p[5] != 'O' || p[6] != 'T' || p[7] != 'A' || p[8] != 'T' || p[9] != 'I' || p[10] != 'O' || p[11] != 'N' || p[12] != 'S')
						{
							s.XmlTagError("ANNOTATIONS");
						}
						s.nBufferIndex += 13;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "VARIATION-POINT";
				// Seventeen characters: the sixteen of "<VARIATION-POINT" plus one for
				// IsTagNameEnd.
				s.AdjustForwardIndex(17);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'V' && p[2] == 'A' && p[3] == 'R' && p[4] == 'I' && p[5] == 'A' && p[6] == 'T' && p[7] == 'I' && p[8] == 'O' && p[9] == 'N' && p[10] == '-' && p[11] == 'P' && p[12] == 'O' && p[13] == 'I' && p[14] == 'N' && p[15] == 'T' && s.IsTagNameEnd(16))
				{
					s.nBufferIndex += 16;
					bool bVariationPoint;
					r.VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml2(s, out bVariationPoint);
					if (bVariationPoint)
					{
						s.AdjustForwardIndex(18);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'V' || p[3] != 'A' || p[4] != 'R' || p[5] != 'I' || p[6] != 'A' || p[7] != 'T' || p[8] != 'I' || p[9] != 'O' || p[10] != 'N' || p[11] != '-' || p[12] != 'P' || p[13] != 'O' || p[14] != 'I' || p[15] != 'N' || p[16] != 'T')
						{
							s.XmlTagError("VARIATION-POINT");
						}
						s.nBufferIndex += 17;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "COMMUNICATION-CLUSTER-REF";
				// Twenty-seven characters: the 26 of "<COMMUNICATION-CLUSTER-REF" plus one for
				// IsTagNameEnd.
				s.AdjustForwardIndex(27);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'C' && p[2] == 'O' && p[3] == 'M' && p[4] == 'M' && p[5] == 'U' && p[6] == 'N' && p[7] == 'I' && p[8] == 'C' && p[9] == 'A' && p[10] == 'T' && p[11] == 'I' && p[12] == 'O' && p[13] == 'N' && p[14] == '-' && p[15] == 'C' && p[16] == 'L' && p[17] == 'U' && p[18] == 'S' && p[19] == 'T' && p[20] == 'E' && p[21] == 'R' && p[22] == '-' && p[23] == 'R' && p[24] == 'E' && p[25] == 'F' && s.IsTagNameEnd(26))
				{
					s.nBufferIndex += 26;
					bool bClusterRef;
					r.COMMUNICATION_CLUSTER_REF = SOMEIP_TP_CONFIGCOMMUNICATION_CLUSTER_REF.FromXml2(s, out bClusterRef);
					if (bClusterRef)
					{
						// Twenty-eight characters cover "</COMMUNICATION-CLUSTER-REF" (27) plus
						// '>'.
						s.AdjustForwardIndex(28);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'C' || p[3] != 'O' || p[4] != 'M' || p[5] != 'M' || p[6] != 'U' || p[7] != 'N' || p[8] != 'I' || p[9] != 'C' || p[10] != 'A' || p[11] != 'T' || p[12] != 'I' || p[13] != 'O' || p[14] != 'N' || p[15] != '-' || p[16] != 'C' || p[17] != 'L' || p[18] != 'U' || p[19] != 'S' || p[20] != 'T' || p[21] != 'E' || p[22] != 'R' || p[23] != '-' || p[24] != 'R' || p[25] != 'E' || p[26] != 'F')
						{
							s.XmlTagError("COMMUNICATION-CLUSTER-REF");
						}
						s.nBufferIndex += 27;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "TP-CHANNELS";
				// Thirteen characters: the twelve of "<TP-CHANNELS" plus one for IsTagNameEnd.
				s.AdjustForwardIndex(13);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'T' && p[2] == 'P' && p[3] == '-' && p[4] == 'C' && p[5] == 'H' && p[6] == 'A' && p[7] == 'N' && p[8] == 'N' && p[9] == 'E' && p[10] == 'L' && p[11] == 'S' && s.IsTagNameEnd(12))
				{
					s.nBufferIndex += 12;
					bool bTpChannels;
					r.TP_CHANNELS = SOMEIP_TP_CONFIGTP_CHANNELS.FromXml2(s, out bTpChannels);
					if (bTpChannels)
					{
						s.AdjustForwardIndex(14);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'T' || p[3] != 'P' || p[4] != '-' || p[5] != 'C' || p[6] != 'H' || p[7] != 'A' || p[8] != 'N' || p[9] != 'N' || p[10] != 'E' || p[11] != 'L' || p[12] != 'S')
						{
							s.XmlTagError("TP-CHANNELS");
						}
						s.nBufferIndex += 13;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				s.nStackIndex--;
				s.ScanWhiteSpace();
				s.nStackIndex++;
				s.sStack[s.nStackIndex] = "TP-CONNECTIONS";
				// Sixteen characters: the fifteen of "<TP-CONNECTIONS" plus one for IsTagNameEnd.
				s.AdjustForwardIndex(16);
				p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
				if (p[0] == '<' && p[1] == 'T' && p[2] == 'P' && p[3] == '-' && p[4] == 'C' && p[5] == 'O' && p[6] == 'N' && p[7] == 'N' && p[8] == 'E' && p[9] == 'C' && p[10] == 'T' && p[11] == 'I' && p[12] == 'O' && p[13] == 'N' && p[14] == 'S' && s.IsTagNameEnd(15))
				{
					s.nBufferIndex += 15;
					bool bTpConnections;
					r.TP_CONNECTIONS = SOMEIP_TP_CONFIGTP_CONNECTIONS.FromXml2(s, out bTpConnections);
					if (bTpConnections)
					{
						s.AdjustForwardIndex(17);
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] != '<' || p[1] != '/' || p[2] != 'T' || p[3] != 'P' || p[4] != '-' || p[5] != 'C' || p[6] != 'O' || p[7] != 'N' || p[8] != 'N' || p[9] != 'E' || p[10] != 'C' || p[11] != 'T' || p[12] != 'I' || p[13] != 'O' || p[14] != 'N' || p[15] != 'S')
						{
							s.XmlTagError("TP-CONNECTIONS");
						}
						s.nBufferIndex += 16;
						p = (char*)(void*)s.ucBuffer + s.nBufferIndex;
						if (p[0] == '>')
						{
							s.nBufferIndex++;
						}
						else
						{
							s.ScanAbnormalEndTag();
						}
					}
				}
				// Last pop. The whitespace skip leaves the scanner at whatever follows the
				// children, normally this element's closing tag, which the caller matches when
				// bScanEndTag is true. A child that appears out of order is not consumed here and
				// is still in the buffer at that point.
				s.nStackIndex--;
				s.ScanWhiteSpace();
			}
			else
			{
				// Self-closing element: no children are read, and r holds only the attributes that
				// were found.
				s.ScanWhiteSpace();
			}
			// Every child whose tag was not found stays null, just as a null child is left out by
			// ToXml.
			return r;
		}
   }
}
