/*
 * Maps one reference element to and from XML: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and the element's text. ToXml writes through
 * ToXml2, and FromXml reads through FromXml2 on an XmlStreamScanner. DEST is written as its name
 * from the sDest_TIME_BASE_RESOURCE__SUBTYPES_ENUM table and read back by matching against that
 * same table, so the enum value and the table position must stay in step. Parsing requires DEST,
 * rejects any repeated known attribute and skips unknown ones.
 */
using ValreRex.Xml.Dialects.File_TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF;
using System;

namespace ValreRex.ASLL
{
    public partial class TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF : ARRefBase
    {
        #region | Protected Member |
        #region | Rt |

        /// <summary>
        /// Enum value whose integer is used as an index into
        /// sDest_TIME_BASE_RESOURCE__SUBTYPES_ENUM, both for the length estimate and for the DEST
        /// text.
        /// </summary>
        protected TIME_BASE_RESOURCE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null means nothing is written between the start and end tags.
        /// </summary>
        protected string                            m_Value;

        #endregion

        #region | Ct |

        #endregion
        #endregion

        #region | Public Member |

        #region | Properties | 

        public TIME_BASE_RESOURCE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            // No range check here; ToXml2 writes DEST="" for a value outside the name table.
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        #endregion | Properties |

        #region | Call |

        /// <summary>
        /// Raises DevTools.g_nHierarchie by one on each call and ends the element with CR LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevTools.g_nHierarchie++;
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        #endregion | Call |

        #region | Hidden Call |

        internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nLength;
            // Size estimate passed to Length_Append before any text is added, built from sTag
            // twice, the DEST name and each non-null optional attribute. Example: a 22-character
            // tag, a 10-character DEST name and only an 8-character S gives 46 + 14 + 40 = 100;
            // the length of m_Value is not counted.
            nLength = 5 + sTag.Length + 8 + sDest_TIME_BASE_RESOURCE__SUBTYPES_ENUM[ (int)m_DEST ].Length + 1 +
                (m_S != null ? 5 + m_S.Length + 1 : 0) +
                (m_T != null ? 5 + m_T.Length + 1 : 0) +
                (m_BASE != null ? 8 + m_BASE.Length + 1 : 0) +
                (m_BLUEPRINT_VALUE != null ? 19 + m_BLUEPRINT_VALUE.Length + 1 : 0) +
                (m_INDEX != null ? 9 + m_INDEX.Length + 1 : 0) +
                3 + sTag.Length + 3 + 12;
            sbXml.Length_Append((uint)nLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if ( sType != "TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGTIME-BASE-RESOURCE-REF" )
            {
                sbXml.Append(" xsi:type=\"TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGTIME-BASE-RESOURCE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The unsigned cast makes a negative enum value fail this test as well, so only valid
            // table positions are looked up.
            if ( (UInt32) m_DEST < (UInt32) sDest_TIME_BASE_RESOURCE__SUBTYPES_ENUM.Length )
            {
                sbXml.Append((string) sDest_TIME_BASE_RESOURCE__SUBTYPES_ENUM[(UInt32) m_DEST]);

            }
            sbXml.Append('"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if ( m_S != null )
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }

            if ( m_T != null )
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null ) 
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }

            if ( m_BLUEPRINT_VALUE != null )
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');

            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');

            // The text is appended as given, with no change made by this method.
            if ( m_Value != null )
            {
                sbXml.Append(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Reads attributes until it reaches '&gt;' or '/&gt;', then reads the text and end tag
        /// when the scanner reports there is one. bScanEndTag tells the caller whether a text and
        /// end tag followed.
        /// </summary>
        internal static unsafe TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF FromXml2(
            global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF oVIT = new TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF();
            Boolean bDEST = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBASE = false;
            Boolean bBLUEPRINT_VALUE = false;
            Boolean bINDEX = false;

            while (true)
            {
                s.SkipWhiteSpaces();

                // 16 characters covers the longest prefix compared below, "BLUEPRINT-VALUE=".
                s.RequiredLength(16);
                // m_sActTag is set before each test so that a thrown XmlScanException names the
                // attribute being handled.
                s.m_sActTag = "DEST";
                // Only the name and '=' are compared and skipped, here 5 characters, which leaves
                // the position on the opening quote for the value reader.
                if (Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, "DEST=\"", 5))
                {
                    s.m_nPos += 5;
                    // A second DEST on the same element throws Enum1606; each other attribute
                    // below follows the same rule through its own flag.
                    if (bDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Enum1606, s.m_sActTag, s.m_nCurrentLine);
                    }
                    // The value is matched against the same name table ToXml2 writes from, and the
                    // result is cast back to the enum.
                    oVIT.m_DEST = (TIME_BASE_RESOURCE__SUBTYPES_ENUM) s.GetCscEnum(sDest_TIME_BASE_RESOURCE__SUBTYPES_ENUM, '"');
                    bDEST = true;
                }
                else
                {
                    s.m_sActTag = "S";
                    if (Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, "S=\"", 2))
                    {
                        s.m_nPos += 2;
                        if (bS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Enum1606, s.m_sActTag, s.m_nCurrentLine);
                        }
                        oVIT.m_S = s.GetString();
                        bS = true;
                    }
                    else
                    {
                        s.m_sActTag = "T";
                        if (Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, "T=\"", 2))
                        {
                            s.m_nPos += 2;
                            if (bT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Enum1606, s.m_sActTag, s.m_nCurrentLine);
                            }
                            oVIT.m_T = s.GetString();
                            bT = true;
                        }
                        else
                        {
                            s.m_sActTag = "BASE";
                            if (Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, "BASE=\"", 5))
                            {
                                s.m_nPos += 5;
                                if (bBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Enum1606, s.m_sActTag, s.m_nCurrentLine);
                                }
                                oVIT.m_BASE = s.GetString();
                                bBASE = true;
                            }
                            else
                            {
                                s.m_sActTag = "BLUEPRINT-VALUE";
                                if (Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, "BLUEPRINT-VALUE=\"", 16))
                                {
                                    s.m_nPos += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Enum1606, s.m_sActTag, s.m_nCurrentLine);
                                    }
                                    oVIT.m_BLUEPRINT_VALUE = s.GetString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sActTag = "INDEX";
                                    if (Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, "INDEX=\"", 6))
                                    {
                                        s.m_nPos += 6;
                                        if (bINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Enum1606, s.m_sActTag, s.m_nCurrentLine);
                                        }
                                        oVIT.m_INDEX = s.GetString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // Neither a known attribute nor the end of the start tag,
                                        // so SkipAttribute passes over it and the loop continues.
                                        if (Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, ">") ||
                                            Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, "/>"))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.SkipAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Cleared so later errors are not reported against the last attribute tried.
            s.m_sActTag = null;

            // DEST is the only required attribute; missing it throws Enum1608 with this element's
            // type name.
            if (!bDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Enum1608,
                    "TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGTIME-BASE-RESOURCE-REF", s.m_nCurrentLine);
            }
            bScanEndTag = true;
            // A plain '>' always means text and an end tag follow; otherwise ReadAnyEmptyTag
            // decides whether the element is closed already.
            if (Helper.IsEqualWordUnsafe(s.m_pString + s.m_nPos, ">"))
            {
                s.m_nPos++;
            }
            else
            {
                bScanEndTag = s.ReadAnyEmptyTag();
            }

            if (bScanEndTag)
            {
                String sValue = s.ScanValue();
                // The text returned by ScanValue is joined with whatever ScanEndTag returns and
                // stored as Value; for an empty element Value stays null.
                oVIT.m_Value = sValue + s.ScanEndTag();
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }
            
            
            
            return oVIT;
        }
        #endregion | Hidden Calls |
        /// <summary>
        /// Parses a whole string whose element is named "TIME-BASE-RESOURCE-REF" and raises
        /// DevTools.g_nHierarchie by one first. The scanner is disposed when parsing ends or
        /// throws, and the end-tag flag is discarded.
        /// </summary>
        public static new TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF FromXml(String sXml)
        {
            DevTools.g_nHierarchie++;
            using (global::Native.XmlStreamScanner s =
                new global::Native.XmlStreamScanner(sXml, "TIME-BASE-RESOURCE-REF", false))
            {
                Boolean bScanEndTag;
                return FromXml2(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Leaves DEST at the enum's default value and every string field null until set or parsed.
        /// </summary>
        public TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF ()
        {
        }

        #endregion

    }
}
