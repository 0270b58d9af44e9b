/*
 * Reads and writes one XML element whose required DEST attribute is a
 * RUNNABLE_ENTITY__SUBTYPES_ENUM, together with the optional string attributes S, T, BASE,
 * BLUEPRINT-VALUE and INDEX and text content. ToXml passes a size estimate to the XmlStreamWriter,
 * then writes the tag, the attributes that are set and the text, then a CR LF. FromXml wraps a
 * string in an XmlScanReader for the element TARGET-RUNNABLE-ENTITY-REF and calls ScanXml. ScanXml
 * walks the attributes one per loop pass, matching names at the reader's position with MatchAt and
 * rejecting duplicates. It then requires DEST and collects the text content.
 */
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF;
using System;
using ValreRex.Xml.Helper;
using XmlScanReader = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    //#region CLASSES

    public partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF : ARRefBase
    {
        //#region FIELDS

        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; left null by ScanXml when no content is scanned, and then
        /// written as nothing by the writer method.
        /// </summary>
        protected string m_Value;

        //#endregion

        //#region PROPERTIES

        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        //#endregion

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The element itself is written with no line ending; the trailing CR LF is what
            // separates this public entry point from the internal writer.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Emits the element from start tag to end tag with no line break. The attribute order is
        /// fixed at DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, while the scanner accepts any order.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed constants plus 8 per character of each non-null optional attribute, with
            // m_Value not counted. Example: sTag "TARGET-RUNNABLE-ENTITY-REF" (26 chars) and all
            // optional attributes null gives 5+26+8+15+5+5+8+19+9+69+12 = 181; an INDEX of "12"
            // adds 16 for 197.
            int iXmlMax = 5 + sTag.Length + 8 + 15 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 69 + 2 * 6;

            // Handed to the writer before any part of the element is output.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iXmlMax);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // xsi:type appears only when the expected type passed by the caller is not this
            // element's own type name.
            if (sType != "RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REFTARGET-RUNNABLE-ENTITY-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REFTARGET-RUNNABLE-ENTITY-REF\"");

            // DEST is always opened, in step with ScanXml throwing when DEST is absent.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.cs[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

            // Null attributes are skipped entirely, while an empty string is written as an empty
            // quoted value, so the two stay distinct on reading back.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            // The start tag is never written self-closed; the end-tag call follows even when there
            // is no text.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');

            if (m_Value!=null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses one XML string into a new instance; the using block disposes the reader on both
        /// normal return and exception, and the end-tag flag is not used.
        /// </summary>
        public static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanReader xr = new XmlScanReader(sXml, "TARGET-RUNNABLE-ENTITY-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(xr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Returns true only when every char of text equals the buffer char at position plus its
        /// index; the offset is in chars, the match is case-sensitive, and an empty text always
        /// matches.
        /// </summary>
        private static unsafe bool MatchAt(IntPtr buffer, uint position, string text)
        {
            char* p = (char*)buffer + position;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Creates an instance from the start tag at the reader's position, consuming one attribute
        /// per pass until '&gt;' or '/&gt;' is reached. It throws on a duplicate or a missing DEST
        /// and reports through the out flag whether text and an end tag were consumed.
        /// </summary>
        internal static unsafe RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF ScanXml(XmlScanReader xr, out bool bScanEndTag)
        {
            RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF item = new RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF();

            // Per-attribute seen-flags; the second occurrence of any attribute throws, and bDEST
            // is also checked after the loop.
            bool bDEST=false, bS=false, bT=false, bBASE=false, bBLUEPRINT_VALUE=false, bINDEX=false;

            for (;;)
            {
                // Both calls run at the start of every pass, before any attribute name is
                // compared.
                xr.__n5e747b5623309ecb8547ce49();
                xr.__n25847212264bcb4a2fbc2383(16);

                // get DEST if exists
                xr.__n24ab43d3dfc57203cd8291af = "DEST";
                // Matching includes the '=' sign, so "DEST =" with a space would not match here; a
                // match advances past the 5 chars of "DEST=".
                if (MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, "DEST="))
                {
                    xr.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_TAG_ATTRIB, "DEST", xr.__nc56c8504fd170a4b9af90909);
                    }
                    // The enum value is whatever int the reader call returns for the table passed
                    // to it, cast directly to RUNNABLE_ENTITY__SUBTYPES_ENUM.
                    item.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)xr.__n94e3eb4631c0de35e1c1c7c6(c.e.cs);
                    bDEST = true;
                }
                // get S if exists
                else
                {
                    xr.__n24ab43d3dfc57203cd8291af = "S";
                    // Tested only after DEST failed at the same position; the tests form one
                    // else-chain, so at most one attribute is consumed per pass.
                    if (MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, "S="))
                    {
                        xr.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bS)
                        {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_TAG_ATTRIB, "S", xr.__nc56c8504fd170a4b9af90909);
                        }
                        item.m_S = xr.__n895a7a184db74916e849a5ff();
                        bS = true;
                    }
                    // get T if exists
                    else
                    {
                        xr.__n24ab43d3dfc57203cd8291af = "T";
                        if (MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, "T="))
                        {
                            xr.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bT)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_TAG_ATTRIB, "T", xr.__nc56c8504fd170a4b9af90909);
                            }
                            item.m_T = xr.__n895a7a184db74916e849a5ff();
                            bT = true;
                        }
                        // get BASE if exists
                        else
                        {
                            xr.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, "BASE="))
                            {
                                xr.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_TAG_ATTRIB, "BASE", xr.__nc56c8504fd170a4b9af90909);
                                }
                                item.m_BASE = xr.__n895a7a184db74916e849a5ff();
                                bBASE = true;
                            }
                            // get BLUEPRINT-VALUE if exists
                            else
                            {
                                xr.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                if (MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, "BLUEPRINT-VALUE="))
                                {
                                    // Skips the 16 chars of "BLUEPRINT-VALUE=" before the value is
                                    // read.
                                    xr.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_TAG_ATTRIB, "BLUEPRINT-VALUE", xr.__nc56c8504fd170a4b9af90909);
                                    }
                                    item.m_BLUEPRINT_VALUE = xr.__n895a7a184db74916e849a5ff();
                                    bBLUEPRINT_VALUE = true;
                                }
                                // get INDEX if exists
                                else
                                {
                                    xr.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // If INDEX does not match either, the following branch ends
                                    // the loop at '>' or '/>', and any other text goes to
                                    // xr.__n81a45d805e05f83160c284ff before the loop repeats.
                                    if (MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, "INDEX="))
                                    {
                                        xr.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_XML_TAG_ATTRIB, "INDEX", xr.__nc56c8504fd170a4b9af90909);
                                        }
                                        item.m_INDEX = xr.__n895a7a184db74916e849a5ff();
                                        bINDEX = true;
                                    }
                                    else if (MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, ">") || MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, "/>"))
                                        break;
                                    else xr.__n81a45d805e05f83160c284ff();
                                }
                            }
                        }
                    }
                }
            }

            // Cleared once the loop ends, so the attribute name from the last test is not left on
            // the reader.
            xr.__n24ab43d3dfc57203cd8291af = null;

            // The check follows the loop, so every attribute is read before a missing DEST is
            // reported under this element's type name.
            if (!bDEST)
            {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.MISSING_XML_TAG, "RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REFTARGET-RUNNABLE-ENTITY-REF", xr.__nc56c8504fd170a4b9af90909);
            }

            bScanEndTag = true;

            // On '>' the position steps over that single char and content is expected; on '/>' the
            // flag is taken from the reader call instead.
            if (MatchAt((IntPtr)xr.__nc02178d24f5ed778c06f45b1, xr.__nfbf985a0b409cfd823ca7453, ">"))
                xr.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = xr.__nfe493f531edc16447b242354();

            // When the flag is set, m_Value is the two reader results joined; the final reader
            // call is made on both paths.
            if (bScanEndTag)
            {
                string sValue = xr.__n07a82d4871b7af9b64a27f37();
                item.m_Value = sValue + xr.__n2b556f842dd784d15915e97c(); ;
                xr.__n5e747b5623309ecb8547ce49();
            }
            else xr.__n5e747b5623309ecb8547ce49();

            // Attributes that did not appear in the tag remain null on the returned item.
            return item;
        }
    }
    //#endregion
}
