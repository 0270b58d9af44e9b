using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_SCALE_CONSTANT_CONTENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

    /// <summary>
    /// COMPU_SCALE_CONSTANT_CONTENTS
    /// </summary>
    public class COMPU_SCALE_CONSTANT_CONTENTS : ARObjectBase
    {
        protected COMPU_CONST m_COMPU_CONST;
        public COMPU_CONST COMPU_CONST
        {
            get
            {
                return m_COMPU_CONST;
            }
            set
            {
                m_COMPU_CONST = value;
            }
        }

        /// <summary>
        /// Generate an Xml representation of object COMPU_SCALE_CONSTANT_CONTENTS.<br />         
        /// </summary>
        /// <param name="sbXml">Stream where generated Xml is output to.</param>
        /// <param name="sTag">Name of the Xml tag, to which this object is to be referenced.</param>
        /// <param name="sType">Name of the Xml data type, corresponding to this object.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            WriteXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Generate an Xml representation of object COMPU_SCALE_CONSTANT_CONTENTS.<br />
        /// This version is intended for internal and high performance use only!<br />
        /// </summary>
        /// <param name="sbXml">Stream where generated Xml is output to.</param>
        /// <param name="sTag">Name of the Xml tag, to which this object is to be referenced.</param>
        /// <param name="sType">Name of the Xml data type, corresponding to this object.</param>
        internal unsafe void WriteXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iXmlLen = 5 + sTag.Length
                + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 29 + 12;
            sbXml.EnsureCapacity(((uint)iXmlLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "COMPU-SCALE-CONSTANT-CONTENTS")
            {
                sbXml.Append(" xsi:type=\"COMPU-SCALE-CONSTANT-CONTENTS\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_COMPU_CONST != null)
            {
                m_COMPU_CONST.ToXml(sbXml, "COMPU-CONST", "COMPU-CONST");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Generate an instance of this object &lt;COMPU-SCALE-CONSTANT-CONTENTS&gt;, from its Xml representation.<br />         
        /// </summary>
        /// <param name="sXml">Xml representation of object COMPU_SCALE_CONSTANT_CONTENTS.</param>
        /// <returns>
        /// A new instance of object COMPU_SCALE_CONSTANT_CONTENTS.
        /// </returns>
        public static COMPU_SCALE_CONSTANT_CONTENTS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner r = new XmlScanner(sXml, "COMPU-SCALE-CONSTANT-CONTENTS", false))
            {
                bool __bScanEndTag;
                return ParseXml(r, out __bScanEndTag);
            }
        }

        /// <summary>
        /// Generate an instance of this object &lt;COMPU-SCALE-CONSTANT-CONTENTS&gt;, from its Xml representation.<br />
        /// This version is intended for internal and high performance use only!<br />
        /// </summary>
        /// <param name="s">Xml scanner to read the string from.</param>
        /// <param name="bScanEndTag">Set when the element has content and an end tag.</param>
        /// <returns>
        /// A new instance of object COMPU_SCALE_CONSTANT_CONTENTS.
        /// </returns>
        internal static unsafe COMPU_SCALE_CONSTANT_CONTENTS ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            COMPU_SCALE_CONSTANT_CONTENTS X = new COMPU_SCALE_CONSTANT_CONTENTS();
            bool __bStat_S = false;
            bool __bStat_T = false;
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureCapacity(2);
                s.CurrentAttribute = "S";
                if (*(uint*)((ushort*)s.Buffer + s.Position) == 3997779u)
                {
                    s.Position += 2u;
                    if (__bStat_S)
                    {
                        throw (new XmlScanException(Error.XMLERR_Duplicate, "S", s.Location));
                    }
                    X.m_S = s.ReadAttributeValue();
                    __bStat_S = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((ushort*)s.Buffer + s.Position) == 3997780u)
                    {
                        s.Position += 2u;
                        if (__bStat_T)
                        {
                            throw (new XmlScanException(Error.XMLERR_Duplicate, "T", s.Location));
                        }
                        X.m_T = s.ReadAttributeValue();
                        __bStat_T = true;
                    }
                    else
                    {
                        if (*((ushort*)s.Buffer + s.Position) == 62 || *((ushort*)s.Buffer + s.Position) == 47 && *((ushort*)s.Buffer + s.Position + 1u) == 62)
                        {
                            break;
                        }
                        s.SkipUnknownAttribute();
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (*((ushort*)s.Buffer + s.Position) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ReadAttributesEnd();
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "COMPU-CONST";
                s.EnsureCapacity(13);
                if (*((ushort*)s.Buffer + s.Position) == 60 && *((ushort*)s.Buffer + s.Position + 1u) == 67 && (*(long*)((ushort*)s.Buffer + s.Position + 1u) - 22518328854511683L | *(long*)((ushort*)s.Buffer + s.Position + 5u) - 22236810925899861L | (long)(ulong)(*(uint*)((ushort*)s.Buffer + s.Position + 9u) - 5439566u) | (long)(ulong)(uint)(*((ushort*)s.Buffer + s.Position + 11u) - 84)) == 0L && s.IsNameTerminated(12u))
                {
                    s.Position += 12u;
                    bool __bScanEndTag;
                    X.m_COMPU_CONST = COMPU_CONST.ParseXml(s, out __bScanEndTag);
                    if (__bScanEndTag)
                    {
                        s.EnsureCapacity(14);
                        if (((long)(ulong)(*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2u) - 22518328854511683L | *(long*)((ushort*)s.Buffer + s.Position + 6u) - 22236810925899861L | (long)(ulong)(*(uint*)((ushort*)s.Buffer + s.Position + 10u) - 5439566u) | (long)(ulong)(uint)(*((ushort*)s.Buffer + s.Position + 12u) - 84)) != 0L)
                        {
                            s.ThrowEndTagMismatch("COMPU-CONST");
                        }
                        s.Position += 13u;
                        if (*((ushort*)s.Buffer + s.Position) == 62)
                            ++s.Position;
                        else
                        {
                            s.ReadEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return X;
        }

        public COMPU_SCALE_CONSTANT_CONTENTS()
        {
        }
    }

    /// <summary>
    /// COMPU_SCALE_RATIONAL_FORMULA
    /// </summary>
    public class COMPU_SCALE_RATIONAL_FORMULA : ARObjectBase
    {
        protected COMPU_RATIONAL_COEFFS m_COMPU_RATIONAL_COEFFS;
        public COMPU_RATIONAL_COEFFS COMPU_RATIONAL_COEFFS
        {
            get
            {
                return m_COMPU_RATIONAL_COEFFS;
            }
            set
            {
                m_COMPU_RATIONAL_COEFFS = value;
            }
        }

        /// <summary>
        /// Generate an Xml representation of object COMPU_SCALE_RATIONAL_FORMULA.<br />         
        /// </summary>
        /// <param name="sbXml">Stream where generated Xml is output to.</param>
        /// <param name="sTag">Name of the Xml tag, to which this object is to be referenced.</param>
        /// <param name="sType">Name of the Xml data type, corresponding to this object.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            WriteXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Generate an Xml representation of object COMPU_SCALE_RATIONAL_FORMULA.<br />
        /// This version is intended for internal and high performance use only!<br />
        /// </summary>
        /// <param name="sbXml">Stream where generated Xml is output to.</param>
        /// <param name="sTag">Name of the Xml tag, to which this object is to be referenced.</param>
        /// <param name="sType">Name of the Xml data type, corresponding to this object.</param>
        internal unsafe void WriteXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iXmlLen = 5 + sTag.Length
                + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 28 + 12;
            sbXml.EnsureCapacity(((uint)iXmlLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "COMPU-SCALE-RATIONAL-FORMULA")
            {
                sbXml.Append(" xsi:type=\"COMPU-SCALE-RATIONAL-FORMULA\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_COMPU_RATIONAL_COEFFS != null)
            {
                m_COMPU_RATIONAL_COEFFS.ToXml(sbXml, "COMPU-RATIONAL-COEFFS", "COMPU-RATIONAL-COEFFS");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Generate an instance of this object &lt;COMPU-SCALE-RATIONAL-FORMULA&gt;, from its Xml representation.<br />         
        /// </summary>
        /// <param name="sXml">Xml representation of object COMPU_SCALE_RATIONAL_FORMULA.</param>
        /// <returns>
        /// A new instance of object COMPU_SCALE_RATIONAL_FORMULA.
        /// </returns>
        public static COMPU_SCALE_RATIONAL_FORMULA FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner r = new XmlScanner(sXml, "COMPU-SCALE-RATIONAL-FORMULA", false))
            {
                bool __bScanEndTag;
                return ParseXml(r, out __bScanEndTag);
            }
        }

        /// <summary>
        /// Generate an instance of this object &lt;COMPU-SCALE-RATIONAL-FORMULA&gt;, from its Xml representation.<br />
        /// This version is intended for internal and high performance use only!<br />
        /// </summary>
        /// <param name="s">Xml scanner to read the string from.</param>
        /// <param name="bScanEndTag">Set when the element has content and an end tag.</param>
        /// <returns>
        /// A new instance of object COMPU_SCALE_RATIONAL_FORMULA.
        /// </returns>
        internal static unsafe COMPU_SCALE_RATIONAL_FORMULA ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            COMPU_SCALE_RATIONAL_FORMULA X = new COMPU_SCALE_RATIONAL_FORMULA();
            bool __bStat_S = false;
            bool __bStat_T = false;
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureCapacity(2);
                s.CurrentAttribute = "S";
                if (*(uint*)((ushort*)s.Buffer + s.Position) == 3997779u)
                {
                    s.Position += 2u;
                    if (__bStat_S)
                    {
                        throw (new XmlScanException(Error.XMLERR_Duplicate, "S", s.Location));
                    }
                    X.m_S = s.ReadAttributeValue();
                    __bStat_S = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((ushort*)s.Buffer + s.Position) == 3997780u)
                    {
                        s.Position += 2u;
                        if (__bStat_T)
                        {
                            throw (new XmlScanException(Error.XMLERR_Duplicate, "T", s.Location));
                        }
                        X.m_T = s.ReadAttributeValue();
                        __bStat_T = true;
                    }
                    else
                    {
                        if (*((ushort*)s.Buffer + s.Position) == 62 || *((ushort*)s.Buffer + s.Position) == 47 && *((ushort*)s.Buffer + s.Position + 1u) == 62)
                        {
                            break;
                        }
                        s.SkipUnknownAttribute();
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (*((ushort*)s.Buffer + s.Position) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ReadAttributesEnd();
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "COMPU-RATIONAL-COEFFS";
                s.EnsureCapacity(23);
                if (*((ushort*)s.Buffer + s.Position) == 60 && *((ushort*)s.Buffer + s.Position + 1u) == 67 && (*(long*)((ushort*)s.Buffer + s.Position + 1u) - 22518328854511683L | *(long*)((ushort*)s.Buffer + s.Position + 5u) - 18296225676460117L | *(long*)((ushort*)s.Buffer + s.Position + 9u) - 21955387490631764L | *(long*)((ushort*)s.Buffer + s.Position + 13u) - 18859016718123073L | *(long*)((ushort*)s.Buffer + s.Position + 17u) - 19703549021978703L | (long)(ulong)(uint)(*((ushort*)s.Buffer + s.Position + 21u) - 83)) == 0L && s.IsNameTerminated(22u))
                {
                    s.Position += 22u;
                    bool __bScanEndTag;
                    X.m_COMPU_RATIONAL_COEFFS = COMPU_RATIONAL_COEFFS.ParseXml(s, out __bScanEndTag);
                    if (__bScanEndTag)
                    {
                        s.EnsureCapacity(24);
                        if (((long)(ulong)(*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2u) - 22518328854511683L | *(long*)((ushort*)s.Buffer + s.Position + 6u) - 18296225676460117L | *(long*)((ushort*)s.Buffer + s.Position + 10u) - 21955387490631764L | *(long*)((ushort*)s.Buffer + s.Position + 14u) - 18859016718123073L | *(long*)((ushort*)s.Buffer + s.Position + 18u) - 19703549021978703L | (long)(ulong)(uint)(*((ushort*)s.Buffer + s.Position + 22u) - 83)) != 0L)
                        {
                            s.ThrowEndTagMismatch("COMPU-RATIONAL-COEFFS");
                        }
                        s.Position += 23u;
                        if (*((ushort*)s.Buffer + s.Position) == 62)
                            ++s.Position;
                        else
                        {
                            s.ReadEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return X;
        }

        public COMPU_SCALE_RATIONAL_FORMULA()
        {
        }
    }

    /// <summary>
    /// COMPU_SCALES
    /// </summary>
    public partial class COMPU_SCALESCOMPU_SCALES
    {
        protected List<COMPU_SCALE> m_COMPU_SCALE;
        public List<COMPU_SCALE> COMPU_SCALE
        {
            get
            {
                return m_COMPU_SCALE;
            }
            set
            {
                m_COMPU_SCALE = value;
            }
        }

        /// <summary>
        /// Generate an Xml representation of object COMPU_SCALESCOMPU_SCALES.<br />         
        /// </summary>
        /// <param name="sbXml">Stream where generated Xml is output to.</param>
        /// <param name="sTag">Name of the Xml tag, to which this object is to be referenced.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            WriteXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Generate an Xml representation of object COMPU_SCALESCOMPU_SCALES.<br />
        /// This version is intended for internal and high performance use only!<br />
        /// </summary>
        /// <param name="sbXml">Stream where generated Xml is output to.</param>
        /// <param name="sTag">Name of the Xml tag, to which this object is to be referenced.</param>
        internal unsafe void WriteXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iXmlLen = 5 + sTag.Length;
            sbXml.EnsureCapacity(((uint)iXmlLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_COMPU_SCALE != null)
            {
                foreach (var item in m_COMPU_SCALE)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "COMPU-SCALE", "COMPU-SCALE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Generate an instance of this object &lt;COMPU-SCALES&gt;, from its Xml representation.<br />         
        /// </summary>
        /// <param name="sXml">Xml representation of object COMPU_SCALESCOMPU_SCALES.</param>
        /// <returns>
        /// A new instance of object COMPU_SCALESCOMPU_SCALES.
        /// </returns>
        public static COMPU_SCALESCOMPU_SCALES FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner r = new XmlScanner(sXml, "COMPU-SCALES", false))
            {
                bool __bScanEndTag;
                return ParseXml(r, out __bScanEndTag);
            }
        }

        /// <summary>
        /// Generate an instance of this object &lt;COMPU-SCALES&gt;, from its Xml representation.<br />
        /// This version is intended for internal and high performance use only!<br />
        /// </summary>
        /// <param name="s">Xml scanner to read the string from.</param>
        /// <param name="bScanEndTag">Set when the element has content and an end tag.</param>
        /// <returns>
        /// A new instance of object COMPU_SCALESCOMPU_SCALES.
        /// </returns>
        internal static unsafe COMPU_SCALESCOMPU_SCALES ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            COMPU_SCALESCOMPU_SCALES X = new COMPU_SCALESCOMPU_SCALES();
            bScanEndTag = true;
            if (*((ushort*)s.Buffer + s.Position) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ReadTagEnd();
            if (bScanEndTag)
            {
                s.Depth++;
                s.TagStack[s.Depth] = "COMPU-SCALE";
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(13);
                    if (*((ushort*)s.Buffer + s.Position) != 60 || *((ushort*)s.Buffer + s.Position + 1u) != 67 || (*(long*)((ushort*)s.Buffer + s.Position + 1u) - 22518328854511683L | *(long*)((ushort*)s.Buffer + s.Position + 5u) - 18859179924848725L | (long)(ulong)(*(uint*)((ushort*)s.Buffer + s.Position + 9u) - 4980801u) | (long)(ulong)(uint)(*((ushort*)s.Buffer + s.Position + 11u) - 69)) != 0L || !s.IsNameTerminated(12u))
                    {
                        break;
                    }
                    s.Position += 12u;
                    if (X.m_COMPU_SCALE == null)
                    {
                        X.m_COMPU_SCALE = new List<COMPU_SCALE>();
                    }
                    bool __bScanEndTag;
                    X.m_COMPU_SCALE.Add(ValreRex.ASLL.COMPU_SCALE.ParseXml(s, out __bScanEndTag));
                    if (__bScanEndTag)
                    {
                        s.EnsureCapacity(14);
                        if (((long)(ulong)(*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2u) - 22518328854511683L | *(long*)((ushort*)s.Buffer + s.Position + 6u) - 18859179924848725L | (long)(ulong)(*(uint*)((ushort*)s.Buffer + s.Position + 10u) - 4980801u) | (long)(ulong)(uint)(*((ushort*)s.Buffer + s.Position + 12u) - 69)) != 0L)
                        {
                            s.ThrowEndTagMismatch("COMPU-SCALE");
                        }
                        s.Position += 13u;
                        if (*((ushort*)s.Buffer + s.Position) == 62)
                            ++s.Position;
                        else
                        {
                            s.ReadEndTagClose();
                        }
                    }
                }
                if (X.m_COMPU_SCALE != null)
                {
                    X.m_COMPU_SCALE.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return X;
        }

        public COMPU_SCALESCOMPU_SCALES()
        {
        }
    }

}
