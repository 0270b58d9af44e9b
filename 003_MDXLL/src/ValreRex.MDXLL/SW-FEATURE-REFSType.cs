using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_FEATURE_REFSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class SW_FEATURE_REFSType
    {
        /// <summary>
        /// Xml attribute: S
        /// </summary>
        protected string m_S;

        /// <summary>
        /// Xml attribute: SI
        /// </summary>
        protected string m_SI;

        /// <summary>
        /// Xml attribute: T
        /// </summary>
        protected string m_T;

        /// <summary>
        /// Xml attribute: VIEW
        /// </summary>
        protected string m_VIEW;

        /// <summary>
        /// Xml element: SW-FEATURE-REF
        /// </summary>
        protected List<SW_FEATURE_REFType> m_SW_FEATURE_REF;

        /// <summary>
        /// Xml attribute: S
        /// </summary>
        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }

        /// <summary>
        /// Xml attribute: SI
        /// </summary>
        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        /// <summary>
        /// Xml attribute: T
        /// </summary>
        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }

        /// <summary>
        /// Xml attribute: VIEW
        /// </summary>
        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        /// <summary>
        /// Xml element: SW-FEATURE-REF
        /// </summary>
        public List<SW_FEATURE_REFType> SW_FEATURE_REF
        {
            get { return m_SW_FEATURE_REF; }
            set { m_SW_FEATURE_REF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter writer, string tag)
        {
            int estimatedLength = 5 + tag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 6 + (m_SI != null ? m_SI.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length << 3 : 0);
            writer.Reserve((uint)estimatedLength);
            writer.Append('<');
            writer.Append(tag);
            if (m_S != null)
            {
                writer.Append(" S=\"");
                writer.AppendEscaped(m_S);
                writer.Append('\"');
            }
            if (m_SI != null)
            {
                writer.Append(" SI=\"");
                writer.AppendEscaped(m_SI);
                writer.Append('\"');
            }
            if (m_T != null)
            {
                writer.Append(" T=\"");
                writer.AppendEscaped(m_T);
                writer.Append('\"');
            }
            if (m_VIEW != null)
            {
                writer.Append(" VIEW=\"");
                writer.AppendEscaped(m_VIEW);
                writer.Append('\"');
            }
            writer.Append('>', '\r', '\n');
            if (m_SW_FEATURE_REF != null)
            {
                foreach (SW_FEATURE_REFType item in m_SW_FEATURE_REF)
                {
                    if (item == null)
                        continue;
                    item.ToXml(writer, @"SW-FEATURE-REF");
                }
            }
            writer.AppendEndTag(tag);
        }

        public static SW_FEATURE_REFSType FromXml(string sXml)
        {
            XmlRuntime.Check();
            using (var scanner = new XmlScanner(sXml, @"SW-FEATURE-REFSType", false))
            {
                return ReadXml(scanner, out _);
            }
        }

        private static unsafe bool StartsWith(char* text, string expected)
        {
            for (int i = 0; i < expected.Length; i++)
            {
                if (text[i] != expected[i])
                    return false;
            }
            return true;
        }

        internal static unsafe SW_FEATURE_REFSType ReadXml(XmlScanner scanner, out bool bScanEndTag)
        {
            var result = new SW_FEATURE_REFSType();
            bool hasS = false;
            bool hasSI = false;
            bool hasVIEW = false;
            bool hasT = false;
            for (; ; )
            {
                scanner.SkipWhitespace();
                scanner.Reserve(5);
                scanner.CurrentName = "S";
                if (StartsWith(scanner.Buffer + scanner.Position, "S="))
                {
                    scanner.Position += 2;
                    if (hasS)
                        throw new XmlScanException(Error.Duplicate_attribute_or_element, "S", scanner.Location);
                    result.m_S = scanner.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    scanner.CurrentName = "SI";
                    if (StartsWith(scanner.Buffer + scanner.Position, "SI="))
                    {
                        scanner.Position += 3;
                        if (hasSI)
                            throw new XmlScanException(Error.Duplicate_attribute_or_element, "SI", scanner.Location);
                        result.m_SI = scanner.ReadAttributeValue();
                        hasSI = true;
                    }
                    else
                    {
                        scanner.CurrentName = "T";
                        if (StartsWith(scanner.Buffer + scanner.Position, "T="))
                        {
                            scanner.Position += 2;
                            if (hasT)
                                throw new XmlScanException(Error.Duplicate_attribute_or_element, "T", scanner.Location);
                            result.m_T = scanner.ReadAttributeValue();
                            hasT = true;
                        }
                        else
                        {
                            scanner.CurrentName = "VIEW";
                            if (StartsWith(scanner.Buffer + scanner.Position, "VIEW="))
                            {
                                scanner.Position += 5;
                                if (hasVIEW)
                                    throw new XmlScanException(Error.Duplicate_attribute_or_element, "VIEW", scanner.Location);
                                result.m_VIEW = scanner.ReadAttributeValue();
                                hasVIEW = true;
                            }
                            else
                            {
                                if (scanner.Buffer[scanner.Position] == '>' || scanner.Buffer[scanner.Position] == '/' && scanner.Buffer[scanner.Position + 1] == '>')
                                    break;
                                scanner.SkipAttribute();
                            }
                        }
                    }
                }
            }
            scanner.CurrentName = null;
            bScanEndTag = true;
            if (scanner.Buffer[scanner.Position] == '>')
                scanner.Position++;
            else
                bScanEndTag = scanner.ReadTagClose();
            if (bScanEndTag)
            {
                scanner.Depth++;
                scanner.ElementStack[scanner.Depth] = "SW-FEATURE-REF";
                for (; ; )
                {
                    scanner.SkipWhitespace();
                    scanner.Reserve(16);
                    if (!StartsWith(scanner.Buffer + scanner.Position, "<SW-FEATURE-REF") || !scanner.IsNameEnd(15))
                        break;
                    scanner.Position += 15;
                    if (result.m_SW_FEATURE_REF == null)
                        result.m_SW_FEATURE_REF = new List<SW_FEATURE_REFType>();
                    result.m_SW_FEATURE_REF.Add(SW_FEATURE_REFType.ReadXml(scanner, out bool childHasEndTag));
                    if (childHasEndTag)
                    {
                        scanner.Reserve(17);
                        if (!StartsWith(scanner.Buffer + scanner.Position, "</SW-FEATURE-REF"))
                            scanner.ThrowUnexpectedEndTag("SW-FEATURE-REF");
                        scanner.Position += 16;
                        if (scanner.Buffer[scanner.Position] == '>')
                            scanner.Position++;
                        else
                            scanner.ExpectTagEnd();
                    }
                }
                if (result.m_SW_FEATURE_REF != null)
                    result.m_SW_FEATURE_REF.TrimExcess();
                scanner.Depth--;
                scanner.SkipWhitespace();
            }
            else
                scanner.SkipWhitespace();
            return result;
        }
    }
}
