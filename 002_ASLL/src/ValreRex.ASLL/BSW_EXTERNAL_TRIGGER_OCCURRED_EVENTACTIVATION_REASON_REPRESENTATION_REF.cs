/*
 * Writes and reads one reference element that has a DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content kept in Value. ToXml calls
 * ToXmlOnly and then ends the line, so ToXmlOnly is the variant that leaves the writer on the same
 * line. The public FromXml(string) builds a scanner over the text and passes it to the internal
 * FromXml. The internal FromXml can also be called directly with a scanner that already has a
 * current position. Parsing requires DEST and throws when any attribute it recognises appears
 * twice.
 */
using MiniParse = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
  		#region Fields/Properties
  		
  		/// <summary>
  		/// Written as a name from the enum names table; parsing throws if the DEST attribute is
  		/// absent.
  		/// </summary>
  		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST{ get { return m_DEST; } set { m_DEST = value; } }

  		/// <summary>
  		/// Holds the text between the start and close tags; it stays null when parsing finds no
  		/// content section, and a null value is written as an empty body.
  		/// </summary>
  		protected string m_Value;
        public string Value{ get { return m_Value; } set { m_Value = value; } }
        
		#endregion

        /// <summary>
        /// create xml output
        /// </summary>
        /// <param name="sbXml">output target</param>
        /// <param name="sTag">overrides current default value (e.g. for arrays)</param>
        /// <param name="sType">overrides current default value (e.g. for xsi:type="BSW-DISTINGUISHED-PARTITION")</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            GuardCheck.Guard();

            ToXmlOnly(sbXml, sTag, sType);
            // ToXmlOnly stops right after the close tag; this CR LF pair is the only thing ToXml
            // adds.
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlOnly(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed allowances for the tag, the xsi:type attribute, each attribute name and
            // the closing part, plus eight per character of each optional string that is present.
            // Example: sTag "REF" (length 3) with no optional strings gives
            // 5+3+8+35+5+5+8+19+9+71+12 = 180.
            uint uLenContent =(uint)(5 + sTag.Length +/*tag*/             
                                   8 +35 +                             /*xsi:type="BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF" */
                                   5 + (null==m_S ? 0 : m_S.Length * 8) + 
                                   5 + (null==m_T ? 0 : m_T.Length * 8) + 
                                   8 + (null==m_BASE ? 0 : m_BASE.Length * 8) + 
                                   19 + (null==m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 
                                   9 + (null==m_INDEX ? 0 : m_INDEX.Length * 8) + 
                                   71 + 
                                   12);          
         
	        sbXml.IncreaseCapacity(uLenContent);
	        //open tag
	        sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is emitted only when sType differs from this type's own name, so passing
            // that exact name suppresses it; any other value, null included, writes it.
            if(sType!="BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the names table; for any other value DEST
            // is written with nothing between the quotes.
            if(m_DEST<(EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)1){ sbXml.AppendName(EnumNames.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_names[(int)m_DEST]); }
            sbXml.Append('"');
            // Each optional attribute is written only when its string is non-null; an empty string
            // still produces the attribute with empty quotes.
            if(null!=m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if(null!=m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if(null!=m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if(null!=m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if(null!=m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if(null!=m_Value)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendCloseTag(sTag);
        }
        
        /// <summary>
        /// builds a BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF object from Xml
        /// </summary> 
        public static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            GuardCheck.Guard();
            // The scanner covers the whole string and is disposed when parsing returns or throws.
            using(MiniParse s=new MiniParse(sXml,"ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool bScannedEndTag;//not needed here
                return BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXml(s, out bScannedEndTag);
            }
        }
        
        /// <summary>
        /// Reads attributes from the scanner's current offset, then the content, and returns a new
        /// object. bScanEndTag is true when the first check after the loop matches, and otherwise
        /// it is whatever SkipEOT returns.
        /// </summary>
        internal unsafe static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(MiniParse s, out bool bScanEndTag)
        {
            BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF Object=new BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            // One flag per recognised attribute. A repeated attribute throws
            // EXPECTED_SINGLE_ATTRIB, and if DEST was never seen, MISSING_ATTRIB is thrown after
            // the loop.
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;
            while(true)
            {
                s.SkipWhiteSpacesNewlineExt();
                // The widest test below reads 16 characters past the current offset
                // (BLUEPRINT-VALUE, four Int64 reads at character offsets 0, 4, 8 and 12), so this
                // call comes before every raw pointer read.
                s.CheckMinBufferCapacity(16);
                // m_sTag is set to the name being tested before each comparison and is cleared to
                // null once the loop ends.
                s.m_sTag="DEST";
                // Offsets count UTF-16 characters, so each is shifted left by one to give a byte
                // offset. One character at offset 1 is compared first as a quick reject. Then four
                // characters read as one Int64 and the fifth character are XORed with constants
                // and the results ORed together, giving zero only when all five match. A match
                // moves the offset past those five characters.
                if( *((Char*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) + 1) << 1 ))) == 69
                    && 0== ((( *((Int64*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 )))
                             ^23644254530502724L
                             ) | (Int64)( (int)(*((Char*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) + 4) << 1 ) ))) ^ 61 )

                             ) ) )
                {
                    s.m_offsAccessor+=5;
                    if(bDEST){throw new XmlScanException(Error.EXPECTED_SINGLE_ATTRIB,"DEST",s.m_SBuffer);}
                    // scanEnum turns the attribute text into an index into the same names table
                    // that ToXmlOnly uses for output.
                    Object.m_DEST=(EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.scanEnum(EnumNames.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_names);
                    bDEST=true;
                    continue;
                }
                s.m_sTag="S";
                // Two characters are compared at once as one 32-bit value; a match moves the
                // offset past both.
                if( *((uint*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 ))) == 0x3D0053
                    )
                {
                    s.m_offsAccessor+=2;
                    if(bS){throw new XmlScanException(Error.EXPECTED_SINGLE_ATTRIB,"S",s.m_SBuffer);}
                    Object.m_S=s.ScanAttribContent();
                    bS=true;
                    continue;
                }
                s.m_sTag="T";
                if( *((uint*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 ))) == 0x3D0054
                    )
                {
                    s.m_offsAccessor+=2;
                    if(bT){throw new XmlScanException(Error.EXPECTED_SINGLE_ATTRIB,"T",s.m_SBuffer);}
                    Object.m_T=s.ScanAttribContent();
                    bT=true;
                    continue;
                }
                s.m_sTag="BASE";
                // Same five-character test as DEST: a one-character pre-check, then an Int64 and a
                // Char compared by XOR.
                if( *((Char*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) + 1) << 1 ))) == 65
                    && 0== ((( *((Int64*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 )))
                             ^19422129879580738L
                             ) | (Int64)( (int)(*((Char*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) + 4) << 1 ) ))) ^ 61 )

                             ) ) )
                {
                    s.m_offsAccessor+=5;
                    if(bBASE){throw new XmlScanException(Error.EXPECTED_SINGLE_ATTRIB,"BASE",s.m_SBuffer);}
                    Object.m_BASE=s.ScanAttribContent();
                    bBASE=true;
                    continue;
                }
                s.m_sTag="BLUEPRINT-VALUE";
                // Sixteen characters are matched by four Int64 reads XORed against constants; all
                // four differences must be zero, and the offset then advances by 16.
                if( *((Char*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) + 1) << 1 ))) == 76
                    && 0== ((( *((Int64*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 )))
                             ^19422138470236226L
                             ) | ( *((Int64*) (((byte*) s.m_pBuffer) + ( (((int)s.m_offsAccessor) + 4) << 1 ) )) ^ 21955361721417808L)
                               | ( *((Int64*) (((byte*) s.m_pBuffer) + ( (((int)s.m_offsAccessor) + 8) << 1 ) )) ^ 18296242856329300L)
                               | ( *((Int64*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) + 12) << 1 ) )) ^ 17170269937664076L)

                             ) ) )
                {
                    s.m_offsAccessor+=16;
                    if(bBLUEPRINT_VALUE){throw new XmlScanException(Error.EXPECTED_SINGLE_ATTRIB,"BLUEPRINT-VALUE",s.m_SBuffer);}
                    Object.m_BLUEPRINT_VALUE=s.ScanAttribContent();
                    bBLUEPRINT_VALUE=true;
                    continue;
                }
                s.m_sTag="INDEX";
                // Six characters are matched as one Int64 (four characters) plus one int (two
                // characters), and the offset advances by 6.
                if( *((Char*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) + 1) << 1 ))) == 78
                    && 0== ((( *((Int64*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 )))
                             ^19422065455923273L
                             ) | (Int64)( (int)(*((int*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) + 4) << 1 ) ))) ^ 3997784 )

                             ) ) )
                {
                    s.m_offsAccessor+=6;
                    if(bINDEX){throw new XmlScanException(Error.EXPECTED_SINGLE_ATTRIB,"INDEX",s.m_SBuffer);}
                    Object.m_INDEX=s.ScanAttribContent();
                    bINDEX=true;
                    continue;
                }
                // The loop ends only when the current character, or the current and next
                // characters, match the fixed codes tested here; the offset is left on them for
                // the code after the loop.
                if( 62== *((Char*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 )))
                    ||( 47== *((Char*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 )))
                        &&62== *((Char*) (((byte*) s.m_pBuffer) + ((((int)s.m_offsAccessor) +1) <<1 )))
                        )
                  ) break;
                // Any attribute not matched above is skipped, so unknown attributes are ignored
                // instead of rejected.
                s.SkipCurrentAttribute();
            }
            s.m_sTag=null;
            // DEST is the only required attribute; the exception names the element type, not the
            // attribute.
            if(!bDEST){throw new XmlScanException(Error.MISSING_ATTRIB,"BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF",s.m_SBuffer);}
            bScanEndTag=true;
            // When the single character matches, the offset steps over it and content is always
            // scanned; otherwise SkipEOT decides, and a false result leaves Value null.
            if(62== *((Char*) (((byte*) s.m_pBuffer) + (((int)s.m_offsAccessor) <<1 )))){ s.m_offsAccessor+=1; }
            else  bScanEndTag=s.SkipEOT();
            if(bScanEndTag)
            {
                // Value joins the text read up to the next tag with the remainder that ScanToEOT
                // returns.
                string sSearch=s.ScanCurrentContentToTag();
                Object.m_Value =sSearch+s.ScanToEOT();
                s.SkipWhiteSpacesNewlineExt();//cleanup in the end
            }
            else
            { 
                // Trailing whitespace is consumed whether or not content was read.
                s.SkipWhiteSpacesNewlineExt(); 
            }
            return Object;
        }
        
    }
}
