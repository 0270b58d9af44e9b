using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_DEFAULT_VALUEType;
#pragma warning disable 162,168,219,649,693

namespace ValreRex.MDXLL
{

using System;
using ValreRex.Xml.Helper;

public class COMPU_DEFAULT_VALUEType {

    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected object m_Choice; // VF,V,VT

    public string S {
        get { return m_S; }
        set { m_S = value; }
    }
    public string SI {
        get { return m_SI; }
        set { m_SI = value; }
    }
    public string T {
        get { return m_T; }
        set { m_T = value; }
    }
    public string VIEW {
        get { return m_VIEW; }
        set { m_VIEW = value; }
    }
    public object Choice {
        get { return m_Choice; }
        set { m_Choice = value; }
    }

    public void ToXml (XmlStreamWriter sbXml, string sTag)
    {
        XmlRuntime.Check();

        WriteElement(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void WriteElement (XmlStreamWriter sbXml, string sTag)
    {
        int nCharsNeeded =
            5 + sTag.Length +
            5 + (m_S != null ? m_S.Length * 8 : 0) +
            6 + (m_SI != null ? m_SI.Length * 8 : 0) +
            5 + (m_T != null ? m_T.Length * 8 : 0) +
            8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);

        sbXml.Reserve((uint)nCharsNeeded);

        sbXml.Append('<');
        sbXml.Append(sTag);
        if (m_S != null) {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('\"');
        }
        if (m_SI != null) {
            sbXml.Append(" SI=\"");
            sbXml.AppendEscaped(m_SI);
            sbXml.Append('\"');
        }
        if (m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('\"');
        }
        if (m_VIEW != null) {
            sbXml.Append(" VIEW=\"");
            sbXml.AppendEscaped(m_VIEW);
            sbXml.Append('\"');
        }

        sbXml.Append('>', '\r', '\n');
        {
        VFType d_VF = m_Choice as VFType;
        if (d_VF != null) {
            d_VF.ToXml(sbXml, "VF");
        }
        else {
        VTType d_VT = m_Choice as VTType;
        if (d_VT != null) {
            d_VT.ToXml(sbXml, "VT");
        }
        else {
        VType d_V = m_Choice as VType;
        if (d_V != null) {
            d_V.ToXml(sbXml, "V");
        }
        }
        }
        }
        sbXml.AppendEndTag(sTag);
        return;
    }

    public static COMPU_DEFAULT_VALUEType FromXml (string sXml)
    {
        XmlRuntime.Check();
        using (XmlScanner scn = new XmlScanner(sXml, "COMPU-DEFAULT-VALUEType", false)) {
            bool bScanEndTag;
            return ReadElement(scn, out bScanEndTag);
        }
    }

    internal static unsafe COMPU_DEFAULT_VALUEType ReadElement (XmlScanner scn, out bool bScanEndTag)
    {
        COMPU_DEFAULT_VALUEType obj = new COMPU_DEFAULT_VALUEType();
        Boolean b_S = false;
        Boolean b_SI = false;
        Boolean b_T = false;
        Boolean b_VIEW = false;

        while (true) {
            scn.SkipWhitespace();
            scn.Reserve(5);
            scn.CurrentAttribute = "S";
            if (*(uint*)(scn.Buffer + (scn.Position << 1)) == 3997779) {
                scn.Position += 2;
                if (b_S) {
                    throw new XmlScanException(Error.DuplicateAttribute, "S", scn.Location);
                }
                obj.m_S = scn.ReadAttributeValue();
                b_S = true;
                continue;
            }
            scn.CurrentAttribute = "SI";
            if (*(uint*)(scn.Buffer + (scn.Position << 1)) == 4784211 && *(short*)(scn.Buffer + (scn.Position + 2 << 1)) == 61) {
                scn.Position += 3;
                if (b_SI) {
                    throw new XmlScanException(Error.DuplicateAttribute, "SI", scn.Location);
                }
                obj.m_SI = scn.ReadAttributeValue();
                b_SI = true;
                continue;
            }
            scn.CurrentAttribute = "T";
            if (*(uint*)(scn.Buffer + (scn.Position << 1)) == 3997780) {
                scn.Position += 2;
                if (b_T) {
                    throw new XmlScanException(Error.DuplicateAttribute, "T", scn.Location);
                }
                obj.m_T = scn.ReadAttributeValue();
                b_T = true;
                continue;
            }
            scn.CurrentAttribute = "VIEW";
            if (*(short*)(scn.Buffer + (scn.Position << 1)) == 86 && ((*(long*)(scn.Buffer + (scn.Position << 1)) - 24488619331354710L | (*(short*)(scn.Buffer + (scn.Position + 4 << 1)) - 61)) == 0)) {
                scn.Position += 5;
                if (b_VIEW) {
                    throw new XmlScanException(Error.DuplicateAttribute, "VIEW", scn.Location);
                }
                obj.m_VIEW = scn.ReadAttributeValue();
                b_VIEW = true;
                continue;
            }
            if (*(short*)(scn.Buffer + (scn.Position << 1)) == 62 || (*(short*)(scn.Buffer + (scn.Position << 1)) == 47 && *(short*)(scn.Buffer + (scn.Position + 1 << 1)) == 62)) {
                break;
            }
            scn.SkipUnknownAttribute();
        }

        scn.CurrentAttribute = null;
        bScanEndTag = true;
        if (*(short*)(scn.Buffer + (scn.Position << 1)) == 62) {
            scn.Position += 1;
        }
        else {
            bScanEndTag = scn.ScanTagClose();
        }
        if (bScanEndTag) {
            scn.SkipWhitespace();
            Object o_Choice = null;
            scn.Depth += 1;
            scn.TagStack[scn.Depth] = "VF";
            scn.Reserve(4);
            if (*(short*)(scn.Buffer + (scn.Position << 1)) == 60 && *(uint*)(scn.Buffer + (scn.Position + 1 << 1)) == 4587606 && scn.IsNameEnd(3)) {
                scn.Position += 3;
                if (o_Choice != null) {
                    throw new XmlScanException(Error.MultipleChoices, "VF", scn.Location);
                }
                bool bScanEndTag1;
                o_Choice = ValreRex.MDXLL.VFType.ReadElement(scn, out bScanEndTag1);
                if (bScanEndTag1) {
                    scn.Reserve(5);
                    if (*(uint*)(scn.Buffer + (scn.Position << 1)) != 3080252 || *(uint*)(scn.Buffer + (scn.Position + 2 << 1)) != 4587606) {
                        scn.EndTagMismatch("VF");
                    }
                    scn.Position += 4;
                    if (*(short*)(scn.Buffer + (scn.Position << 1)) == 62) {
                        scn.Position += 1;
                    }
                    else {
                        scn.SkipToTagEnd();
                    }
                }
            }
            scn.Depth -= 1;
            scn.Depth += 1;
            scn.TagStack[scn.Depth] = "VT";
            scn.Reserve(4);
            if (*(short*)(scn.Buffer + (scn.Position << 1)) == 60 && *(uint*)(scn.Buffer + (scn.Position + 1 << 1)) == 5505110 && scn.IsNameEnd(3)) {
                scn.Position += 3;
                if (o_Choice != null) {
                    throw new XmlScanException(Error.MultipleChoices, "VT", scn.Location);
                }
                bool bScanEndTag1;
                o_Choice = ValreRex.MDXLL.VTType.ReadElement(scn, out bScanEndTag1);
                if (bScanEndTag1) {
                    scn.Reserve(5);
                    if (*(uint*)(scn.Buffer + (scn.Position << 1)) != 3080252 || *(uint*)(scn.Buffer + (scn.Position + 2 << 1)) != 5505110) {
                        scn.EndTagMismatch("VT");
                    }
                    scn.Position += 4;
                    if (*(short*)(scn.Buffer + (scn.Position << 1)) == 62) {
                        scn.Position += 1;
                    }
                    else {
                        scn.SkipToTagEnd();
                    }
                }
            }
            scn.Depth -= 1;
            scn.Depth += 1;
            scn.TagStack[scn.Depth] = "V";
            scn.Reserve(3);
            if (*(short*)(scn.Buffer + (scn.Position << 1)) == 60 && *(short*)(scn.Buffer + (scn.Position + 1 << 1)) == 86 && scn.IsNameEnd(2)) {
                scn.Position += 2;
                if (o_Choice != null) {
                    throw new XmlScanException(Error.MultipleChoices, "V", scn.Location);
                }
                bool bScanEndTag1;
                o_Choice = ValreRex.MDXLL.VType.ReadElement(scn, out bScanEndTag1);
                if (bScanEndTag1) {
                    scn.Reserve(4);
                    if (*(uint*)(scn.Buffer + (scn.Position << 1)) != 3080252 || *(short*)(scn.Buffer + (scn.Position + 2 << 1)) != 86) {
                        scn.EndTagMismatch("V");
                    }
                    scn.Position += 3;
                    if (*(short*)(scn.Buffer + (scn.Position << 1)) == 62) {
                        scn.Position += 1;
                    }
                    else {
                        scn.SkipToTagEnd();
                    }
                }
            }
            scn.Depth -= 1;
            if (o_Choice == null) {
                throw new XmlScanException(Error.MissingChoice, "COMPU-DEFAULT-VALUEType", scn.Location);
            }
            obj.m_Choice = o_Choice;
            scn.SkipWhitespace();
        }
        else {
            scn.SkipWhitespace();
        }
        return obj;
    }
}
}
