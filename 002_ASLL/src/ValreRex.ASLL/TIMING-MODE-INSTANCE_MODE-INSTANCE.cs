/*
 * Converts a MODE-INSTANCE element to and from XML text, where the element holds at most one of
 * two choice children: MODE-IN-BSW-INSTANCE-REF or MODE-IN-SWC-INSTANCE-REF. WriteXml writes the
 * open tag and then whichever child type m_Choice holds, if any, before closing the tag. ScanXml
 * works on the shared scanner position. It first checks each child tag in a fixed order, BSW then
 * SWC. Then it lets that child's own ScanXml parse the body, and it consumes the child's end tag
 * only when that parse reports one.
 */
using XmlTokenScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_MODE_INSTANCE_MODE_INSTANCE;
using System;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class TIMING_MODE_INSTANCEMODE_INSTANCE
{
    /// <summary>
    /// Holds either a MODE_IN_BSW_INSTANCE_REF or a MODE_IN_SWC_INSTANCE_REF; any other type, or
    /// null, makes WriteXml emit only the open and end tags.
    /// </summary>
    protected ARObjectBase m_Choice;

    public ARObjectBase Choice
    {
        get
        {
            return m_Choice;
        }
        set
        {
            m_Choice = value;
        }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        WriteXml(sbXml, sTag);

        sbXml.Append((char)13,(char)10);
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
        // Room for "<", ">", CR and LF around the tag name plus one spare; for "MODE-INSTANCE" (13
        // characters) this reserves 18.
        int nLen = sTag.Length + 5;
        
        // Append("<" + sTag + ">\r\n")
        sbXml.ReserveCapacity((uint)nLen);
        sbXml.Append((char)60);
        sbXml.Append(sTag);
        sbXml.Append((char)62,(char)13,(char)10);

        MODE_IN_BSW_INSTANCE_REF v1 = m_Choice as MODE_IN_BSW_INSTANCE_REF;
        if (v1 != null)
        {
            v1.ToXml(sbXml, "MODE-IN-BSW-INSTANCE-REF", "MODE-IN-BSW-INSTANCE-REF");
        }


        MODE_IN_SWC_INSTANCE_REF v2 = m_Choice as MODE_IN_SWC_INSTANCE_REF;
        if (v2 != null)
        {
            v2.ToXml(sbXml, "MODE-IN-SWC-INSTANCE-REF", "MODE-IN-SWC-INSTANCE-REF");
        }

        
        sbXml.AppendEndTag(sTag);
    }

    public static TIMING_MODE_INSTANCEMODE_INSTANCE FromXml(string sXml)
    {
        using ( XmlTokenScanner s = new XmlTokenScanner(sXml, "MODE-INSTANCE", false) )
        {
            bool bEndTag;
            return ScanXml(s, out bEndTag);
        }
    }

    internal static unsafe TIMING_MODE_INSTANCEMODE_INSTANCE ScanXml(XmlTokenScanner s, out bool bScanEndTag)
    {  
        TIMING_MODE_INSTANCEMODE_INSTANCE _this = new TIMING_MODE_INSTANCEMODE_INSTANCE();
        
        bScanEndTag = true;
        // A ">" here means the open tag ends directly and a body follows. Otherwise NextTag's
        // result becomes the flag that tells the caller whether to expect an end tag.
        if (s.pChars[s.pos] == '>')
        { s.pos++; }
        else bScanEndTag = s.NextTag();

        if (bScanEndTag)
        {
            s.Trim();
            ARObjectBase v1 = null;

            // --------- "+MODE-IN-BSW-INSTANCE-REF" ---------
            s.TagDepth++;
            s.TagStack[s.TagDepth] = "MODE-IN-BSW-INSTANCE-REF";
            // 26 is the 25-character token "<MODE-IN-BSW-INSTANCE-REF" plus the character at
            // offset 25 that IsNameEnd checks, so a longer tag name with the same prefix does not
            // match.
            s.Reserve(26);
            if (IsTokenAt(s.pChars + s.pos, "<MODE-IN-BSW-INSTANCE-REF") && s.IsNameEnd(25))
            {
                s.pos += 25;
                if (v1 != null)
                {
                    throw new XmlScanException(Error.Multi_choice, "MODE-IN-BSW-INSTANCE-REF", s.cTmpch);
                }
                bool __v1;
                v1 = MODE_IN_BSW_INSTANCE_REF.ScanXml(s, out __v1);
                // Only when the child reports a body is its end tag "</MODE-IN-BSW-INSTANCE-REF"
                // (26 characters) read; the trailing ">" is taken directly or left to ScanEndTag.
                if (__v1)
                {
                    s.Reserve(27);
                    if (!IsTokenAt(s.pChars + s.pos, "</MODE-IN-BSW-INSTANCE-REF"))
                    { s.ScanException("MODE-IN-BSW-INSTANCE-REF"); }
                    s.pos += 26;
                    if (s.pChars[s.pos] == '>')
                    {s.pos++;}
                    else s.ScanEndTag();
                }
            }
            // --------- "-MODE-IN-BSW-INSTANCE-REF" ---------
            s.TagDepth--;

            // --------- "+MODE-IN-SWC-INSTANCE-REF" ---------
            s.TagDepth++;
            s.TagStack[s.TagDepth] = "MODE-IN-SWC-INSTANCE-REF";
            s.Reserve(26);
            if (IsTokenAt(s.pChars + s.pos, "<MODE-IN-SWC-INSTANCE-REF") && s.IsNameEnd(25))
            {
                s.pos += 25;
                // Runs after the BSW block, so a document holding both children in that order
                // fails here with Multi_choice instead of silently keeping the second.
                if (v1 != null)
                {
                    throw new XmlScanException(Error.Multi_choice, "MODE-IN-SWC-INSTANCE-REF", s.cTmpch);
                }
                bool __v2;
                v1 = MODE_IN_SWC_INSTANCE_REF.ScanXml(s, out __v2);
                if (__v2)
                {
                    s.Reserve(27);
                    if (!IsTokenAt(s.pChars + s.pos, "</MODE-IN-SWC-INSTANCE-REF"))
                    { s.ScanException("MODE-IN-SWC-INSTANCE-REF"); }
                    s.pos += 26;
                    if (s.pChars[s.pos] == '>')
                    {s.pos++;}
                    else s.ScanEndTag();
                }
            }
            // --------- "-MODE-IN-SWC-INSTANCE-REF" ---------
            s.TagDepth--;

            // Stays null when neither child tag was found.
            _this.m_Choice = v1;
            s.Trim();
        }
        else
        {
            s.Trim();
        }
        return _this;
    }

    /// <summary>
    /// Compares sToken.Length characters starting at p without bounds checks, so callers first call
    /// Reserve with at least the token length.
    /// </summary>
    private static unsafe bool IsTokenAt(char* p, string sToken)
    {
        for (int i = 0; i < sToken.Length; i++)
        {
            if (p[i] != sToken[i]) return false;
        }
        return true;
    }
}
}
