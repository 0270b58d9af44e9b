/*
 * Reads and writes a reference element whose DEST attribute holds a
 * COMMUNICATION_CONNECTOR__SUBTYPES_ENUM value and whose text content is kept in Value. ToXml
 * calls nms2, which passes the DEST literal on every call and the S, T, BASE, BLUEPRINT-VALUE and
 * INDEX values only when non-null, followed by Value and the tag. FromXml(string) builds a scanner
 * and hands it to nmu. nmu tries each attribute name in turn in a loop, throws when one repeats or
 * when DEST never appears, and then sets Value from the content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTORREF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF : ARRefBase
    {
        /// <summary>
        /// Cast to int to index EnumNames.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM when written, and
        /// set by nmu from the result of s.d over that same name array.
        /// </summary>
        protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// When null, nms2 passes no content. After nmu reads content it is non-null, since
        /// string.Concat treats null parts as empty.
        /// </summary>
        protected string m_Value;

        public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            nms2(sbXml, sTag, sType);
            // nms2 ends with sbXml.X(sTag), so this extra pair of characters is passed only on the
            // ToXml path.
            sbXml.C('\r', '\n');
        }

        internal void nms2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sum for sbXml.L, cast to uint: fixed amounts, plus 8 per character of each non-null
            // optional attribute, plus sTag's length once; m_Value is not counted. For sTag
            // "COMMUNICATION-CONNECTOR-REF" (27 characters) with all optional attributes null it
            // is 27+5+8+36+5+5+8+19+9+57+12 = 191.
            int iTextLength = sTag.Length + 5 + 8 + 36 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 57 + 12;

            sbXml.L((uint)iTextLength);
            sbXml.C('<');
            sbXml.C(sTag);
            // The xsi:type literal is passed only when sType differs from this class's own type
            // name.
            if (sType != "USER-DEFINED-GLOBAL-TIME-SLAVECOMMUNICATION-CONNECTOR-REF")
                sbXml.C(" xsi:type=\"USER-DEFINED-GLOBAL-TIME-SLAVECOMMUNICATION-CONNECTOR-REF\"");//XSD-Name
            sbXml.C(" DEST=\"");
            // The cast value is checked against 8 before it indexes EnumNames. For values of 8 or
            // more the SC call is skipped, while the DEST literal before it and the quote after it
            // are passed either way.
            if ((int)m_DEST < 8)
                sbXml.SC(EnumNames.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.C('"');
            // S, T, BASE, BLUEPRINT-VALUE and INDEX each take the same three calls, and only when
            // non-null.
            if (m_S != null)
            {
                sbXml.C(" S=\"");
                sbXml.V(m_S);
                sbXml.C('"');
            }
            if (m_T != null)
            {
                sbXml.C(" T=\"");
                sbXml.V(m_T);
                sbXml.C('"');
            }
            if (m_BASE != null)
            {
                sbXml.C(" BASE=\"");
                sbXml.V(m_BASE);
                sbXml.C('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.C(" BLUEPRINT-VALUE=\"");
                sbXml.V(m_BLUEPRINT_VALUE);
                sbXml.C('"');
            }
            if (m_INDEX != null)
            {
                sbXml.C(" INDEX=\"");
                sbXml.V(m_INDEX);
                sbXml.C('"');
            }
            sbXml.C('>');
            // With m_Value null, nothing is passed between the '>' call and X.
            if (m_Value != null)
                sbXml.V(m_Value);
            sbXml.X(sTag);
        }

        public static USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is told to expect "COMMUNICATION-CONNECTOR-REF", not the longer xsi type
            // name, and is disposed when nmu returns or throws; the end-tag flag is dropped.
            using (XmlScanner s = new XmlScanner(sXml, "COMMUNICATION-CONNECTOR-REF", false))
            {
                return nmu(s, out bool bScanEndTag);
            }
        }

        internal static USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF nmu(XmlScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF o = new USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF();
            // One flag per attribute lets a repeat be rejected with TP_SXE29; __DEST is also
            // checked after the loop.
            bool __DEST = false;
            bool __S = false;
            bool __T = false;
            bool __BASE = false;
            bool __BLUEPRINT_VALUE = false;
            bool __INDEX = false;
            for (; ; )
            {
                s.s(); //To prevent unnecessary internal scans.
                // 16 matches the longest branch, BLUEPRINT-VALUE, which checks offsets 0 to 15.
                s.L(16); // minLength + 1; maxLength + 1
                s.F = "DEST";
                // Each branch runs s.c on every offset of its name, in a mixed order, and && stops
                // at the first false result. When all hold, s.i grows by the number of offsets
                // checked (5 here, offsets 0 to 4).
                if (s.c(1, 69/*E*/) && s.c(4, 61) && s.c(2, 83) && s.c(3, 84) && s.c(0, 68))
                {
                    s.i += 5;
                    if (__DEST)
                        throw new XmlScanException(Error.TP_SXE29, "DEST", s.S);
                    // DEST's value comes from s.d, given the enum's name array, and is cast back
                    // to the enum.
                    o.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.d(EnumNames.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM);
                    __DEST = true;
                }
                else
                {
                    s.F = "S";
                    if (s.c(0, 83/*S*/) && s.c(1, 61))
                    {
                        s.i += 2;
                        if (__S)
                            throw new XmlScanException(Error.TP_SXE29, "S", s.S);
                        o.m_S = s.g();
                        __S = true;
                    }
                    else
                    {
                        s.F = "T";
                        if (s.c(0, 84/*T*/) && s.c(1, 61))
                        {
                            s.i += 2;
                            if (__T)
                                throw new XmlScanException(Error.TP_SXE29, "T", s.S);
                            o.m_T = s.g();
                            __T = true;
                        }
                        else
                        {
                            s.F = "BASE";
                            if (s.c(1, 65) && s.c(0, 66/*B*/) && s.c(2, 83) && s.c(3, 69) && s.c(4, 61))
                            {
                                s.i += 5;
                                if (__BASE)
                                    throw new XmlScanException(Error.TP_SXE29, "BASE", s.S);
                                o.m_BASE = s.g();
                                __BASE = true;
                            }
                            else
                            {
                                s.F = "BLUEPRINT-VALUE";
                                if (s.c(1, 76) && s.c(0, 66/*B*/) && s.c(2, 85) && s.c(3, 69) && s.c(4, 80) && s.c(5, 82) && s.c(6, 73) && s.c(7, 78) && s.c(8, 84) && s.c(9, 45) && s.c(10, 86/*V*/) && s.c(11, 65) && s.c(12, 76) && s.c(13, 85) && s.c(14, 69) && s.c(15, 61))
                                {
                                    s.i += 16;
                                    if (__BLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.TP_SXE29, "BLUEPRINT-VALUE", s.S);
                                    o.m_BLUEPRINT_VALUE = s.g();
                                    __BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.F = "INDEX";
                                    if (s.c(1, 78) && s.c(0, 73/*I*/) && s.c(2, 68) && s.c(3, 69) && s.c(4, 88) && s.c(5, 61))
                                    {
                                        s.i += 6;
                                        if (__INDEX)
                                            throw new XmlScanException(Error.TP_SXE29, "INDEX", s.S);
                                        o.m_INDEX = s.g();
                                        __INDEX = true;
                                    }
                                    else if (s.c(62) || s.c(47) && s.c(1, 62))
                                        break;
                                    else
                                        s._();
                                }
                            }
                        }
                    }
                }
            }
            s.F = null;
            // After the loop, DEST must have been seen. Without it TP_SXE8 is thrown, naming the
            // xsi type, even when every other attribute was read.
            if (!__DEST)
                throw new XmlScanException(Error.TP_SXE8, "USER-DEFINED-GLOBAL-TIME-SLAVECOMMUNICATION-CONNECTOR-REF", s.S);
            bScanEndTag = true;
            // bScanEndTag stays true when s.c(62) holds, and s.i then moves by one; otherwise
            // s.N() supplies the flag.
            if (s.c(62))
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.N();
            }

            if (bScanEndTag)
            {
                // Value is the strings from s.T() and s.M() joined. It is set only when
                // bScanEndTag is true and stays null otherwise; s.s() runs in both branches.
                string oValueZ0 = s.T();
                o.m_Value = string.Concat(oValueZ0, s.M());
                s.s();
            }
            else
            {
                s.s();
            }
            return o;
        }
    }
}
