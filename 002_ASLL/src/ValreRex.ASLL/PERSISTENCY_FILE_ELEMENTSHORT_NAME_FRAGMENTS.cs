using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex;
/// <summary>
/// 
///This templates specifies the content of the file containing the short fragment names used in the extended AUTOSAR names (this file is used to minimize the overall size of AUTOSAR names in definition files similar to the short URI names on the internet). The referenced namespaces shall not be used for the default naming scheme.
/// </summary>
namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Holds the parsed fragments in document order; it stays null when no fragment element was
        /// read, and the writer treats null like an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Writes the whole element through WriteXml, then adds a CRLF after its closing tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The margin is five characters plus the tag length, so a 20-character tag such as
            // SHORT-NAME-FRAGMENTS passes 25 to MemMargin before the opening tag and its CRLF are
            // appended.
            int nLen = 5 + sTag.Length;

            sbXml.MemMargin((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            // A null list writes only the opening and closing tags, and so does an empty list.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT c_SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so reading the output back yields fewer items than
                    // the list held.
                    if (c_SHORT_NAME_FRAGMENT != null)
                    {
                        c_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }


            sbXml.AppendEndTag(sTag);
        }




        /// <summary>
        /// Create a PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS object from a XML string.
        /// </summary>
        public static PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is bound to the root tag name and is disposed after parsing; the end-tag
            // flag from the parse is not used here.
            using (global::Native.XmlStreamScanner splxr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))

            {
                bool l_bScanTagType;
                return PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSFromXml(splxr, out l_bScanTagType);
            }
        }

        internal unsafe static PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSobj = new PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS();

            // Tags
            bScanEndTag = true;
            // A '>' right after the tag name means child content follows; otherwise ScanToEndTag
            // consumes the rest of the tag and its result decides whether children are read at
            // all.
            if ((s.sp[s.nSP]) == (char)('>'))
            {
                s.nSP++;
            }
            else
            {
                bScanEndTag = s.ScanToEndTag();
            }




            if (bScanEndTag)
            {
                bool l_bScanTagType;

                // Pushes the expected child tag onto the SP1 stack, where the scanner's error
                // calls can see it; the pop after the loop keeps the stack balanced.
                s.SP1Pos++;
                s.SP1[s.SP1Pos] = "SHORT-NAME-FRAGMENT";
                while ((true))
                {
                    // SHORT-NAME-FRAGMENT
                    s.ScanWhiteSpace();
                    // Twenty characters of "<SHORT-NAME-FRAGMENT" are compared below, so the
                    // margin is requested before any index past nSP is read.
                    s.MemMargin(21);
                    if ((s.sp[s.nSP]) == '<' && (s.sp[s.nSP + 1]) == 'S' && (s.sp[s.nSP + 2]) == 'H' && (s.sp[s.nSP + 3]) == 'O'
                        && (s.sp[s.nSP + 4]) == 'R' && (s.sp[s.nSP + 5]) == 'T' && (s.sp[s.nSP + 6]) == '-' && (s.sp[s.nSP + 7]) == 'N'
                        && (s.sp[s.nSP + 8]) == 'A' && (s.sp[s.nSP + 9]) == 'M' && (s.sp[s.nSP + 10]) == 'E' && (s.sp[s.nSP + 11]) == '-'
                        && (s.sp[s.nSP + 12]) == 'F' && (s.sp[s.nSP + 13]) == 'R' && (s.sp[s.nSP + 14]) == 'A' && (s.sp[s.nSP + 15]) == 'G'
                        && (s.sp[s.nSP + 16]) == 'M' && (s.sp[s.nSP + 17]) == 'E' && (s.sp[s.nSP + 18]) == 'N' && (s.sp[s.nSP + 19]) == 'T'
                        && s.MemMarginOk(20))
                    {
                        // Skips the 20 matched characters so the child parser starts at its
                        // attributes or its '>'.
                        s.nSP += 20;
                        // The list is created only on the first match, so an element with no
                        // fragments keeps a null list.
                        if (PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSobj.m_SHORT_NAME_FRAGMENT == null)
                            PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSobj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSobj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.short_name_fragmentFromXml(s, out l_bScanTagType));

                        // A true flag means the child had content and left its closing tag for
                        // this loop to consume.
                        if (l_bScanTagType)
                        {
                            s.MemMargin(22);
                            // Checks the 21 characters of "</SHORT-NAME-FRAGMENT"; any mismatch
                            // goes to StackError with the expected tag name.
                            if ((s.sp[s.nSP]) != '<' || (s.sp[s.nSP + 1]) != '/' || (s.sp[s.nSP + 2]) != 'S' || (s.sp[s.nSP + 3]) != 'H'
                                || (s.sp[s.nSP + 4]) != 'O' || (s.sp[s.nSP + 5]) != 'R' || (s.sp[s.nSP + 6]) != 'T' || (s.sp[s.nSP + 7]) != '-'
                                || (s.sp[s.nSP + 8]) != 'N' || (s.sp[s.nSP + 9]) != 'A' || (s.sp[s.nSP + 10]) != 'M' || (s.sp[s.nSP + 11]) != 'E'
                                || (s.sp[s.nSP + 12]) != '-' || (s.sp[s.nSP + 13]) != 'F' || (s.sp[s.nSP + 14]) != 'R' || (s.sp[s.nSP + 15]) != 'A'
                                || (s.sp[s.nSP + 16]) != 'G' || (s.sp[s.nSP + 17]) != 'M' || (s.sp[s.nSP + 18]) != 'E' || (s.sp[s.nSP + 19]) != 'N'
                                || (s.sp[s.nSP + 20]) != 'T')
                                s.StackError("SHORT-NAME-FRAGMENT");

                            s.nSP += 21;
                            // A '>' right after the name closes the tag; otherwise StackTagEnd
                            // handles what follows.
                            if ((s.sp[s.nSP]) == (char)('>'))
                            {
                                s.nSP++;
                            }
                            else
                            {
                                s.StackTagEnd();

                            }

                        }


                    }
                    else
                    {
                        // Any other token, including the parent's own closing tag, ends the loop
                        // without being consumed.
                        break;

                    }
                }



                // Shrinks the list capacity to its count once all fragments are read.
                if (PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSobj.m_SHORT_NAME_FRAGMENT != null) PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSobj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.SP1Pos--;
                s.ScanWhiteSpace();


            }
            else
            {
                s.ScanWhiteSpace();

            }
            // When bScanEndTag is true the parent's closing tag is still unread and is left to the
            // caller.
            return PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSobj;
        }

    }
}
