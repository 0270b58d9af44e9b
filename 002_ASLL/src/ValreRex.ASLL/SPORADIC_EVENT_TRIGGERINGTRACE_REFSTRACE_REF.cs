/*
 * Reads and writes XML for one trace reference and for a list of them. The single reference writes
 * a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text
 * Value. It parses the same shape by comparing attribute names directly against the scanner's
 * character buffer at its current position. The list type writes each item as a TRACE-REF child
 * and parses TRACE-REF children by calling the item's FromScanner once per child. Each FromXml
 * builds a scanner over the input string, passes it to FromScanner and disposes it through a using
 * block.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using ValreRex.Xml.Helper;

using d;

 
namespace ValreRex.ASLL
{
    /// <summary>
    /// One trace-reference element: the enum DEST and the text Value are declared here, while S, T,
    /// BASE, BLUEPRINT-VALUE and INDEX are written from fields used but not declared in this class.
    /// </summary>
    public class SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF 
		: ARRefBase
    {
        /// <summary>
        /// FromScanner must set this or it throws, so a parsed object always has it set.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null when the element has no end tag to read content from; the writer then emits
        /// nothing between the tags.
        /// </summary>
        protected string m_Value;
        public TRACEABLE__SUBTYPES_ENUM DEST { get => m_DEST;
            set => m_DEST = value; }
        public string Value { get => m_Value;
            set => m_Value = value; }
        /// <summary>
        /// Serializes an object of type 'SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF'  to the correct element in xml format.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The element is written first and then the '\r', '\n' pair is passed after it, so
            // each element is followed by a line break.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Computes a size estimate before any writing: fixed counts for the markup plus 8 per
            // character of each non-null optional string. For example, with sTag "TRACE-REF" (9
            // characters) and all optional strings null, the result is 148 + 9 = 157; a
            // two-character m_S adds 16, giving 173.
            int iLen = 5 + sTag.Length + 8 + 33 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 44 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute appears only when the caller's expected type differs from
            // this exact literal. The list writer passes the same literal, so list items carry no
            // xsi:type.
            if ("SPORADIC-EVENT-TRIGGERINGTRACE-REFSTRACE-REF" != sType)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SPORADIC-EVENT-TRIGGERINGTRACE-REFSTRACE-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only enum values below 18 are used as an index into c.e.ar; for any value of 18 or
            // more the attribute is written empty, as DEST="".
            if ((int)m_DEST < 18)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ar[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its string is non-null, so a null and
            // an absent attribute come out the same way.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value gives an element with nothing between the start and end tags.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserializes the new object from xml string.
        /// </summary>
        /// <param name="sXml"> Specifies the string containing xml file information.</param>
        /// <returns>Returns the new instance of SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF created.</returns>
        public static SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when FromScanner returns or throws, and the end-tag flag is
            // discarded because there is no enclosing element to close.
            using (__n6045912dfca806d1449910ff p8 = new __n6045912dfca806d1449910ff(sXml, "TRACE-REF", false))
            { 
                return FromScanner(p8, out _ /*bScanEndTag*/);
            }
        }
        internal unsafe static SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromScanner(__n6045912dfca806d1449910ff p8, out bool bScanEndTag)
        {
            // One flag per attribute records whether it has been seen, so a repeated attribute
            // raises ND184 rather than silently overwriting the first value.
            SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF objX = new SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass tests the current position against the attribute names in a fixed order
            // and consumes at most one attribute. The loop ends only when '>' or '/>' is found.
            for (; ; )
            {
                p8.__n5e747b5623309ecb8547ce49();
                p8.__n25847212264bcb4a2fbc2383(16);
                // This field is set to the attribute name being tried before each test and cleared
                // after the loop.
                p8.__n24ab43d3dfc57203cd8291af = "DEST";
                // Checking the single character at offset 1 first rejects most non-matches before
                // the 8-byte read. The 8-byte read compares four UTF-16 characters at once, and
                // the '=' check at offset 4 stops a longer name that starts with DEST from
                // matching.
                if (0x45 /*"E"*/ == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 1] &&
                    0x0054005300450044L /* "DEST" */ == 
                    *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453) && 
                    0x3D /*"="*/ == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 4])
                {
                    // Skips the five characters of DEST=, leaving the position at the value for
                    // the reader call below.
                    p8.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.ND184, "DEST", p8.__nc56c8504fd170a4b9af90909);
                    }
                    objX.m_DEST = (TRACEABLE__SUBTYPES_ENUM)p8.__n94e3eb4631c0de35e1c1c7c6(c.e.ar);
                    bDEST = true;
                }
                else
                {
                    p8.__n24ab43d3dfc57203cd8291af = "S";
                    // A 4-byte read covers two characters, the name and '=', so names that are
                    // longer but start with S do not match here.
                    if (0x003D0053u == *(uint*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453/* "S="*/))
                    {
                        p8.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.ND184, "S", p8.__nc56c8504fd170a4b9af90909);
                        }
                        objX.m_S = p8.__n895a7a184db74916e849a5ff();
                        bS = true;
                    }
                    else
                    {
                        p8.__n24ab43d3dfc57203cd8291af = "T";
                        if (0x003D0054u == *(uint*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453/* "T="*/))
                        {
                            // Skips the two characters of the T= prefix.
                            p8.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.ND184, "T", p8.__nc56c8504fd170a4b9af90909);
                            }
                            objX.m_T = p8.__n895a7a184db74916e849a5ff();
                            bT = true;
                        }
                        else
                        {
                            p8.__n24ab43d3dfc57203cd8291af = "BASE";
                            // BASE and BLUEPRINT-VALUE both start with B. The second character,
                            // 'A' or 'L', tells them apart before either long compare runs.
                            if (0x41 /*"A"*/ == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 1] &&
                                0x0045005300410042L /* "BASE" */ == *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453) &&
                                0x3D /*"="*/ == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 4])
                            {
                                p8.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.ND184, "BASE", p8.__nc56c8504fd170a4b9af90909);
                                }
                                objX.m_BASE = p8.__n895a7a184db74916e849a5ff();
                                bBASE = true;
                            }
                            else
                            {
                                p8.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // The name plus '=' is 16 characters, checked as four 8-byte
                                // blocks after the quick test on offset 1.
                                if (0x4C /*"L"*/ == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 1] &&
                                    0x00450055004C0042L /* "BLUE" */ == *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453) &&
                                    0x004E004900520050L /* "PRIN" */ == *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453 + 4) &&
                                    0x00410056002D0054L /* "T-VA" */ == *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453 + 8) &&
                                    0x003D00450055004CL /* "LUE=" */ == *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453 + 12))
                                {
                                    // Skips all sixteen characters of BLUEPRINT-VALUE=.
                                    p8.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.ND184, "BLUEPRINT-VALUE", p8.__nc56c8504fd170a4b9af90909);
                                    }
                                    objX.m_BLUEPRINT_VALUE = p8.__n895a7a184db74916e849a5ff();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    p8.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // Six characters are checked: an 8-byte block for the first
                                    // four and a 4-byte block for X and '='.
                                    if (0x4E /*"N"*/ == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 1]
                                        && 0x00450044004E0049L /* "INDE" */ == *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453)
                                        && 0x003D0058u /* "X=" */ == *(uint*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453 + 4))
                                    {
                                        p8.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.ND184, "INDEX", p8.__nc56c8504fd170a4b9af90909);
                                        }
                                        objX.m_INDEX = p8.__n895a7a184db74916e849a5ff();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list. Anything else that
                                        // matched no known name is handed to
                                        // __n81a45d805e05f83160c284ff before the next pass.
                                        if (0x3E == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453] || 
                                            0x2F == 
                                            p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453] && 
                                            0x3E ==
                                            p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 1]) 
                                            break;
                                        p8.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Cleared here so the name of the last attribute tried is not kept after parsing ends.
            p8.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute; without it the whole element is rejected with
            // ND082.
            if (!bDEST)
            {
                throw new XmlScanException(Error.ND082, "SPORADIC-EVENT-TRIGGERINGTRACE-REFSTRACE-REF", p8.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A plain '>' means content and an end tag follow, so it is consumed and bScanEndTag
            // stays true. Otherwise __nfe493f531edc16447b242354 decides the flag.
            if ('>' == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453])
            {
                p8.__nfbf985a0b409cfd823ca7453++;
            }
            else
                bScanEndTag = p8.__nfe493f531edc16447b242354();

            // Value is read only when the element has content. Its text is the prefix string
            // joined to the content string.
            if (bScanEndTag)
            {
                string sPrefix = p8.__n07a82d4871b7af9b64a27f37();
                objX.m_Value = sPrefix + p8.__n2b556f842dd784d15915e97c();
                p8.__n5e747b5623309ecb8547ce49();
            }
            else
                p8.__n5e747b5623309ecb8547ce49();

            return objX;
        }
    }
}
 
 
namespace ValreRex.ASLL
{
    public partial class SPORADIC_EVENT_TRIGGERINGTRACE_REFS 
    {
        /// <summary>
        /// Stays null when parsing finds no TRACE-REF children, so an empty list and a missing list
        /// read back the same way.
        /// </summary>
        protected List<SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> m_TRACE_REF;
        public List<SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> TRACE_REF { get => m_TRACE_REF;
            set => m_TRACE_REF = value; }
        /// <summary>
        /// Serializes an object of type 'SPORADIC_EVENT_TRIGGERINGTRACE_REFS'  to the correct element in xml format.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The estimate covers only the start tag. The children are sized by their own ToXml
            // calls.
            int iLen = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The opening tag is followed directly by a line break, so each child starts on its
            // own line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_TRACE_REF != null)
            {
                foreach (SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF objX in m_TRACE_REF)
                {
                    // Null entries are skipped. Each item is written with the literal as its
                    // expected type, so no xsi:type attribute is emitted.
                    objX?.ToXml(sbXml, "TRACE-REF", "SPORADIC-EVENT-TRIGGERINGTRACE-REFSTRACE-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Deserializes the new object from xml string.
        /// </summary>
        /// <param name="sXml"> Specifies the string containing xml file information.</param>
        /// <returns>Returns the new instance of SPORADIC_EVENT_TRIGGERINGTRACE_REFS created.</returns>
        public static SPORADIC_EVENT_TRIGGERINGTRACE_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built with "TRACE-REFS" and disposed after FromScanner returns or
            // throws.
            using (__n6045912dfca806d1449910ff p8 = new __n6045912dfca806d1449910ff(sXml, "TRACE-REFS", false))
            { 
                return FromScanner(p8, out _ /*bScanEndTag*/);
            }
        }
        internal unsafe static SPORADIC_EVENT_TRIGGERINGTRACE_REFS FromScanner(__n6045912dfca806d1449910ff p8, out bool bScanEndTag) 
        {
            SPORADIC_EVENT_TRIGGERINGTRACE_REFS objX = new SPORADIC_EVENT_TRIGGERINGTRACE_REFS();
            bScanEndTag = true;
            // A '>' is consumed directly; otherwise __nb20b79d72fb45f4d02c9b038 decides whether
            // child elements follow.
            if ('>' == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453])
            {
                p8.__nfbf985a0b409cfd823ca7453++;
            }
            else
                bScanEndTag = p8.__nb20b79d72fb45f4d02c9b038();

            if (bScanEndTag)
            {
                // The counter is raised and "TRACE-REF" is stored at the new index before the
                // child loop. The decrement after the loop must stay paired with this increment.
                p8.__n422bc3492ff34cb974613531++;
                p8.__n47583fe7b7ca5a7c666238e6[p8.__n422bc3492ff34cb974613531] = "TRACE-REF";
                for (; ; ) 
                { // Handling 'TRACE_REF'
                    p8.__n5e747b5623309ecb8547ce49();
                    p8.__n25847212264bcb4a2fbc2383(11);
                    // Tests for "<TRACE-REF", 10 characters: '<' and 'T', two 8-byte blocks
                    // starting at offset 1, then 'F' at offset 9. The call with 10u must also
                    // accept the position. Any mismatch ends the list.
                    if ('<' != 
                         p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453]
                        || 'T' != 
                         p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 1] || 
                         0x0043004100520054L /* "TRAC" */ != 
                          *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453 + 1)
                         || 0x00450052002D0045L /* "E-RE" */ != 
                         *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453 + 5)
                         || 'F' != p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 9]
                        || !p8.__nc8d19c0233e2ff22d8e08c18(10u))
                    {
                        break;
                    }
                    // Moves past "<TRACE-REF" so the child parser starts at its attributes.
                    p8.__nfbf985a0b409cfd823ca7453 += 10u;
                    // The list is created only when the first child is found, which keeps
                    // m_TRACE_REF null for an element with no children.
                    objX.m_TRACE_REF ??= new List<SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF>();
                    objX.m_TRACE_REF.Add(SPORADIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF.FromScanner(p8, out bool bScanEndTag2));
                    // Only a child that reported an end tag needs one consumed here; a child
                    // closed with '/>' already ended inside FromScanner.
                    if (bScanEndTag2)
                    {
                        p8.__n25847212264bcb4a2fbc2383(12);
                        // Requires "</TRACE-REF", 11 characters; a mismatch passes the expected
                        // name to __ne0e72642323c3b9944a1ee93.
                        if (0x002F003Cu /* "</" */ != *(uint*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453)
                         || 0x0043004100520054L /* "TRAC" */ != *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453 + 2)
                         || 0x00450052002D0045L /* "E-RE" */ != *(long*)(p8.__nc02178d24f5ed778c06f45b1 + p8.__nfbf985a0b409cfd823ca7453 + 6)
                         || 'F' != p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453 + 10])
                        {
                            p8.__ne0e72642323c3b9944a1ee93("TRACE-REF");
                        }
                        p8.__nfbf985a0b409cfd823ca7453 += 11u;
                        // A '>' right after the name is consumed directly; otherwise
                        // __nf4a8642634f5dd9ed1159f35 handles the rest of the end tag.
                        if ('>' == p8.__nc02178d24f5ed778c06f45b1[p8.__nfbf985a0b409cfd823ca7453])
                        {
                            p8.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                            p8.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // The list is trimmed once all children are read; a null list is left as it is.
                objX.m_TRACE_REF?.TrimExcess();
                p8.__n422bc3492ff34cb974613531--;
                p8.__n5e747b5623309ecb8547ce49();
            }
            else
                p8.__n5e747b5623309ecb8547ce49();

            // The returned object holds the children in document order. When the element had no
            // content, m_TRACE_REF stays null.
            return objX;
        }
    }
}
