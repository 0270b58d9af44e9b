/*
 * Writes and reads two classes of an XML model: one EVENT-GROUP-REF element with a required DEST
 * value, optional string attributes and text content, and a wrapper holding a list of such
 * elements. Writing runs from the wrapper's ToXml through WriteXml, which hands each non-null item
 * to the item's ToXml under a fixed tag and type name. Reading runs from FromXml, which opens a
 * scanner over the input string, into ParseXml. The wrapper's ParseXml calls the item's ParseXml
 * once per child element, and both move the same scanner position forward.
 */
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF;
using System;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    /// <summary>
    /// One EVENT-GROUP-REF element: DEST and Value are declared here, while S, T, BASE,
    /// BLUEPRINT_VALUE and INDEX are base-class fields that this class writes and reads as
    /// attributes.
    /// </summary>
    public class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing: ParseXml throws if the DEST attribute is absent.
        /// </summary>
        protected CONSUMED_EVENT_GROUP__SUBTYPES_ENUM m_DEST;
        public CONSUMED_EVENT_GROUP__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Text content between the start and end tags; null writes an empty element body.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #region READ-ONLY PROPERTIES
        #endregion
        #region Serialisation
        ///<summary>
        ///Wandelt ein "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF" Objekt zu einer XML Darstellung
        ///</summary>
        ///<param name="sbXml">
        ///Die Stringdarstellung
        ///</param>
        ///<param name="sTag">
        ///Der zu verwendende Elementname
        ///</param>
        ///<param name="sType">
        ///Der vollständige Typname
        ///</param>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Sums fixed amounts plus eight per character of each non-null string attribute. With
            // sTag "EVENT-GROUP-REF" (15 chars) and all attributes null this gives
            // 5+15+8+20+5+5+8+19+9+82+12 = 188, and an S of 3 characters adds 24, giving 212;
            // m_Value is not counted.
            int uiLength = 5 + sTag.Length + 8 + 20 + 5 + ((m_S != null) ? (int)m_S.Length * 8 : 0) + 5 + ((m_T != null) ? (int)m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? (int)m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (int)m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? (int)m_INDEX.Length * 8 : 0) + 82 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)uiLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's type name differs from this element's
            // own; the wrapper always passes the same name, so its items never carry it.
            if (sType != "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF\"");
            }
            // DEST is always written, even when the value is empty, because ParseXml requires it.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The enum value indexes c.e.fh only when its integer is below 1; for any other value
            // the quotes are written with nothing between them.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fh[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // The optional attributes follow in a fixed order (S, T, BASE, BLUEPRINT-VALUE,
            // INDEX), each written only when it is non-null.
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
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // The end tag repeats sTag, so the caller's element name is used for both tags.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        ///<summary>
        ///Reads the XML representation into an instance of the <see cref="SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF"/> class
        ///</summary>
        ///<param name="sXml">
        ///Die Stringdarstellung
        ///</param>
        public static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed by the using block even when parsing throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EVENT-GROUP-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag is only needed by a parent parser, so it is discarded here.
                return ParseXml(s, out bScanEndTag);
            }
        }
        // Parses the XML representation to an instance of SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF
        internal unsafe static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Reads attributes in any order until the start tag ends, then reads the optional text
            // content; the scanner is left just past this element.
            SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF oResult = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF();
            // One flag per attribute, so a repeated attribute is reported as a duplicate and a
            // missing DEST can be detected after the loop.
            bool bScanDEST = false;
            bool bScanS = false;
            bool bScanT = false;
            bool bScanBASE = false;
            bool bScanBLUEPRINT_VALUE = false;
            bool bScanINDEX = false;
            // Each pass either consumes one known attribute and continues, stops at the end of the
            // start tag, or hands the unknown input to the scanner and retries.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The attribute name is stored on the scanner before each test, so it always holds
                // the last name tried; it is reset to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Each difference is zero only when that block of characters matches its constant,
                // so OR-ing the differences yields zero only if every block matches, and a single
                // test checks the whole name.
                if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 69u
                && (*(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724L |
                (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61)) == 0L)
                {
                    // The advance is the name length plus one (4 + 1 = 5 for DEST); the other
                    // branches follow the same rule.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bScanDEST)
                    {
                        // A second DEST raises an error that carries the attribute name and the
                        // scanner's current value.
                        throw new XmlScanException(Error.XMLERROR_DUPLICATEEXPLICITATTR, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner's result is cast to the enum type, giving the integer that ToXml
                    // later uses as an index.
                    oResult.m_DEST = (CONSUMED_EVENT_GROUP__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fh);
                    bScanDEST = true;
                    continue;

                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single 32-bit read covers two UTF-16 characters, which is enough to test a
                // one-letter name together with the character after it.
                if (*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bScanS)
                    {
                        throw new XmlScanException(Error.XMLERROR_DUPLICATEEXPLICITATTR, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // Attribute values are stored as strings with no conversion or validation.
                    oResult.m_S = s.__n895a7a184db74916e849a5ff();
                    bScanS = true;
                    continue;

                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bScanT)
                    {
                        throw new XmlScanException(Error.XMLERROR_DUPLICATEEXPLICITATTR, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_T = s.__n895a7a184db74916e849a5ff();
                    bScanT = true;
                    continue;

                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 65u
                && (*(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738L |
                (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bScanBASE)
                    {
                        throw new XmlScanException(Error.XMLERROR_DUPLICATEEXPLICITATTR, "BASE", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bScanBASE = true;
                    continue;

                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, matching the advance of 16 (15 + 1)
                // below.
                if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 76u
                && (*(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226L |
                *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 21955361721417808L |
                *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8)) - 18296242856329300L |
                *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12)) - 17170269937664076L) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bScanBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.XMLERROR_DUPLICATEEXPLICITATTR, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bScanBLUEPRINT_VALUE = true;
                    continue;

                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // A 64-bit read plus a 32-bit read cover 6 characters, matching the advance of 6
                // (5 + 1).
                if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 78u
                && (*(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273L |
                (*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 3997784u)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bScanINDEX)
                    {
                        throw new XmlScanException(Error.XMLERROR_DUPLICATEEXPLICITATTR, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bScanINDEX = true;
                    continue;

                }
                // Because && binds tighter than ||, this matches either a single end value or a
                // specific two-character pair; in both cases the position is not advanced.
                if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62u
                || *((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47u
                && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62u)
                {
                    break;

                }
                // Input that matches no known attribute is passed to the scanner, and the loop
                // tests again from the new position.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST stops parsing with an error, even though every other attribute is
            // optional.
            if (!bScanDEST)
            {
                throw new XmlScanException(Error.XMLERROR_MISSINGEXPLICITELEMENT, "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A single end character means the element has a body: skip it and keep bScanEndTag
            // true. Otherwise the scanner decides whether a body follows.
            if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62u)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                string sSTR = s.__n07a82d4871b7af9b64a27f37();
                // The content is the concatenation of two scanner results; it is read only when
                // the element has a body, so an element without one leaves m_Value null.
                oResult.m_Value = sSTR + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return oResult;
        }
        #endregion
    }
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        /// <summary>
        /// Stays null when no child elements are parsed, and a null list writes an empty wrapper.
        /// </summary>
        protected List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> m_EVENT_GROUP_REF;
        public List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> EVENT_GROUP_REF
        {
            get { return m_EVENT_GROUP_REF; }
            set { m_EVENT_GROUP_REF = value; }
        }
        #region READ-ONLY PROPERTIES
        #endregion
        #region Serialisation
        ///<summary>
        ///Wandelt ein "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-GROUP-REFS" Objekt zu einer XML Darstellung
        ///</summary>
        ///<param name="sbXml">
        ///Die Stringdarstellung
        ///</param>
        ///<param name="sTag">
        ///Der zu verwendende Elementname
        ///</param>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, String sTag)
        {
            // Only the start tag is counted: for sTag "EVENT-GROUP-REFS" (16 chars) this gives 21,
            // since the children are measured by their own ToXml.
            int uiLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)uiLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes an empty wrapper, and null entries in the list are skipped rather
            // than written.
            if (m_EVENT_GROUP_REF != null)
            {
                foreach (SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF oItem1 in m_EVENT_GROUP_REF)
                {
                    if (oItem1 != null)
                    {
                        // Passing the item's own type name keeps xsi:type off every child.
                        oItem1.ToXml(sbXml, "EVENT-GROUP-REF", "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        ///<summary>
        ///Reads the XML representation into an instance of the <see cref="SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS"/> class
        ///</summary>
        ///<param name="sXml">
        ///Die Stringdarstellung
        ///</param>
        public static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created with the wrapper's element name, and the using block disposes
            // it on both return and throw.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EVENT-GROUP-REFS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }
        // Parses the XML representation to an instance of SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
        internal unsafe static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS oResult = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS();
            // Defaults to true so the single-character branch below reports a body without asking
            // the scanner.
            bScanEndTag = true;
            if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62u)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's name stack; the decrement
                // after the loop pops it again, so the push and the pop must stay paired.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EVENT-GROUP-REF";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(17);
                    // The loop ends at the first input that is not an EVENT-GROUP-REF start tag;
                    // the name comparison and the scanner call with 16 must both succeed for a
                    // child to be read.
                    if (!(*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60u
                    && *((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 69u
                    && (*(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 21955344541810757L |
                    *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 23081253035901012L |
                    *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 12666717554933839L |
                    (*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 4522066u) |
                    (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15)) - 70)) == 0L
                    && s.__nc8d19c0233e2ff22d8e08c18(16u)))
                    {
                        break;

                    }
                    // Skips 16 characters, the opening character plus the 15-character name,
                    // leaving the position at the child's attributes.
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    // The list is created lazily, so a wrapper with no children keeps a null list.
                    if (oResult.m_EVENT_GROUP_REF == null)
                    {
                        oResult.m_EVENT_GROUP_REF = new List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF>();
                    }
                    bool bItemEndTag;
                    // Items are added in document order, and each child parse moves the shared
                    // scanner past that child's start tag and content.
                    oResult.m_EVENT_GROUP_REF.Add(SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.ParseXml(s, out bItemEndTag));
                    // Only a child with a body has an end tag to consume; a child without one is
                    // already fully read.
                    if (bItemEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        // Checks the 17 characters of the child's end tag with the same
                        // OR-of-differences test; on a mismatch the scanner is called with the
                        // expected name.
                        if ((*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 |
                        *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 21955344541810757L |
                        *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 23081253035901012L |
                        *(long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 12666717554933839L |
                        (*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 4522066u) |
                        (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16)) - 70)) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("EVENT-GROUP-REF");
                        }
                        // 17 is the two-character end-tag opening plus the 15-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62u)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }

                    }

                }
                // Shrinks the list's capacity to its count after parsing, so parsed objects hold
                // no spare slots.
                if (oResult.m_EVENT_GROUP_REF != null)
                {
                    oResult.m_EVENT_GROUP_REF.TrimExcess();
                }
                // Pops the name pushed before the loop, restoring the scanner's stack for the
                // parent parser.
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return oResult;
        }
        #endregion
    }
}
