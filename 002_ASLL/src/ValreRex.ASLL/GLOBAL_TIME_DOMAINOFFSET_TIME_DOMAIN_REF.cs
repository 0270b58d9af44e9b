/*
 * Holds one reference element, with a required DEST attribute and a text body, and converts it to
 * and from AUTOSAR XML. ToXml and FromXml are the public entry points. Each calls
 * __property_setup.OperatingSystem_Update and then hands the work to __ToXml or __FromXml, which
 * operate on a writer or scan session passed in. DEST is written by indexing
 * g_global_time_domain__subtypes_enum_ and read back with ReadEnum over that same table. The
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes are written only when non-null, and
 * when parsed they may come in any order, each at most once.
 */
using __XmlScanSession = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF : ARRefBase 
    {
        /// <summary>
        /// Written through the g_global_time_domain__subtypes_enum_ table and read with ReadEnum
        /// over the same table; __FromXml fails unless DEST was present in the input.
        /// </summary>
        protected GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM m_DEST;

        public GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value;  }
        }

        /// <summary>
        /// Element text content; a null value writes an empty body, and __FromXml assigns it only
        /// when the element actually has a body to read.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value;  }
        }

        /// <summary>
        /// Serializes the object into its <br/>
        /// AUTOSAR xml element representation.
        /// </summary>
        /// <param name="sbXml">
        /// The string builder object to add the xml to.
        /// </param>
        /// <param name="sTag">
        /// The name of the xml element tag that envelops <br/>
        /// the serialization of this object.
        /// </param>
        /// <param name="sType">
        /// The AUTOSAR <br/>
        /// metaclass type for the xs:type attribute (or <br/>
        /// string.Empty to not set it).
        /// </param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __property_setup.OperatingSystem_Update();

            // __ToXml writes no trailing line break, so the CRLF is appended here for this
            // top-level call only.
            __ToXml(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size from the fixed overhead of each tag and attribute plus
            // eight units per character of each optional string, because escaped values can be
            // longer than the raw text; e.g. a 22-character sTag with all optional strings null
            // gives 27 + 26 + 5 + 5 + 8 + 19 + 9 + 40 + 12 = 151.
            int __iLength = 5 + sTag.Length // &lt;$X${/$Y$&gt;
                + 8 + 18 // $X$ xsi:type="$X$
                + 5 + ((m_S != null) ? m_S.Length * 8 : 0) // $X$ S="$Y$$X$
                + 5 + ((m_T != null) ? m_T.Length * 8 : 0) // $X$ T="$Y$$X$
                + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) // $X$ BASE="$Y$$X$
                + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) // $X$ BLUEPRINT-VALUE="$Y$$X$
                + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) // $X$ INDEX="$Y$$X$
                + (5) * 8  // DEST="$s $Y$$X$
                + (12) * 1 // $X$" (without type attribute)
                ;
            // Reserving the whole estimate once avoids growing the buffer step by step during the
            // appends below.
            sbXml.Reserve((uint) __iLength);

            // <GLOBAL-TIME-DOMAINOFFSET-TIME-DOMAIN-REF>
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written for any sType other than this exact type name, so only passing
            // that name itself suppresses the attribute.
            if (sType != "GLOBAL-TIME-DOMAINOFFSET-TIME-DOMAIN-REF") // " xsi:type="GLOBAL-TIME-DOMAINOFFSET-TIME-DOMAIN-REF""
            {
                sbXml.Append(" xsi:type=\""); 
                sbXml.Append(@"GLOBAL-TIME-DOMAINOFFSET-TIME-DOMAIN-REF"); 
                sbXml.Append('"'); 
            }
            // <GLOBAL-TIME-DOMAIN@DEST>d_GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM</GLOBAL-TIME-DOMAIN@DEST>
            sbXml.Append(" DEST=\"");
            if (m_DEST < (GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM)1) 
            {
                sbXml.AppendRaw(__property_setup.g_global_time_domain__subtypes_enum_[(int)m_DEST]); 
            }

                // The closing quote is written in every case, so DEST is always a complete
                // attribute, which __FromXml requires when reading back.
                sbXml.Append('"');
            // <SYMBOLLITERAL@S>t_LITERAL</SYMBOLLITERAL@S>
            if (m_S != null)
            {
                // Each optional attribute is written only when its string is non-null; an empty
                // string still produces the attribute with an empty value, and only the value is
                // escaped.
                sbXml.Append(" S=\""); 
                sbXml.AppendEscaped(m_S); 
                sbXml.Append('"'); 
            }
            // <STRINGLITERAL@T>t_LITERAL</STRINGLITERAL@T>
            if (m_T != null)
            {
                sbXml.Append(" T=\""); 
                sbXml.AppendEscaped(m_T); 
                sbXml.Append('"'); 
            }
            // <REF@BASE>t_LITERAL</REF@BASE>
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\""); 
                sbXml.AppendEscaped(m_BASE); 
                sbXml.Append('"'); 
            }
            // <STRING@BLUEPRINT-VALUE>t_LITERAL</STRING@BLUEPRINT-VALUE>
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\""); 
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE); 
                sbXml.Append('"'); 
            }
            // <NUMERICAL-VALUE@INDEX>t_LITERAL</NUMERICAL-VALUE@INDEX>
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\""); 
                sbXml.AppendEscaped(m_INDEX); 
                sbXml.Append('"'); 
            }
            // The start tag is always closed with '>' and never self-closed, even when Value is
            // null, so a separate end tag always follows.
            sbXml.Append('>');

            // <VALUE>
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value); 
            }

            // </GLOBAL-TIME-DOMAINOFFSET-TIME-DOMAIN-REF>
            sbXml.AppendEndTag(sTag);

        }

        /// <summary>
        /// Builds a GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF object <br/>
        /// from its xml representation.
        /// </summary>
        /// <param name="sXml">
        /// The xml string to build the <br/>
        /// object from.
        /// </param>
        /// <exception cref="XmlScanException">
        /// A <see cref="XmlScanException"/> occured during <br/>
        /// deserialization.
        /// </exception> 
        public static GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF FromXml(string sXml)
        {
            __property_setup.OperatingSystem_Update();

            // The session is disposed when the using block ends, after __FromXml has returned the
            // finished object; the out flag is not used here.
            using (__XmlScanSession __XmlScanSession = new __XmlScanSession(sXml, @"OFFSET-TIME-DOMAIN-REF", false))
            {
                bool __bScanEndTag = true;
                return __FromXml(__XmlScanSession, out __bScanEndTag);
            }
        }

        /// <summary>
        /// Builds a GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF object <br/>
        /// from its xml representation.
        /// </summary>
        /// <exception cref="XmlScanException">
        /// A <see cref="XmlScanException"/> occured during <br/>
        /// deserialization.
        /// </exception> 
        unsafe internal static GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF __FromXml(__XmlScanSession __XmlScanSession, out bool __bScanEndTag)
        {
            // Initialize return value.
            GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF __that = new GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF();

            // Initialize element presence booleans.
            bool b_DEST = false;
            // Presence flags make a repeated attribute throw MultipleAttributeDeclarations; b_DEST
            // is checked again after the loop because DEST is mandatory.
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;

            // Each pass skips whitespace, matches one attribute name plus '=' at Position,
            // advances past it and reads the value; the loop exits only on '>' or '/>', which it
            // leaves unconsumed.
            while (true) // Attribute scan loop
            {
                __XmlScanSession.SkipWhiteSpace(); // consume white space

                // Sixteen is the longest name-plus-'=' matched below (Position += 16), so every
                // wide read in this pass falls within reserved characters.
                __XmlScanSession.Reserve(16); // get at least 16 chars

                // DEST
                __XmlScanSession.CurrentAttribute = @"DEST";
                // Compares UTF-16 text in place: one character is tested first, then four
                // characters at Position are read as one long and the fifth as a char; each read
                // minus its expected constant is ORed together, so the result is zero only when
                // every part matches.
                if (*(char *)((nint)__XmlScanSession.Buffer + (2 * (nint)(__XmlScanSession.Position + 1))) == 69 && ((*(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) - ((long)23644254530502724))   | ((*(char *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 4)) - (int)61))) == 0) // "DEST="
                {
                    // Moves past the name and '=' so ReadEnum begins right where the value starts.
                    __XmlScanSession.Position += 5;
                    if (b_DEST) { throw new XmlScanException(Error.MultipleAttributeDeclarations, @"DEST", __XmlScanSession.Location); } 
                    // <DEST>d_GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM</DEST>
                    __that.m_DEST = (GLOBAL_TIME_DOMAIN__SUBTYPES_ENUM) __XmlScanSession.ReadEnum(__property_setup.g_global_time_domain__subtypes_enum_); 
                    b_DEST = true;
                } 
                else // "S"
                {
                    __XmlScanSession.CurrentAttribute = @"S";
                    // A one-letter name plus '=' fits in one 32-bit read, so S= and T= are each
                    // checked with a single int comparison.
                    if (*(int *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) == (int)3997779) // "S="
                    {
                        __XmlScanSession.Position += 2;
                        if (b_S) { throw new XmlScanException(Error.MultipleAttributeDeclarations, @"S", __XmlScanSession.Location); } 
                        // <SYMBOLLITERAL@S>t_LITERAL</SYMBOLLITERAL@S>
                        __that.m_S = __XmlScanSession.ReadAttributeValue();
                        b_S = true;
                    } 
                    else // "T"
                    {
                        __XmlScanSession.CurrentAttribute = @"T";
                        if (*(int *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) == (int)3997780) // "T="
                        {
                            __XmlScanSession.Position += 2;
                            if (b_T) { throw new XmlScanException(Error.MultipleAttributeDeclarations, @"T", __XmlScanSession.Location); } 
                            // <STRINGLITERAL@T>t_LITERAL</STRINGLITERAL@T>
                            __that.m_T = __XmlScanSession.ReadAttributeValue();
                            b_T = true;
                        } 
                        else // "BASE"
                        {
                            __XmlScanSession.CurrentAttribute = @"BASE";
                            if (*(char *)((nint)__XmlScanSession.Buffer + (2 * (nint)(__XmlScanSession.Position + 1))) == 65 && ((*(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) - ((long)19422129879580738))   | ((*(char *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 4)) - (int)61))) == 0) // "BASE="
                            {
                                __XmlScanSession.Position += 5;
                                if (b_BASE) { throw new XmlScanException(Error.MultipleAttributeDeclarations, @"BASE", __XmlScanSession.Location); } 
                                // <REF@BASE>t_LITERAL</REF@BASE>
                                __that.m_BASE = __XmlScanSession.ReadAttributeValue();
                                b_BASE = true;
                            } 
                            else // "BLUEPRINT-VALUE"
                            {
                                __XmlScanSession.CurrentAttribute = @"BLUEPRINT-VALUE";
                                // The 16 characters of this name are covered by four 64-bit reads
                                // combined with the same subtract-and-OR test after a
                                // single-character precheck.
                                if (*(char *)((nint)__XmlScanSession.Buffer + (2 * (nint)(__XmlScanSession.Position + 1))) == 76 && ((*(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) - ((long)19422138470236226))   | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 4)) - ((long)21955361721417808) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 8)) - ((long)18296242856329300) | *(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 12)) - ((long)17170269937664076)) == 0) // "BLUEPRINT-VALUE="
                                {
                                    __XmlScanSession.Position += 16;
                                    if (b_BLUEPRINT_VALUE) { throw new XmlScanException(Error.MultipleAttributeDeclarations, @"BLUEPRINT-VALUE", __XmlScanSession.Location); } 
                                    // <STRING@BLUEPRINT_VALUE>t_LITERAL</STRING@BLUEPRINT_VALUE>
                                    __that.m_BLUEPRINT_VALUE = __XmlScanSession.ReadAttributeValue();
                                    b_BLUEPRINT_VALUE = true;
                                } 
                                else // "INDEX"
                                {
                                    __XmlScanSession.CurrentAttribute = @"INDEX";
                                    // Six characters are checked as one 64-bit read plus one
                                    // 32-bit read.
                                    if (*(char *)((nint)__XmlScanSession.Buffer + (2 * (nint)(__XmlScanSession.Position + 1))) == 78 && ((*(long *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) - ((long)19422065455923273))   | ((*(int *)((nint)__XmlScanSession.Buffer + 2 * (nint)(__XmlScanSession.Position + 4)) - (int)3997784))) == 0) // "INDEX="
                                    {
                                        __XmlScanSession.Position += 6;
                                        if (b_INDEX) { throw new XmlScanException(Error.MultipleAttributeDeclarations, @"INDEX", __XmlScanSession.Location); } 
                                        // <NUMERICAL_VALUE@INDEX>t_LITERAL</NUMERICAL_VALUE@INDEX>
                                        __that.m_INDEX = __XmlScanSession.ReadAttributeValue();
                                        b_INDEX = true;
                                    } 
                                    else if (*(char *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) == 62 || (*(char *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) == 47 && *(char *)((nint)__XmlScanSession.Buffer + (2 * (nint)(__XmlScanSession.Position + 1))) == 62)) // ">" or "/>" 
                                    {
                                        // Position is left on '>' or '/' so the code after the
                                        // loop can tell an open tag from a self-closing one.
                                        break;
                                    }
                                    else // something went wrong...
                                    {
                                        // Any other text at Position goes to
                                        // HandleUnknownAttribute, and the loop then continues from
                                        // wherever that call leaves Position.
                                        __XmlScanSession.HandleUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            } // Attribute scan loop
            // Cleared once attribute scanning is over, so it no longer names the last attribute
            // tried.
            __XmlScanSession.CurrentAttribute = null;

            // Attribute presence checks.
            if (!b_DEST) { throw new XmlScanException(Error.MissingAttributeDeclaration, @"GLOBAL-TIME-DOMAINOFFSET-TIME-DOMAIN-REF", __XmlScanSession.Location); } 

            // A '>' here means an open tag with a body, so it is consumed directly and
            // __bScanEndTag stays true; otherwise ScanContentStart handles the tag end and its
            // result decides whether a body is read.
            __bScanEndTag = true;
            if (*(char *)((nint)__XmlScanSession.Buffer + 2 * (nint)__XmlScanSession.Position) != 62) // ">"
            {
                __bScanEndTag = __XmlScanSession.ScanContentStart();
            }
            else
            {
                __XmlScanSession.Position++;
            }

            if (__bScanEndTag)
            {
                // <VALUE>
                string temp_value = __XmlScanSession.ReadText();
                // Value is the concatenation of ReadText and ReadRemainingText; the end tag is not
                // consumed here, and a true __bScanEndTag tells the caller to match it.
                __that.m_Value = temp_value + __XmlScanSession.ReadRemainingText();
                __XmlScanSession.SkipWhiteSpace(); // consume white space
            }
            else
            {
                // With no body, Value stays null.
                __XmlScanSession.SkipWhiteSpace(); // consume white space
            }

            return __that;
        }

    }
}
