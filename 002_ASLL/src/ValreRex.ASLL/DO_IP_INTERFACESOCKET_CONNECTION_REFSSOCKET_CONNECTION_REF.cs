/*
 * Converts references to socket connections between objects and XML text, both as single elements
 * and as a list of them under a parent element. On output, the collection writes its opening tag,
 * hands each non-null entry to the entry's own ToXml, then closes its tag. On input, FromXml opens
 * an XmlScanStream on a root tag, and fim loops over matching child elements, passing each to fik.
 * fik reads the child's attributes in any order and then its text content. Both parsers move the
 * same cursor field on the shared stream, so each must leave it just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF;
#pragma warning disable CA1825 // Avoid zero-length array allocations
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using XmlScanStream = global::Native.XmlStreamScanner;
#pragma warning restore CA1825

namespace ValreRex.ASLL
{
    /// <summary>Refer to a sockets connection within an IP interface.</summary>
    public class DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: fik throws MissingAttribute when no DEST attribute was read.
        /// </summary>
        protected STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content between the tags; when null, nothing is written between the opening and
        /// closing tag.
        /// </summary>
        protected String m_Value;

        public STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { this.m_DEST = value; }
        }

        public String Value
        {
            get { return m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// Calls d.h.oop, writes the element through the inner method, then passes characters 13
        /// and 10 (carriage return and line feed) to the writer after the element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }
        /// <summary>
        /// Writes the opening tag, an optional xsi:type, DEST, the inherited optional attributes,
        /// the text content and the closing tag, in that fixed order.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size estimate: fixed counts plus 8 per character of each non-null inherited string.
            // For example, tag "SOCKET-CONNECTION-REF" (21 characters) with all optional strings
            // null gives 5+21+8+24+5+5+8+19+9+58+12 = 174; adding S = "ab" gives 190.
            int nLen = 5 + sTag.Length + 8 + 24 + 5 /* DEST */ + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 58 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLen); // the index will grow automatically, if needed

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's sType differs from this type name; the
            // collection passes exactly this name, so its children omit it.
            if (sType != "DO-IP-INTERFACESOCKET-CONNECTION-REFSSOCKET-CONNECTION-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DO-IP-INTERFACESOCKET-CONNECTION-REFSSOCKET-CONNECTION-REF\"");
            // The quotes are written in every case, so DEST always appears on the element, even
            // when no text goes between the quotes.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.lp[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is tested only for null, so an empty string still produces
            // an attribute with empty quotes.
            if (m_S != null)
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_T != null)
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_BASE != null)
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_BLUEPRINT_VALUE != null)
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_INDEX != null)
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>'); // Value
            if (m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            // The closing tag is written from the same sTag that opened the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);

        } // of method "ToXml"

        // XML Parser
        /**
        * Converts the given XML document to a new object.
        * @param sXml: XML document to be scanned.
        * @return Type DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF
        */
        public static DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF FromXml(String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The stream is disposed by the using block once fik returns, and the end-tag flag
            // from fik is discarded here.
            using (XmlScanStream s = new XmlScanStream(sXml, "SOCKET-CONNECTION-REF", false))
                return fik(s, out bool bScanEndTag);
        }

        /// <summary>
        /// Starts at the cursor after the tag name. It reports through bScanEndTag whether the
        /// caller still has a closing tag to consume.
        /// </summary>
        internal static unsafe DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF fik(XmlScanStream s, out bool bScanEndTag)
        {
            DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF o = new DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF();

            // One flag per attribute: each is set on first read, so a repeat throws
            // AttributeUsedTwice, and DEST's flag is checked after the loop.
            bool DEST = false;
            bool S = false;
            bool T = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;

            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 matches the widest test below, which reads four 8-byte blocks, that is 16
                // UTF-16 characters from the cursor.
                s.__n25847212264bcb4a2fbc2383(16);
                // The field is set to the name of the attribute being tested before each test, and
                // set to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // A single character is checked first, so the wider reads run only on a likely
                // match. Each subtraction is zero only when its part matches, so OR-ing them
                // yields zero only when every part matches.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x0054005300450044L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=') == 0)
                {
                    // Skips the five characters the test covered: four from the 8-byte read plus
                    // the one at offset 4.
                    s.__nfbf985a0b409cfd823ca7453 += 5;

                    // The duplicate check runs after the cursor has moved, so the exception is
                    // raised with the cursor past the name.
                    if (DEST)
                        throw new XmlScanException(Error.AttributeUsedTwice, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The value is read by a stream call given c.e.lp, and the result is cast to
                    // the enum.
                    o.m_DEST = (STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.lp);
                    DEST = true;
                    // Restarting the loop lets the attributes appear in any order.
                    continue;
                } // of if

                s.__n24ab43d3dfc57203cd8291af = "S";
                // One 4-byte read covers two characters, so a match advances the cursor by 2.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0053)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;

                    if (S)
                        throw new XmlScanException(Error.AttributeUsedTwice, "S", s.__nc56c8504fd170a4b9af90909);
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    S = true;
                    continue;
                } // of if

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0054)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;

                    if (T)
                        throw new XmlScanException(Error.AttributeUsedTwice, "T", s.__nc56c8504fd170a4b9af90909);
                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    T = true;
                    continue;
                } // of if

                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x0045005300410042L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=') == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;

                    if (BASE)
                        throw new XmlScanException(Error.AttributeUsedTwice, "BASE", s.__nc56c8504fd170a4b9af90909);
                    o.m_BASE = s.__n895a7a184db74916e849a5ff();
                    BASE = true;
                    continue;
                } // of if

                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 8-byte reads cover 16 characters, which is also the advance on a match.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x00450055004C0042L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 0x004E004900520050L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 0x00410056002D0054L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 0x003D00450055004CL) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;

                    if (BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.AttributeUsedTwice, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    BLUEPRINT_VALUE = true;
                    continue;
                } // of if

                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // One 8-byte and one 4-byte read cover six characters, hence the advance of 6.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x00450044004E0049L | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 0x003D0058U) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;

                    if (INDEX)
                        throw new XmlScanException(Error.AttributeUsedTwice, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    INDEX = true;
                    continue;
                } // of if

                // The loop ends at '>' or at "/>". Because && binds tighter than ||, the second
                // character is checked only when the first is '/'.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
                    break;
                // When no attribute test and no end test matched, this stream call runs before the
                // loop tries again.
                s.__n81a45d805e05f83160c284ff();
            } // of while

            s.__n24ab43d3dfc57203cd8291af = null;
            // The error names the element type rather than the missing attribute.
            if (!DEST)
                throw new XmlScanException(Error.MissingAttribute, "DO-IP-INTERFACESOCKET-CONNECTION-REFSSOCKET-CONNECTION-REF", s.__nc56c8504fd170a4b9af90909);

            // On '>', the cursor steps past it and content follows. Otherwise, a stream call
            // decides whether an end tag must still be scanned.
            bScanEndTag = true;
            //===== CONTENT BEG =====
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') // <tag>VALUE</tag>
                s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nfe493f531edc16447b242354(); // <tag ... />
            if (bScanEndTag) // <tag> ... </tag>... or <tag/>
            {
                // The stored value joins the results of two stream calls, in this order.
                string bar = s.__n07a82d4871b7af9b64a27f37();
                o.m_Value = bar + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49(); // ignore rest of <tag> ... </tag>
            //===== CONTENT_END =====
            return o; // return
        }
    } //of class "DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF



    /// <summary>Collection of references to sockets connection within an IP interface.</summary>
    public class DO_IP_INTERFACESOCKET_CONNECTION_REFS
    {
        /// <summary>
        /// The list stays null until the first child is parsed. The writer skips both a null list
        /// and null entries.
        /// </summary>
        protected List<DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF> m_SOCKET_CONNECTION_REF;


        public List<DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF> SOCKET_CONNECTION_REF
        {
            get { return m_SOCKET_CONNECTION_REF; }
            set { this.m_SOCKET_CONNECTION_REF = value; }
        }


        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Same order as the single element: the body first, then 13 and 10.
            fil(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }
        internal void fil(XmlStreamWriter sbXml, String sTag)
        {
            // For example, a tag of "SOCKET-CONNECTION-REFS" (22 characters) gives 27.
            int nLen = 5 + sTag.Length; // <sTag>
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLen); // the index will grow automatically, if needed

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The line break after '>' comes before the children are written.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SOCKET_CONNECTION_REF != null)
            {
                foreach (DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF a1 in m_SOCKET_CONNECTION_REF)
                {
                    if (a1 != null)
                        a1.ToXml(sbXml, "SOCKET-CONNECTION-REF", "DO-IP-INTERFACESOCKET-CONNECTION-REFSSOCKET-CONNECTION-REF");
                } // of foreach m_SOCKET_CONNECTION_REF
            } // of if
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        } // of method "ToXml"

        // XML Parser
        /**
        * Converts the given XML document to a new object.
        * @param sXml: XML document to be scanned.
        * @return Type DO_IP_INTERFACESOCKET_CONNECTION_REFS
        */
        public static DO_IP_INTERFACESOCKET_CONNECTION_REFS FromXml(String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The root tag name here is the plural one, while fik's stream uses the singular child
            // tag.
            using (XmlScanStream s = new XmlScanStream(sXml, "SOCKET-CONNECTION-REFS", false))
                return fim(s, out bool bScanEndTag);
        }

        internal static unsafe DO_IP_INTERFACESOCKET_CONNECTION_REFS fim(XmlScanStream s, out bool bScanEndTag)
        {
            DO_IP_INTERFACESOCKET_CONNECTION_REFS o = new DO_IP_INTERFACESOCKET_CONNECTION_REFS();

            // Same content start as fik, but it uses a different stream call when no '>' follows
            // the tag.
            bScanEndTag = true;
            //===== CONTENT BEG =====
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') // <tag>VALUE</tag>
                s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); // <tag ... />
            if (bScanEndTag) // <tag> ... </tag>... or <tag/>
            {
                // Raises the stream's depth counter and records the expected child tag at that
                // depth. The decrement after the loop must stay paired with this increment.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SOCKET-CONNECTION-REF";

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // The match below reads characters at offsets 0 to 21, and a further stream
                    // call is given 22.
                    s.__n25847212264bcb4a2fbc2383(23);
                    // The loop ends at the first element that is not a matching child, checking
                    // '<' and the second character before the wider reads.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'S' || (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x004B0043004F0053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 0x0043002D00540045L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 0x0045004E004E004FL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 0x004F004900540043L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) - 0x00450052002D004EL | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21] - 'F') != 0 || !s.__nc8d19c0233e2ff22d8e08c18(22u))
                        break;

                    // Skips the 22 characters just matched, leaving the cursor where fik expects
                    // attributes to begin.
                    s.__nfbf985a0b409cfd823ca7453 += 22;
                    if (o.m_SOCKET_CONNECTION_REF == null)
                        o.m_SOCKET_CONNECTION_REF = new List<DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF>();
                    // Each child is parsed in place on the same stream, so the cursor ends
                    // wherever fik stopped.
                    o.m_SOCKET_CONNECTION_REF.Add(DO_IP_INTERFACESOCKET_CONNECTION_REFSSOCKET_CONNECTION_REF.fik(s, out bool bChildEndTag));
                    // When the child has a closing tag, this loop consumes it. A mismatch over the
                    // 23 tested characters triggers a stream call given the tag name.
                    if (bChildEndTag) // <tag> ... </tag>... or <tag/>
                    {
                        s.__n25847212264bcb4a2fbc2383(24);
                        if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x002F003CU | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 0x004B0043004F0053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 0x0043002D00540045L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 0x0045004E004E004FL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 0x004F004900540043L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) - 0x00450052002D004EL | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22] - 'F') != 0)
                            s.__ne0e72642323c3b9944a1ee93("SOCKET-CONNECTION-REF");
                        // Steps over the 23 characters of the closing tag name that were checked.
                        s.__nfbf985a0b409cfd823ca7453 += 23;

                        // A '>' right after the name is skipped directly; otherwise a stream call
                        // handles what follows.
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else s.__nf4a8642634f5dd9ed1159f35();
                    } // of if
                } // of while

                // Cuts the list's capacity down to its count once no more children will be added.
                if (o.m_SOCKET_CONNECTION_REF != null)
                    o.m_SOCKET_CONNECTION_REF.TrimExcess();

                // Restores the depth raised before the loop, before the final stream call.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49(); // ignore rest of <tag> ... </tag>
            //===== CONTENT_END =====
            return o; // return
        }
    } //of class "DO_IP_INTERFACESOCKET_CONNECTION_REFS
}
