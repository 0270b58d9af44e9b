/*
 * Two partial classes map XML elements to objects: a container that holds a list of
 * SHORT_NAME_FRAGMENT children, and a reference element with a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes and a text value. Export writes
 * markup piece by piece through XmlStreamWriter. Import walks a global::Native.XmlStreamScanner by
 * reading UTF-16 characters straight from its buffer at its position field and advancing that
 * field by hand. The public string FromXml overloads build and dispose a scanner, then hand it to
 * the internal overloads, which share its position, its depth counter with its tag-name array, and
 * its current-attribute field.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The 'Short_Name_Fragments' element
    /// </summary>
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS
    {
        //Child Element
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// The getter and setter pass the list reference through unchanged, so callers edit the
        /// stored list itself; it stays null when an import found no children.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #region XML Export
        /// <summary>
        /// Exports the object to a stream
        /// </summary>
        /// <param name="sbXml">The stream</param>
        /// <param name="sTag">Tag to be used for the element</param>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            // Every public entry point in this file makes this same call before it writes or scans
            // anything.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the element without the trailing line break that ToXml adds after it; each child
        /// is written through its own ToXml, so each child ends with that break.
        /// </summary>
        internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            
            // The count is a fixed 5 plus the tag length, so a tag of 20 characters gives 25; the
            // children's output is not included in it.
            int nLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');

            // Both a null list and null entries in it are skipped, so an element with no children
            // is written as an empty start and end pair.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                    if (e != null)
                        e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        #endregion
        #region XML Import
        /// <summary>
        /// Imports an object from XML file
        /// </summary>
        /// <param name="sXml">The XML data</param>
        /// <returns>A new or null object</returns>
        public static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
 
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built over the whole string with the container's tag name and
            // disposed by the using block; the end-tag flag from the internal overload is
            // discarded.
            using (global::Native.XmlStreamScanner o = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXml(o, out bool _);
        }
        /// <summary>
        /// Starts reading after the tag name, where the start tag is either closed at once or
        /// handed to __nb20b79d72fb45f4d02c9b038; the returned object is never null, even when no
        /// children are found.
        /// </summary>
        internal unsafe static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS m = new DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS();

            // Stays true when the start tag is closed by the single character tested next;
            // otherwise the scanner call decides it, and a false result means no content is read.
            bScanEndTag = true;

            // Base pointer plus position times 2 reads one UTF-16 character at the current index,
            // since the buffer holds 16-bit characters.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

            // Only an element with content enters the child loop; otherwise just the whitespace is
            // skipped.
            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    //Skip whitespaces
                    s.__n5e747b5623309ecb8547ce49();
                    // Called with 21 ahead of the look-ahead below, which reads up to 20
                    // characters past the current index.
                    s.__n25847212264bcb4a2fbc2383(21);
                    // After two single-character tests, each long read compares four characters at
                    // once against a packed constant; OR-ing the differences gives zero only if
                    // every group matches, and __nc8d19c0233e2ff22d8e08c18 with 20 must also pass
                    // before a child is taken. Any other text ends the loop.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 83 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19703441647796301L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21673878153658450L) | ((long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 5111877) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20u))
                    {
                        // Moves past the 20 matched characters, so the child parser starts at its
                        // own attributes.
                        s.__nfbf985a0b409cfd823ca7453 += 20u;

                        // The list is created only when the first child appears, which is why an
                        // element with no children leaves the property null rather than empty.
                        if (m.m_SHORT_NAME_FRAGMENT == null) m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // The child parses its attributes and content and reports through
                        // bChildEndTag whether a closing tag still follows.
                        m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bChildEndTag));

                        // When the child had no closing tag to read, nothing more is consumed here
                        // and the loop goes on to the next sibling.
                        if (bChildEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(22);
                            // Compares the next 21 characters as packed groups in the same way; on
                            // any difference __ne0e72642323c3b9944a1ee93 is called with the child
                            // tag name.
                            if ((((long)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19703441647796301L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21673878153658450L) | ((long)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 5111877) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul)) - 84)) != 0L) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            // Skips the 21 compared characters; the character after them is tested
                            // next.
                            s.__nfbf985a0b409cfd823ca7453 += 21u;

                            // The same single-character test as at the start: one character is
                            // stepped over, anything else goes to __nf4a8642634f5dd9ed1159f35.
                            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                                s.__nfbf985a0b409cfd823ca7453++;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    else break;
                }
                // Shrinks the list's capacity to its count once no more children can be added.
                if (m.m_SHORT_NAME_FRAGMENT != null) m.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.__n422bc3492ff34cb974613531--;
                //Skip whitespaces
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                //Skip whitespaces
                s.__n5e747b5623309ecb8547ce49();

            // Returned whether or not any child was read.
            return m;
        }
        #endregion
    }

    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF : ARRefBase
    {
        //Attributes
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Read and written through the c.e.hy table in both directions, so the enum's integer
        /// value is the index into that table.
        /// </summary>
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        //Value
        protected string m_Value;
        /// <summary>
        /// The element's text content; export writes it only when it is non-null.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
 
        /// <summary>
        /// Overrides the ARRefBase export: writes the element through the internal writer, then a
        /// line break.
        /// </summary>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes that are set, the text value and then the call with
        /// sTag, all in that fixed order.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
        {
            
            // Adds fixed counts to 8 per character of each non-null string attribute; with a
            // 21-character tag and all of S, T, BASE, BLUEPRINT-VALUE and INDEX null this gives
            // 5+21+8+28+5+5+8+19+9+55+12 = 175.
            int nLength = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 55 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's sType differs from this
            // class's own type name.
            if (sType != "DIAGNOSTIC-RESPONSE-ON-EVENT-CLASSACCESS-PERMISSION-REF") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-RESPONSE-ON-EVENT-CLASSACCESS-PERMISSION-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Text from c.e.hy is written only when the enum's integer value is below 1; for any
            // other value DEST is written with nothing between the quotes.
            if ((int)m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hy[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Each optional attribute is left out entirely when null, and its value goes through
            // __n3a49d911419a67196df561c9 rather than the plain write call.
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

            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null value writes nothing between the start tag and the call that follows.
            if (m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        //Import
        public static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF FromXml(String sXml)
        {
 
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Builds a scanner over the string with this element's tag name; the end-tag flag is
            // dropped, and the using block disposes the scanner.
            using (global::Native.XmlStreamScanner o = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
                return FromXml(o, out bool _);
        }

        /// <summary>
        /// The flags below record which attributes have been seen, so a repeat can be rejected and
        /// the missing required DEST detected after the loop.
        /// </summary>
        internal unsafe static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {

            DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF o = new DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF();
            bool mDEST = false;
            bool mS = false;
            bool mT = false;
            bool mBASE = false;
            bool mBLUEPRINT_VALUE = false;
            bool mINDEX = false;

            // Each pass matches one attribute and continues, or breaks when the start tag is
            // closed; any other text goes to __n81a45d805e05f83160c284ff.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Called with 16, the widest look-ahead among the attribute tests below.
                s.__n25847212264bcb4a2fbc2383(16);
	
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // One character is checked first, then a packed four-character group and one more
                // character; all differences must be zero.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 69 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 23644254530502724L) | ((long)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
                {
                    // The advance equals the attribute name's length plus one, covering the
                    // character tested last, as for S (2), BASE (5), BLUEPRINT-VALUE (16) and
                    // INDEX (6).
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // A second DEST in the same tag throws MULTIPLE_ATTR; every attribute below is
                    // guarded the same way by its own flag.
                    if (mDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_ATTR, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The value is resolved against the same c.e.hy table that export uses, and
                    // the result is cast to the enum.
                    o.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.hy);
                    mDEST = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "S";
                // One 32-bit read compares two characters at once; T below differs from this test
                // only in its constant.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (mS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_ATTR, "S", s.__nc56c8504fd170a4b9af90909);
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    mS = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (mT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_ATTR, "T", s.__nc56c8504fd170a4b9af90909);
                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    mT = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422129879580738L) | ((long)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (mBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_ATTR, "BASE", s.__nc56c8504fd170a4b9af90909);
                    o.m_BASE = s.__n895a7a184db74916e849a5ff();
                    mBASE = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four packed groups cover the 16 characters that are then skipped on a match.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 76 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422138470236226L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 21955361721417808L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) - 18296242856329300L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 17170269937664076L)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (mBLUEPRINT_VALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_ATTR, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    mBLUEPRINT_VALUE = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19422065455923273L) | (long)((ulong)*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 3997784)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (mINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_ATTR, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    mINDEX = true;
                    continue;
                }


                // The start tag is closed here, and its content is read after the loop.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62) break;
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 62) break;
                // Text that matches no known attribute and does not close the tag is handed to the
                // scanner here, and the loop then tries again.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
	
            //Required Attribute present?
            if (!mDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MISSING_ATTR, "DIAGNOSTIC-RESPONSE-ON-EVENT-CLASSACCESS-PERMISSION-REF", s.__nc56c8504fd170a4b9af90909);

            //Scan '>'

            bScanEndTag = true;
            // Stepping over the closing character means content follows; otherwise
            // __nfe493f531edc16447b242354 decides whether there is content to read.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();


            //Scan Value
            if (bScanEndTag)
            {
                // The value is built from two scanner calls, and their results are joined in this
                // order.
                string s1 = s.__n07a82d4871b7af9b64a27f37();
                o.m_Value = s1 + s.__n2b556f842dd784d15915e97c();

                //Skip whitespaces
                s.__n5e747b5623309ecb8547ce49();
            }
            else //Skip whitespaces
                s.__n5e747b5623309ecb8547ce49();

            // A missing DEST has already thrown, so the object returned here always has DEST set
            // from the input.
            return o;
        }

    }
}
