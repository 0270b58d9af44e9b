/*
 * Serializes and parses an element that holds a repeated list of
 * ECUC_IMPLEMENTATION_CONFIGURATION_CLASS children. ToXml calls ToXmlInternal, which writes the
 * start tag, then each non-null child through the child's own ToXml, then the end tag. FromXml
 * wraps the string in an XmlScanner and calls FromXmlInternal. FromXmlInternal reads child start
 * tags until it meets any other token. It shares the scanner's position, tag depth and tag-name
 * array with the child parser it calls, so each step relies on where the previous one left the
 * position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System;
using System.Collections.Generic;
using System.IO;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    ///  IMPLEMENTATION-CONFIG-CLASSES xml element implementation. 
    /// </summary>
    public partial class ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        /// <summary>
        ///  ECUC_IMPLEMENTATION_CONFIGURATION_CLASS xml sub-element. The element is a List so it repeats. 
        /// </summary>
        protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>  m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
        /// <summary>
        ///  ECUC_IMPLEMENTATION_CONFIGURATION_CLASS xml sub-element accessor 
        /// </summary>
        public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS
        {
            // Returns the stored list, which is null on a new object and after parsing an element
            // with no children, so callers must check for null.
            get { return m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;  }
            set { m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; }
        }

        /// <summary>
        /// Create an XML string representation of this object
        /// </summary>
        /// <param name="sbXml">Stream to write the XML to</param>
        /// <param name="sTag">The name of the tag 'IMPLEMENTATION-CONFIG-CLASSES' has</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            // Only this public entry adds the trailing CR LF; ToXmlInternal leaves the position
            // right after the end tag.
            sbXml.WriteUtf16((Char)'\r');
            sbXml.WriteUtf16((Char)'\n');
        }

#pragma warning disable CS1591 // Missing XML comment for externally visible type or member
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space before the start tag is written: for "IMPLEMENTATION-CONFIG-CLASSES"
            // (29 chars) this requests 34 chars.
            int iLenOfArg = 5 + sTag.Length;
            sbXml.CheckCapacity((UInt32)iLenOfArg);

            sbXml.WriteUtf16((Char)'<');
            sbXml.WriteUtf16(sTag);
            sbXml.WriteUtf16((Char)'>', '\r', '\n');

            // A null list writes an element with only its start and end tags.
            if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
            {
                foreach (var ii in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
                {
                    // Null entries are skipped, so writing and then parsing gives back a list of
                    // only the non-null items.
                    if (ii != null)
                    {
                        ii.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
#pragma warning restore CS1591 // Missing XML comment for externally visible type or member

        /// <summary>
        /// Create an object based on the string representation of this object
        /// </summary>
        /// <param name="sXml">String to deserialize to an object</param>
        /// <returns>The resulting deserialized ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES element </returns>
        public static ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
            {
                bool dummy;
                return FromXmlInternal(s, out dummy);
            }
        }

#pragma warning disable CS1591 // Missing XML comment for externally visible type or member
        internal static unsafe ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES elem = new ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES();
            bScanEndTag = true;
            // A '>' here keeps the flag true. Otherwise ScanRemainderOfStartTag reads the rest of
            // the tag, and its result decides whether children and an end tag follow.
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
                // Raises the shared depth and records the child tag name at that depth; the
                // decrement after the loop restores the caller's depth.
                s.m_iTagDepth++;
                s.m_aTagNames[s.m_iTagDepth] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";
                for (; ; )
                {
                    s.SkipWhitespaceAndComments();
                    // Requires 41 characters: the 40-character start tag compared below plus the
                    // character at offset 40 given to CheckEndSymbol.
                    s.CheckBufLength(41);
                    // start tag <ECUC-IMPLEMENTATION-CONFIGURATION-CLASS
                    char* p = s.m_sHTMLString + s.m_CurrentPos;
                    // Each long read covers four UTF-16 characters. The differences from the
                    // expected constants are OR-ed together, so the result is zero only when every
                    // chunk matches.
                    if (p[0] != '<' || p[1] != 'E' ||
                        (*(long*)(p + 1) - 18859188516225093L
                        | *(long*)(p + 5) - 22518328854118445L
                        | *(long*)(p + 9) - 19422104110039116L
                        | *(long*)(p + 13) - 23644177222074446L
                        | *(long*)(p + 17) - 12666708964606025L
                        | *(long*)(p + 21) - 19703583382372419L
                        | *(long*)(p + 25) - 23081313167147081L
                        | *(long*)(p + 29) - 22236836698259521L
                        | *(long*)(p + 33) - 21392385995767886L
                        | (long)(*(uint*)(p + 37) - 5439553u)
                        | (long)(uint)(p[39] - 83)) != 0L ||
                        !s.CheckEndSymbol(40))
                    {
                        // Any other token ends the list and stays unconsumed for the caller.
                        break;
                    }
                    s.m_CurrentPos += 40;
                    // The list is created on the first matching child only, which is why zero
                    // children leaves it null.
                    if (elem.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null)
                    {
                        elem.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();
                    }
                    // The child parser moves the shared scanner through the child; its flag tells
                    // whether a separate end tag must still be read here.
                    var lclvalue = ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXmlInternal(s, out bool dummy);
                    elem.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(lclvalue);
                    if (dummy)
                    {
                        // Requires 42 characters: '</', the 39-character name, and the next
                        // character tested afterwards.
                        s.CheckBufLength(42);
                        // end tag </ECUC-IMPLEMENTATION-CONFIGURATION-CLASS
                        p = s.m_sHTMLString + s.m_CurrentPos;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 18859188516225093L
                            | *(long*)(p + 6) - 22518328854118445L
                            | *(long*)(p + 10) - 19422104110039116L
                            | *(long*)(p + 14) - 23644177222074446L
                            | *(long*)(p + 18) - 12666708964606025L
                            | *(long*)(p + 22) - 19703583382372419L
                            | *(long*)(p + 26) - 23081313167147081L
                            | *(long*)(p + 30) - 22236836698259521L
                            | *(long*)(p + 34) - 21392385995767886L
                            | (long)(*(uint*)(p + 38) - 5439553u)
                            | (long)(uint)(p[40] - 83)) != 0L)
                        {
                            // Content that ends on some other tag is reported as an XML error
                            // naming the expected child element.
                            s.ThrowXMLException("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                        }

                        s.m_CurrentPos += 41;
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

                if (elem.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                {
                    elem.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
                }
                // Restores the depth raised before the loop, even when no child was found.
                s.m_iTagDepth--;
                s.SkipWhitespaceAndComments();
            }
            else
            {
                s.SkipWhitespaceAndComments();
            }
            return elem;
        }
    }
}
#pragma warning restore CS1591 // Missing XML comment for externally visible type or member
