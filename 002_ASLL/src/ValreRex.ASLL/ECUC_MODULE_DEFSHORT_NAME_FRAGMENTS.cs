/*
 * Serializes and parses an element holding a list of SHORT_NAME_FRAGMENT children, all under one
 * fixed child tag. ToXml → xToXml writes the start tag, then each non-null fragment through its
 * own ToXml, then the end tag via EmbedTagEnd. FromXml → xFromXml walks the shared scanner cursor
 * and appends one fragment per matching child element until something else appears. The list
 * exists only if at least one fragment was read.
 */
using XmlString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS {
        #region ClassMembers
        /// <summary>
        /// Fragments in document order. The field is null when none were parsed.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion

        #region Properties
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        #endregion

        #region XmlHelper

        public void ToXml(XmlStreamWriter sbXml, System.String sTag)
        {
            xToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void xToXml(XmlStreamWriter sbXml, System.String sTag)
        {
            // Example: tag "SHORT-NAME-FRAGMENTS" has 20 characters, so 25 is reserved.
            var nLength = 5 /*< ></>>*/ + sTag.Length;

            sbXml.PrepareInsert((System.UInt32)nLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null){
                foreach(var item in m_SHORT_NAME_FRAGMENT){
                    // Null entries are skipped rather than written as empty elements.
                    if (item != null)  {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.EmbedTagEnd(sTag);

        }

        /// <summary>
        /// The scanner is disposed by the using block, and the end-tag flag from xFromXml is
        /// dropped.
        /// </summary>
        public static ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS FromXml(System.String sXml)
        {
            using (var xXmlString = new XmlString(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return xFromXml(xXmlString, out var _);
            }
        }

        internal static unsafe ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS xFromXml(XmlString xs, out Boolean bScanEndTag)
        {
            var obj = new ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // If the character at the cursor is not 62, xScanStartEmpty sets bScanEndTag.
            // Otherwise the flag stays true and that character is consumed. A false flag means no
            // children are read.
            if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) != 62) {
                bScanEndTag = xs.xScanStartEmpty();
            } else {
                xs.ofsE++;
            }

            if (bScanEndTag)
            {
                // The name is pushed once for the whole loop and popped after it, because every
                // pass looks for the same name.
                xs.nTagLevel++;
                xs.aTagNames[xs.nTagLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xs.SkipSpacesComments();
                    xs.PrepareScanNTag(21);
                    // Start-tag test: the first character must be 60, then characters 1 to 19 are
                    // matched through XOR chunks that are zero only on an exact match, and
                    // EqualLength(20) must hold. A mismatch ends the loop with the cursor left on
                    // the unmatched content.
                    if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) == 60 && *(ushort*)((byte*)xs.ptrE + (xs.ofsE + 1) * 2) == 83 && ((*(long*)((byte*)xs.ptrE + (xs.ofsE + 1) * 2) ^ 0x0052004F00480053L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 5) * 2) ^ 0x0041004E002D0054L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 9) * 2) ^ 0x0046002D0045004DL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 13) * 2) ^ 0x004D004700410052L) | (*(uint*)((byte*)xs.ptrE + (xs.ofsE + 17) * 2) ^ 0x004E0045u) | (*(ushort*)((byte*)xs.ptrE + (xs.ofsE + 19) * 2) ^ 0x54)) == 0 && xs.EqualLength(20))
                    {
                        // Consumes the 20 matched characters before the fragment parser runs.
                        xs.ofsE += 20;

                        if (obj.m_SHORT_NAME_FRAGMENT == null) obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        Boolean bItemScanEndTag;
                        // The fragment is appended immediately, before its end tag is checked.
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.xFromXml(xs, out bItemScanEndTag));

                        // The end tag is checked only when the fragment reports a body. Twenty-one
                        // characters are compared, xScanEndTag runs on a mismatch, and then 62 is
                        // required or xThrowExptOpenTagB is called.
                        if (bItemScanEndTag)
                        {
                            xs.PrepareScanNTag(22);
                            if (((*(uint*)((byte*)xs.ptrE + xs.ofsE * 2) ^ 0x2f003cu) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 2) * 2) ^ 0x0052004F00480053L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 6) * 2) ^ 0x0041004E002D0054L) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 10) * 2) ^ 0x0046002D0045004DL) | (*(long*)((byte*)xs.ptrE + (xs.ofsE + 14) * 2) ^ 0x004D004700410052L) | (*(uint*)((byte*)xs.ptrE + (xs.ofsE + 18) * 2) ^ 0x004E0045u) | (*(ushort*)((byte*)xs.ptrE + (xs.ofsE + 20) * 2) ^ 0x54)) != 0) xs.xScanEndTag("SHORT-NAME-FRAGMENT");

                            xs.ofsE += 21;
                            if (*(ushort*)((byte*)xs.ptrE + (xs.ofsE << 1)) == 62)
                            {
                                xs.ofsE++;
                            }
                            else
                            {
                                xs.xThrowExptOpenTagB();
                            }
                        }

                    }
                    else
                    {
                        break;
                    }
                }
                // Example: three fragment elements give a list of 3, trimmed to capacity 3. No
                // fragments leave the field null.
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                xs.nTagLevel--;

                xs.SkipSpacesComments();
            }
            else
            {
                xs.SkipSpacesComments();
            }
            return obj;
        }
        #endregion
    }

}
