/*
 * Reads and writes an XML element that holds a sequence of SHORT-NAME-FRAGMENT children, kept in a
 * list that stays null until the first child is found. ToXml writes the opening tag, each non-null
 * child and the end tag. FromXml walks a shared XmlScanner whose cursor, m_IndexAt, this method
 * and each nested SHORT_NAME_FRAGMENT.FromXml call advance in turn, so every parser starts where
 * the previous one stopped.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        //Property elements
        //---------------------------------
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        //---------------------------------

        //Properties
        //---------------------------------
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        //---------------------------------

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            _ToXml(sbXml, sTag);
            // The trailing line break is written only by this public entry, not by _ToXml.
            sbXml.AppendS("\r\n");
        }
        internal void _ToXml(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room for '<', the tag and the three characters of ">\r\n". For a
            // 10-character tag that is 15 characters.
            Int32 nLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((UInt32)nLen);
            sbXml.AppendC('<');
            sbXml.AppendS(sTag);
            sbXml.AppendS(">\r\n");
            // A null list produces an element with no children, and null entries in the list are
            // skipped rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT objSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (objSHORT_NAME_FRAGMENT != null)
                    {
                        objSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml._EndTag(sTag);
            return;
        }
        static public COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when parsing ends. The end-tag flag from the inner call is
            // not used here.
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                Boolean bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        static internal unsafe
        COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS
        FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS objResult = new COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Expects the cursor just past the opening tag name, either at '>' or at attributes,
            // which the scanner skips.
            if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>')
            {
                s.m_IndexAt += 1;
            }
            else
            {
                bScanEndTag = s._SkipAttributesIsEndTag();
            }
            // When this is false, no children are read and the result keeps a null list.
            if (bScanEndTag == true)
            {
                // Pushes a scanning level naming the child being sought. It is popped again after
                // the loop.
                s.m_nScanningLevel++;
                s.m_SScanning[s.m_nScanningLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.CheckTakeXmlText();
                    // Ensures 21 characters are available, because the test below reads 20
                    // characters and then checks the name end at offset 20.
                    s._CheckCount(21);
                    // Each Int64 read covers four UTF-16 characters. Subtracting the expected
                    // value and OR-ing all the differences leaves zero only when every character
                    // matches, so one test replaces a per-character comparison. Any other content
                    // ends the loop without consuming it.
                    if (*(UInt16*)(s.m_pText + s.m_IndexAt) != '<' ||
                        *(UInt16*)(s.m_pText + s.m_IndexAt + 1) != 'S' ||
                        (*(Int64*)(s.m_pText + s.m_IndexAt + 1) - 0x0052004F00480053L |
                        *(Int64*)(s.m_pText + s.m_IndexAt + 5) - 0x0041004E002D0054L |
                        *(Int64*)(s.m_pText + s.m_IndexAt + 9) - 0x0046002D0045004DL |
                        *(Int64*)(s.m_pText + s.m_IndexAt + 13) - 0x004D004700410052L |
                        (Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt + 17) - 0x004E0045u) |
                        (Int64)(UInt32)(*(UInt16*)(s.m_pText + s.m_IndexAt + 19) - 'T')) != 0L ||
                        s._CheckTagNameEnd(20) == false)
                    {
                        break;
                    }

                    // Moves past the matched characters so the child parser starts at its '>' or
                    // attributes.
                    s.m_IndexAt += 20;

                    // The list is created lazily, so an element without children keeps a null
                    // list.
                    if (objResult.m_SHORT_NAME_FRAGMENT == null)
                    {
                        objResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    Boolean bSHORT_NAMEFRAGMENT;
                    objResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bSHORT_NAMEFRAGMENT));
                    // True means the child left its closing tag for the caller to consume, just as
                    // this method does for its own caller.
                    if (bSHORT_NAMEFRAGMENT == true)
                    {
                        // Needs 22 characters: 21 for the closing tag text and one for the '>'
                        // read after advancing.
                        s._CheckCount(22);
                        if (((Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt) - 0x002F003Cu) |
                            *(Int64*)(s.m_pText + s.m_IndexAt + 2) - 0x0052004F00480053L |
                            *(Int64*)(s.m_pText + s.m_IndexAt + 6) - 0x0041004E002D0054L |
                            *(Int64*)(s.m_pText + s.m_IndexAt + 10) - 0x0046002D0045004DL |
                            *(Int64*)(s.m_pText + s.m_IndexAt + 14) - 0x004D004700410052L |
                            (Int64)(*(UInt32*)(s.m_pText + s.m_IndexAt + 18) - 0x004E0045u) |
                            (Int64)(UInt32)(*(UInt16*)(s.m_pText + s.m_IndexAt + 20) - 'T')) != 0L)
                        {
                            s._ScanErrorET("SHORT-NAME-FRAGMENT");
                        }
                        s.m_IndexAt += 21;

                        // A closing tag must end directly in '>'; anything else is reported
                        // through _ScanErrorGT.
                        if (*(UInt16*)(s.m_pText + s.m_IndexAt) == '>')
                        {
                            s.m_IndexAt += 1;
                        }
                        else
                        {
                            s._ScanErrorGT();
                        }
                    }
                }
                if (objResult.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Frees unused capacity once no more children can be added.
                    objResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_nScanningLevel--;
                // The cursor now rests on whatever followed the last child, normally the parent's
                // end tag, which the caller consumes.
                s.CheckTakeXmlText();
            }
            else
            {
                s.CheckTakeXmlText();
            }
            return objResult;
        }
    }
}
