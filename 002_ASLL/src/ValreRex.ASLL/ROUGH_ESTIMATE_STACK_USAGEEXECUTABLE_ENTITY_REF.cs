/*
 * Writes and reads one reference element that carries a required DEST enumeration attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and an optional text value. ToXml
 * wraps __ToXml__ and adds a CRLF. __ToXml__ first reserves an estimated length on the writer,
 * then appends the start tag, attributes, text and close tag. The string FromXml opens a scanner
 * over the input and hands it to the scanner overload. That overload takes the attributes in any
 * order, rejects repeats, skips unknown ones and requires DEST before reading the element text.
 * The S, T, BASE, BLUEPRINT-VALUE and INDEX fields are inherited and used by both directions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds an enum-typed target and the element text to the inherited reference attributes.
    /// </summary>
    public class ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF : ARRefBase
    {
        /// <summary>
        /// Written by indexing the enum's string table with its integer value and parsed back by
        /// AScanARef against the same table, so both directions depend on that table's order.
        /// </summary>
        protected EXECUTABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// A null value writes an empty element. Parsing sets this whenever the start tag is not
        /// self-closing.
        /// </summary>
        protected string m_Value;

        public EXECUTABLE_ENTITY__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// The CRLF follows the close tag, so each element written through this entry ends its own
        /// line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            __ToXml__(sbXml, sTag, sType);
            sbXml.AppendUnChecked('\r');
            sbXml.AppendUnChecked('\n');
        }
        internal void __ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed constants plus 8 per character of each non-null optional string; for tag
            // "REF" with only S = "ab" set, l = 5+3+8+22+5+16+5+8+19+9+47+12 = 159.
            int l = 5 + sTag.Length + 8 + 22 + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0 ) + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 ) + 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0 ) + 47 + 12;
            // The estimate is passed to SetExtend before the first append; value strings then go
            // through Append while fixed text goes through AppendUnChecked.
            sbXml.SetExtend((uint)l);
            sbXml.AppendUnChecked('<');
            sbXml.AppendUnChecked(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name, so a plainly typed element omits it.
            if (sType != "ROUGH-ESTIMATE-STACK-USAGEEXECUTABLE-ENTITY-REF")
            {
                sbXml.AppendUnChecked(" xsi:type=\"ROUGH-ESTIMATE-STACK-USAGEEXECUTABLE-ENTITY-REF\"");
            }
            sbXml.AppendUnChecked(" DEST=\"");
            // Only enum values below 6 are looked up in the string table; any other value writes
            // DEST with empty quotes.
            if ((int)m_DEST < 6)
            { 
               sbXml.AppendUnChecked(EXECUTABLE_ENTITY__SUBTYPES_ENUMStaticInstance.Instance._ARefStringArray[(int)m_DEST]);
            }
            sbXml.AppendUnChecked('"');
            // Each optional attribute is emitted only when its field is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.AppendUnChecked(" S=\"");
                sbXml.Append(m_S);
                sbXml.AppendUnChecked('"');
            }
            if (m_T != null)
            {
                sbXml.AppendUnChecked(" T=\"");
                sbXml.Append(m_T);
                sbXml.AppendUnChecked('"');
            }
            if (m_BASE != null)
            {
                sbXml.AppendUnChecked(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.AppendUnChecked('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendUnChecked(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.AppendUnChecked('"');
            }
            if (m_INDEX != null)
            {
                sbXml.AppendUnChecked(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.AppendUnChecked('"');
            }
            sbXml.AppendUnChecked('>');
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            } 
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner on return or exception, and the end-tag flag is
        /// discarded.
        /// </summary>
        public static ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF FromXml( string sXml )
        {
            using (XmlScanner xScanner = new XmlScanner(sXml, "EXECUTABLE-ENTITY-REF", false))
            {
                bool bScanEndTagNone;
                return FromXml(xScanner, out bScanEndTagNone);
            }
        }
        /// <summary>
        /// Returns bScanEndTag false when ScanIfText does not find a '&gt;' after the attributes,
        /// and true when the start tag was closed with '&gt;' and the text was read.
        /// </summary>
        internal static new unsafe ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF = new ROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF();
            // One flag per attribute, so a second occurrence throws DuplicateAttribute instead of
            // silently overwriting the first value.
            bool bset__DEST = false;
            bool bset__S = false;
            bool bset__T = false;
            bool bset__BASE = false;
            bool bset__BLUEPRINT_VALUE = false;
            bool bset__INDEX = false;
            while (true)
            {
                s.Scan<char>();
                s.Validate(16);
                // FileAttributeName is set to each candidate name before its test and cleared to
                // null once the loop ends.
                s.FileAttributeName = "DEST";
                // Compares a wide read at the cursor with a constant and checks single characters,
                // including the '=' after the name; a match moves the cursor 5, past "DEST=".
                if (s.InputLong[s.iIndex] == 23644254530502724U && s.Input[s.iIndex + 1] == 'E' && s.Input[s.iIndex + 4] == '=' )
                {
                    s.iIndex = s.iIndex + 5;
                    if (bset__DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iLineNumber);
                    }
                    // The int returned by AScanARef against the table ToXml also uses is cast
                    // straight to the enum.
                    xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.m_DEST = (EXECUTABLE_ENTITY__SUBTYPES_ENUM)s.AScanARef(EXECUTABLE_ENTITY__SUBTYPES_ENUMStaticInstance.Instance._ARefStringArray);
                    bset__DEST = true;
                }
                else
                {
					s.FileAttributeName = "S";
	                // For a one-letter name the cursor advances 2, past the letter and its '='.
	                if (s.InputUInt[s.iIndex] == 3997779U)
                    {
                        s.iIndex = s.iIndex + 2;
                        if (bset__S)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLineNumber);
                        }
                        xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.m_S = s.ScanString();
                        bset__S = true;
                    }
                    else
                    {
						s.FileAttributeName = "T";
		                if (s.InputUInt[s.iIndex] == 3997780U)
                        {
                            s.iIndex = s.iIndex + 2;
                            if (bset__T)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLineNumber);
                            }
                            xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.m_T = s.ScanString();
                            bset__T = true;
                        }
                        else
                        {
							s.FileAttributeName = "BASE";
	                        if (s.InputLong[s.iIndex] == 19422129879580738U && s.Input[s.iIndex + 1] == 'A' && s.Input[s.iIndex + 4] == '=' )
                            {
                                s.iIndex = s.iIndex + 5;
                                if (bset__BASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iLineNumber);
                                }
                                xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.m_BASE = s.ScanString();
                                bset__BASE = true;
                            }
                            else
                            {
								s.FileAttributeName = "BLUEPRINT-VALUE";
		                        // Several wide reads cover this longest name; a match advances 16,
		                        // the 15 characters of BLUEPRINT-VALUE plus '='.
		                        if (s.InputLong[s.iIndex] == 19422138470236226U && s.Input[s.iIndex + 1] == 'L' && s.InputLong[s.iIndex + 4] == 21955361721417808U && s.InputLong[s.iIndex + 8] == 18296242856329300U && s.InputLong[s.iIndex + 12] == 17170269937664076U)
                                {
                                    s.iIndex = s.iIndex + 16;
                                    if (bset__BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iLineNumber);
                                    }
                                    xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.m_BLUEPRINT_VALUE = s.ScanString();
                                    bset__BLUEPRINT_VALUE = true;
                                }
                                else
                                {
									s.FileAttributeName = "INDEX";
			                        // A match advances 6, the five letters of INDEX plus '='.
			                        if (s.InputLong[s.iIndex] == 19422065455923273U && s.Input[s.iIndex + 1] == 'N' && s.InputUInt[s.iIndex+4] == 3997784U )
                                    {
                                        s.iIndex = s.iIndex + 6;
                                        if (bset__INDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iLineNumber);
                                        }
                                        xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.m_INDEX = s.ScanString();
                                        bset__INDEX = true;
                                    }
                                    else
                                    {
                                        // No known name matched. Because && binds tighter than ||,
                                        // this stops on '>' or on the pair "/>". Anything else is
                                        // skipped as an unknown attribute, so foreign attributes
                                        // are tolerated.
                                        if( s.Input[s.iIndex] == '>' || s.Input[s.iIndex] == '/' && s.Input[s.iIndex +1] == '>' )
                                        {
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.FileAttributeName = null;
            // DEST is the only required attribute; without it NoData is thrown even if every other
            // attribute was read.
            if (!bset__DEST)
            {
                throw new XmlScanException(Error.NoData, "ROUGH-ESTIMATE-STACK-USAGEEXECUTABLE-ENTITY-REF", s.iLineNumber);
            }
            bScanEndTag = true;
            // A '>' right at the cursor is consumed directly; otherwise ScanIfText decides, and a
            // false result means the tag had no text.
            if (s.Input[s.iIndex] == '>')
            {
                s.iIndex++;
            } else
            {
                bScanEndTag = s.ScanIfText(">");
            }
            if (bScanEndTag)
            {
                // C# string concatenation turns null operands into empty strings, so m_Value is
                // never null after this line.
                string sValue = s.ScanText();
                xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF.m_Value = sValue + s.GetAlphaText();
                s.Scan<char>();
            } else
            {
                s.Scan<char>();
            }
            return xROUGH_ESTIMATE_STACK_USAGEEXECUTABLE_ENTITY_REF;
        }
    }
}
