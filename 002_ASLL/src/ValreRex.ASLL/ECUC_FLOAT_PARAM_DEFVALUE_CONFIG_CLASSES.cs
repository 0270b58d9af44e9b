/*
 * Converts between XML and an object holding a repeated list of ECUC_VALUE_CONFIGURATION_CLASS
 * children. ToXml writes through ToXmlInternal and adds a final CR LF. FromXml builds an
 * XmlScanner for the string and calls FromXmlInternal. FromXmlInternal reads matching child start
 * tags one after another and passes each to the child's own parser. It stops at the first token
 * that is not a child start tag and leaves that token for the caller. The scanner's position,
 * depth and tag-name array are shared by every call, so each call depends on the position the
 * previous one left.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES;
using System;
using System.Collections.Generic;
using System.IO;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    ///  VALUE-CONFIG-CLASSES xml element implementation. 
    /// </summary>
    public partial class ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES
    {
        /// <summary>
        ///  ECUC_VALUE_CONFIGURATION_CLASS xml sub-element. The element is a List so it repeats. 
        /// </summary>
        protected List<ECUC_VALUE_CONFIGURATION_CLASS>  m_ECUC_VALUE_CONFIGURATION_CLASS;
        /// <summary>
        ///  ECUC_VALUE_CONFIGURATION_CLASS xml sub-element accessor 
        /// </summary>
        public List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS
        {
            // Null until a child is parsed or a list is assigned.
            get { return m_ECUC_VALUE_CONFIGURATION_CLASS;  }
            set { m_ECUC_VALUE_CONFIGURATION_CLASS = value; }
        }

        /// <summary>
        /// Create an XML string representation of this object
        /// </summary>
        /// <param name="sbXml">Stream to write the XML to</param>
        /// <param name="sTag">The name of the tag 'VALUE-CONFIG-CLASSES' has</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.WriteUtf16((Char)'\r');
            sbXml.WriteUtf16((Char)'\n');
        }

#pragma warning disable CS1591 // Missing XML comment for externally visible type or member
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // For "VALUE-CONFIG-CLASSES" (20 chars) this requests 25 chars of capacity ahead of
            // the start tag.
            int iLenOfArg = 5 + sTag.Length;
            sbXml.CheckCapacity((UInt32)iLenOfArg);

            sbXml.WriteUtf16((Char)'<');
            sbXml.WriteUtf16(sTag);
            sbXml.WriteUtf16((Char)'>', '\r', '\n');

            // With a null list, only the start and end tags are written.
            if (m_ECUC_VALUE_CONFIGURATION_CLASS != null)
            {
                foreach (var ii in m_ECUC_VALUE_CONFIGURATION_CLASS)
                {
                    // Skipping null entries means a re-parsed object has fewer items than a list
                    // that held nulls.
                    if (ii != null)
                    {
                        ii.ToXml(sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS");
                    }
                }
            }
            // The end tag reuses sTag, so the name given by the caller appears in both tags.
            sbXml.WriteEndTag(sTag);
        }
#pragma warning restore CS1591 // Missing XML comment for externally visible type or member

        /// <summary>
        /// Create an object based on the string representation of this object
        /// </summary>
        /// <param name="sXml">String to deserialize to an object</param>
        /// <returns>The resulting deserialized ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES element </returns>
        public static ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "VALUE-CONFIG-CLASSES", false))
            {
                bool dummy;
                return FromXmlInternal(s, out dummy);
            }
        }

#pragma warning disable CS1591 // Missing XML comment for externally visible type or member
        internal static unsafe ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES elem = new ECUC_FLOAT_PARAM_DEFVALUE_CONFIG_CLASSES();
            bScanEndTag = true;
            // An immediate '>' keeps bScanEndTag true; otherwise ScanRemainderOfStartTag reads the
            // rest of the tag and decides whether content follows.
            if (s.m_sHTMLString[s.m_CurrentPos] == '>')
            {
                s.m_CurrentPos++;
            }
            else
            {
                bScanEndTag = s.ScanRemainderOfStartTag();
            }
            if (bScanEndTag)
            {
                // The child tag name is stored at the raised depth in the scanner's shared array
                // for the duration of the loop.
                s.m_iTagDepth++;
                s.m_aTagNames[s.m_iTagDepth] = "ECUC-VALUE-CONFIGURATION-CLASS";
                for (; ; )
                {
                    s.SkipWhitespaceAndComments();
                    // Requires 32 characters: the 31-character start tag plus the character at
                    // offset 31 given to CheckEndSymbol.
                    s.CheckBufLength(32);
                    // start tag <ECUC-VALUE-CONFIGURATION-CLASS
                    char* p = s.m_sHTMLString + s.m_CurrentPos;
                    // Seven long reads of four characters each and one uint covering two
                    // characters are checked against constants; the ORed differences are zero only
                    // when all of them match.
                    if (p[0] != '<' || p[1] != 'E' ||
                        (*(long*)(p + 1) - 18859188516225093L
                        | *(long*)(p + 5) - 21392377408520237L
                        | *(long*)(p + 9) - 18859016717664341L
                        | *(long*)(p + 13) - 20547973952700495L
                        | *(long*)(p + 17) - 18296225679081543L
                        | *(long*)(p + 21) - 21955387490631764L
                        | *(long*)(p + 25) - 18296199908098093L
                        | (long)(*(uint*)(p + 29) - 5439571u)) != 0L ||
                        !s.CheckEndSymbol(31))
                    {
                        // The token that stops the loop is left in place for the caller.
                        break;
                    }
                    // Moves past '<' and the 30-character name.
                    s.m_CurrentPos += 31;
                    if (elem.m_ECUC_VALUE_CONFIGURATION_CLASS == null)
                    {
                        // The list is created lazily, so no children means it stays null.
                        elem.m_ECUC_VALUE_CONFIGURATION_CLASS = new List<ECUC_VALUE_CONFIGURATION_CLASS>();
                    }
                    // The child parser consumes the child's attributes and content from the shared
                    // scanner; its flag says whether an end tag follows.
                    var lclvalue = ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.FromXmlInternal(s, out bool dummy);
                    elem.m_ECUC_VALUE_CONFIGURATION_CLASS.Add(lclvalue);
                    if (dummy)
                    {
                        // Requires 33 characters: '</', the 30-character name, and one more
                        // character.
                        s.CheckBufLength(33);
                        // end tag </ECUC-VALUE-CONFIGURATION-CLASS
                        p = s.m_sHTMLString + s.m_CurrentPos;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 18859188516225093L
                            | *(long*)(p + 6) - 21392377408520237L
                            | *(long*)(p + 10) - 18859016717664341L
                            | *(long*)(p + 14) - 20547973952700495L
                            | *(long*)(p + 18) - 18296225679081543L
                            | *(long*)(p + 22) - 21955387490631764L
                            | *(long*)(p + 26) - 18296199908098093L
                            | (long)(*(uint*)(p + 30) - 5439571u)) != 0L)
                        {
                            // A wrong closing tag raises an exception that names the expected
                            // child.
                            s.ThrowXMLException("ECUC-VALUE-CONFIGURATION-CLASS");
                        }

                        // Skips '</' and the name, 32 characters, then consumes '>' directly or
                        // passes the rest to ScanRemainderOfEndTag.
                        s.m_CurrentPos += 32;
                        if (s.m_sHTMLString[s.m_CurrentPos] == '>')
                        {
                            s.m_CurrentPos++;
                        }
                        else
                        {
                            s.ScanRemainderOfEndTag();
                        }
                    }
                }

                if (elem.m_ECUC_VALUE_CONFIGURATION_CLASS != null)
                {
                    elem.m_ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess();
                }
                // Restores the depth on the normal path so the caller sees its own depth again.
                s.m_iTagDepth--;
                s.SkipWhitespaceAndComments();
            }
            else
            {
                // For an element without content, only the following whitespace and comments are
                // skipped.
                s.SkipWhitespaceAndComments();
            }
            return elem;
        }
    }
}
#pragma warning restore CS1591 // Missing XML comment for externally visible type or member
