/*
 * Converts a LIN-TP-NODE XML element to and from an object whose fields hold its attributes and
 * child elements. ToXml writes the start tag with an optional xsi:type and the S, T and UUID
 * attributes, then each non-null child in one fixed order, then the end of the element. FromXml
 * opens a scanner over a string and passes it to ifu. ifu reads the attributes in any order, then
 * tests once for each child in that same fixed order, and only SHORT-NAME is required. The writer
 * or scanner is handed down to each child type, which writes or consumes its own markup at the
 * current position.
 */
using ValreRex.Xml.Dialects.File_LIN_TP_NODE;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>This element allows a definition of Lin TP specific network endpoint properties.
    /// 
    /// </summary>
    public partial class LIN_TP_NODE : ARIdentifiable
    {
        /// <summary>
        /// Second child in both the write and the read order, right after SHORT-NAME. Null means
        /// the element is left out of the output, and the field stays null when the element is
        /// absent from the input.
        /// </summary>
        protected LIN_TP_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// First of this node's own children in the sequence, after ANNOTATIONS. ifu sets it only
        /// when the CONNECTOR-REF open tag is matched at that point.
        /// </summary>
        protected LIN_TP_NODECONNECTOR_REF m_CONNECTOR_REF;
        /// <summary>
        /// Read and written right after CONNECTOR-REF. Presence is decided by a null test on the
        /// INTEGER object, not by the number it holds.
        /// </summary>
        protected INTEGER m_MAX_NUMBER_OF_RESP_PENDING_FRAMES;
        /// <summary>
        /// P-2-MAX and P-2-TIMING share the TIME_VALUE type and the same parse call. Only the tag
        /// name and the position in the sequence tell them apart, and P-2-MAX comes first.
        /// </summary>
        protected TIME_VALUE m_P_2_MAX;
        /// <summary>
        /// Follows P-2-MAX in both directions and is stored independently of it.
        /// </summary>
        protected TIME_VALUE m_P_2_TIMING;
        /// <summary>
        /// Thirteenth child, placed just before VARIATION-POINT in both ToXml and ifu.
        /// </summary>
        protected LIN_TP_NODETP_ADDRESS_REF m_TP_ADDRESS_REF;
        /// <summary>
        /// Last child in the sequence. After it, ifu leaves the child section and ToXml ends the
        /// element.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>Describes how a SHORT-NAME of an instance of this meta-class is composed of several
        /// SHORT-NAMEs by referring to several SHORT-NAME-FRAGMENTS.
        /// 
        /// </summary>
        public LIN_TP_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Returns the stored reference itself, so changes made through it are seen by this
            // node and by later ToXml calls.
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }

            set
            {
                // Stores the reference as given, with no check. Assigning null removes
                // SHORT-NAME-FRAGMENTS from the next ToXml output.
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }


        public LIN_TP_NODECONNECTOR_REF CONNECTOR_REF
        {
            get
            {
                return m_CONNECTOR_REF;
            }

            set
            {
                // Plain assignment. Nothing ties this reference to TP_ADDRESS_REF or to any other
                // field.
                m_CONNECTOR_REF = value;
            }
        }


        /// <summary>This attribute specifies the number of consecutive negative response pending messages a
        /// client expects to receive before terminating this communication.
        /// 
        /// </summary>
        public INTEGER MAX_NUMBER_OF_RESP_PENDING_FRAMES
        {
            get
            {
                return m_MAX_NUMBER_OF_RESP_PENDING_FRAMES;
            }

            set
            {
                // Any INTEGER instance is accepted and no range is enforced here, so a caller that
                // needs limits on the count must check them itself.
                m_MAX_NUMBER_OF_RESP_PENDING_FRAMES = value;
            }
        }


        public TIME_VALUE P_2_MAX
        {
            get
            {
                return m_P_2_MAX;
            }

            set
            {
                // The setter does not compare the value with P_2_TIMING. The two times are stored
                // and written without reference to each other.
                m_P_2_MAX = value;
            }
        }


        /// <summary>This attribute specifies the minimum time delay between the reception of a response message
        /// from an ECU and the transmission of a new, successive request message.
        /// 
        /// </summary>
        public TIME_VALUE P_2_TIMING
        {
            get
            {
                return m_P_2_TIMING;
            }

            set
            {
                // Plain assignment. Null makes ToXml skip the P-2-TIMING element.
                m_P_2_TIMING = value;
            }
        }


        public LIN_TP_NODETP_ADDRESS_REF TP_ADDRESS_REF
        {
            get
            {
                return m_TP_ADDRESS_REF;
            }

            set
            {
                // Plain assignment. ToXml writes this object with the type name
                // LIN-TP-NODETP-ADDRESS-REF.
                m_TP_ADDRESS_REF = value;
            }
        }


        /// <summary>This element is used for the scoping of model elements that can consist of shared parts and
        /// variant parts at the same time.
        /// 
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }

            set
            {
                // Assigning null drops VARIATION-POINT from the output. ifu sets this field only
                // when that element is matched as the last child tested.
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>Tag specific serialization routine to serialize this instance of LIN_TP_NODE to sbXml.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter to serialize this element to.</param>
        /// <param name="sTag">Name of the XML Tag to use for serialization.</param>
        /// <param name="sType">AUTOSAR type to serialize as the "xsi:type" attribute.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Writes the whole element, start tag, children and end, through the internal routine.
            // sTag and sType are passed through unchanged.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Appends a carriage return and line feed after the element, so anything written next
            // starts after them.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>Type and hierarchy specific serialization routine to serialize the instance not including
        /// start and end tag to sbXml.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter to serialize this element to.</param>
        /// <param name="sTag">Name of the XML Tag to use for serialization.</param>
        /// <param name="sType">AUTOSAR type to serialize as the "xsi:type" attribute.</param>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                // Adds fixed allowances to the tag length and to eight per character of each
                // attribute value that is present. For example, with sTag "LIN-TP-NODE" (11
                // characters) and S, T and UUID all null, s = 5+11+5+5+8+11+3+9 = 57. A
                // 36-character UUID adds 288, giving 345.
                int s = 5 + sTag.Length + 5 + ((m_S != null ? m_S.Length * 8 : 0)) + 5 + ((m_T != null ? m_T.Length * 8 : 0)) + 8 + ((m_UUID != null ? m_UUID.Length * 8 : 0)) + 11 + 3 + 9;
                // The total is passed to the writer as an unsigned count before any markup is
                // written. It depends only on the tag and the three attribute strings, not on the
                // children.
                sbXml.__n25847212264bcb4a2fbc2383((uint)s);
            }
            // Starts the open tag. sTag is written exactly as given, so the caller chooses the
            // element name.
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's sType differs from this type's name. With
            // sType "LIN-TP-NODE" no attribute is written; any other sType writes
            // xsi:type="LIN-TP-NODE" so the concrete type is recorded.
            if (sType != "LIN-TP-NODE")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LIN-TP-NODE\"");
            }
            // Attribute values go through __n3a49d911419a67196df561c9, while the surrounding name,
            // equals sign and quotes go through __n34ba19e9bfdbd1b774bd8080. Each attribute is
            // written only when its field is non-null.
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
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // Closes the start tag and ends the line. The start tag never ends with /> here, even
            // when every child is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children follow in one fixed order: the eight shared ones, then this type's own
            // fields. ifu tests for each child once, in this same order, and never goes back.
            // Moving a block here without the matching block there leaves that element unmatched
            // on reading. ifu requires SHORT-NAME, so a node meant to be read back needs it set.
            if (m_SHORT_NAME != null)
            {
                // Each type string names the child's declared type in hyphenated form, such as
                // IDENTIFIER here. It matches the type whose parse call ifu uses for the same tag.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS use the two-argument ToXml, with no type
                // string.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // From here on the children are this node's own fields, in their declaration order.
            // ifu reads them in the same order.
            if (m_CONNECTOR_REF != null)
            {
                m_CONNECTOR_REF.ToXml(sbXml, "CONNECTOR-REF", "LIN-TP-NODECONNECTOR-REF");
            }
            if (m_MAX_NUMBER_OF_RESP_PENDING_FRAMES != null)
            {
                m_MAX_NUMBER_OF_RESP_PENDING_FRAMES.ToXml(sbXml, "MAX-NUMBER-OF-RESP-PENDING-FRAMES", "INTEGER");
            }
            // P-2-MAX is always placed before P-2-TIMING. Both use TIME-VALUE, so the tag is the
            // only thing that marks which is which.
            if (m_P_2_MAX != null)
            {
                m_P_2_MAX.ToXml(sbXml, "P-2-MAX", "TIME-VALUE");
            }
            if (m_P_2_TIMING != null)
            {
                m_P_2_TIMING.ToXml(sbXml, "P-2-TIMING", "TIME-VALUE");
            }
            if (m_TP_ADDRESS_REF != null)
            {
                m_TP_ADDRESS_REF.ToXml(sbXml, "TP-ADDRESS-REF", "LIN-TP-NODETP-ADDRESS-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Given sTag only after every present child has been written, so the element is ended
            // with the same tag it was opened with.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }


        /// <summary>Create an instance of LIN_TP_NODE from an XML string sXml.
        /// 
        /// </summary>
        public static LIN_TP_NODE FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built over the whole string with the expected root name LIN-TP-NODE.
            // The using block disposes it whether ifu returns or throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LIN-TP-NODE", false))
            {

                // ifu's end-tag flag is discarded here. The parsed node is returned before the
                // scanner is disposed.
                return ifu(s, out bool bCanScanEnd);
            }

        }

#pragma warning disable IDE1006
        /// <summary>
        /// Reads one LIN-TP-NODE from the scanner's current position, just after the element name:
        /// attributes first, then children in a fixed order. bScanEndTag is true after a plain
        /// '&gt;' and otherwise comes from __nfe493f531edc16447b242354. Callers in this file use
        /// such a flag to decide whether to check a closing tag.
        /// </summary>
        internal static unsafe LIN_TP_NODE ifu(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Created first so attribute values can be stored as they are found. Any field that is
            // never matched stays null.
            LIN_TP_NODE result = new LIN_TP_NODE();
            // One flag per known attribute catches repeats. Attributes may come in any order
            // because every pass of the loop tests all three names.
            bool hasS = false;
            bool hasT = false;
            bool hasUUID = false;
            while (true)
            {
                // Each pass starts with __n5e747b5623309ecb8547ce49 and a count of 5, which equals
                // the five characters the UUID test below reads from the current position.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(5);
                // The name of the attribute under test is recorded on the scanner before each
                // comparison. It is set back to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The next two UTF-16 characters are read together as one 32-bit value and
                // compared with a constant. On a match the position moves past both, and the
                // result of __n895a7a184db74916e849a5ff becomes m_S.
                if (*((uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasS)
                    {
                        // A second S attribute throws DuplicateAttribute, passing the attribute
                        // name and s.__nc56c8504fd170a4b9af90909.
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = (s.__n895a7a184db74916e849a5ff());
                    hasS = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // T is tested the same way as S, with its own constant, flag and duplicate
                    // error.
                    if (*((uint*)(void*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == 3997780)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (hasT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_T = (s.__n895a7a184db74916e849a5ff());
                        hasT = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // A one-character check for 'U' rejects most input before the wider test
                        // runs. That test subtracts a constant from four characters read as one
                        // 64-bit value and subtracts '=' from the fifth character, then ORs the
                        // differences. The result is zero only when all five characters match.
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == 'U' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 19140611954507861) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2ul))) - '='))) == 0)
                        {
                            // Moves past all five matched characters before the value is read.
                            s.__nfbf985a0b409cfd823ca7453 += 5u;
                            if (hasUUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_UUID = (s.__n895a7a184db74916e849a5ff());
                            hasUUID = true;
                        }
                        else
                        {
                            // The attributes end at '>' or at the pair '/>'. Because && binds
                            // tighter than ||, the second character is checked only when the first
                            // is '/'.
                            if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>' || *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '/' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == '>')
                            {
                                break;
                            }
                            // Anything that is neither a known attribute nor the end of the tag
                            // goes to __n81a45d805e05f83160c284ff, and the loop tries again from
                            // the resulting position.
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }

            // Cleared so that no attribute name stays recorded while the children are read.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' means the element has content: the position steps past it and
            // bScanEndTag stays true. Otherwise the tag ended with '/>', and
            // __nfe493f531edc16447b242354 decides the flag.
            if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Children are read only when bScanEndTag is true. For a self-closing node only the
            // attributes are set, and SHORT-NAME is not required.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // __n422bc3492ff34cb974613531 is a depth index into __n47583fe7b7ca5a7c666238e6.
                // It is raised by one to record the child name expected at this level, lowered
                // after each child, and raised again for the next, so all fourteen children reuse
                // one slot.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The count is 12 here and 13 before the close-tag check. Each is one more than
                // the characters its match advances over: 11 for the open tag and 12 for the close
                // tag.
                s.__n25847212264bcb4a2fbc2383(12);
                // The open tag is matched by '<', then the first letter as a quick reject, then
                // 64-bit and 32-bit reads starting at that letter. Each read has a constant
                // subtracted, and the differences are ORed so one zero test covers the whole name.
                // __nc8d19c0233e2ff22d8e08c18(11) is evaluated only after the characters match.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'S' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 23081287397408851) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 18296208496590932) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 4522061))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    // Skips the 11 matched characters. Whatever follows the name is left for the
                    // child's parse call.
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    // The child's out flag decides whether this method still has to check the
                    // child's close tag.
                    result.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // The close tag is tested in one expression. A 32-bit constant covers the
                        // first two characters, then come the same name constants as in the open
                        // test, shifted one character to the right. Any non-zero difference calls
                        // __ne0e72642323c3b9944a1ee93 with the expected name.
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 23081287397408851) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 18296208496590932) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 4522061))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        // Advances over the close tag's 12 matched characters. It then steps over
                        // a '>' if one follows, and otherwise calls __nf4a8642634f5dd9ed1159f35.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If its open tag is not found here,
                    // ElementMissing is thrown; every other child is left null when absent.
                    throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                // Drops back to the parent depth before the next child. The same decrement, call
                // and increment pattern repeats for each later child.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                // Five 64-bit reads after the '<' cover this longer name, so 21 characters are
                // compared in one test.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'S' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 23081287397408851) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 18296208496590932) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 19703441647796301) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2ul))) - 21673878153658450) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2ul))) - 23362783849349189)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    // Unlike SHORT-NAME, a failed open test is not an error. ifu moves past
                    // nothing, and the next child is tried from there.
                    result.m_SHORT_NAME_FRAGMENTS = LIN_TP_NODESHORT_NAME_FRAGMENTS.ifr(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // The close test uses a 32-bit term plus the five name terms shifted by
                        // one, 22 characters in all, and the position then moves by 22.
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 23081287397408851) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 18296208496590932) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 19703441647796301) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2ul))) - 21673878153658450) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2ul))) - 23362783849349189)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Same depth restore and advance to the next slot, now for LONG-NAME.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                // LONG-NAME uses two 64-bit reads and a single 16-bit read of the last letter, so
                // exactly ten characters are compared and the position moves by ten.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'L' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 19985058359083084) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 21673852384706605) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 'E'))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    // Third in the sequence, as in ToXml. It is tested whether or not
                    // SHORT-NAME-FRAGMENTS was present.
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        // The close test covers 11 characters: the 32-bit term, the two 64-bit
                        // name terms shifted by one, and the final letter.
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 19985058359083084) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 21673852384706605) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 'E'))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                // DESC is short enough that one 64-bit read after the '<' covers the whole name,
                // five characters in all.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'D' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 18859179926421572)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // The child's flag again decides whether the close check below runs.
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        // The close check is the 32-bit term plus the same 64-bit name value two
                        // characters in, and the position then moves by six.
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 18859179926421572)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                // CATEGORY is matched by two 64-bit reads after the '<', nine characters in total.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'C' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 19422134174548035) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 25051625119744071)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    // A missing CATEGORY leaves m_CATEGORY null, and ToXml then leaves it out, so
                    // its absence carries through a write and a later read.
                    result.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 19422134174548035) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 25051625119744071)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        // Ten characters of close tag are consumed, one more than the
                        // nine-character open match.
                        s.__nfbf985a0b409cfd823ca7453 += 10u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                // ADMIN-DATA uses two 64-bit reads plus one 32-bit read for its last two
                // characters, 11 characters in total.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'A' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 20548004016816193) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 18296165546917966) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 4259924))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 20548004016816193) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 18296165546917966) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 4259924))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        // Twelve characters are consumed, matching the 13 the preceding count
                        // allowed, with the last one checked for '>'.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                // INTRODUCTION is matched by three 64-bit reads after the '<', 13 characters in
                // total.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'I' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 23081308872638537) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 18859188516290639) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 21955387490631764)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    // Read into m_INTRODUCTION, which ToXml writes with the type name
                    // DOCUMENTATION-BLOCK.
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 23081308872638537) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 18859188516290639) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 21955387490631764)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                // ANNOTATIONS combines 64-bit, 32-bit and 16-bit reads to compare exactly 12
                // characters.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'A' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 22236858172702785) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 20548034081390676) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 5111887)) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 11) * 2ul))) - 'S'))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12u;
                    // Parsed through the namespace-qualified type name. ToXml writes this child
                    // without a type string.
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 22236858172702785) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 20548034081390676) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 5111887)) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2ul))) - 'S'))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        // Thirteen close-tag characters are consumed before the '>' check.
                        s.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONNECTOR-REF";
                s.__n25847212264bcb4a2fbc2383(15);
                // CONNECTOR-REF is the first of this node's own children: 14 characters including
                // the '<', from three 64-bit reads and one 16-bit read.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'C' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 21955383196057667) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 22236883941785669) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 19422125583302738) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2ul))) - 'F'))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(14))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 14u;
                    // Stored in m_CONNECTOR_REF, which ToXml writes with type name
                    // LIN-TP-NODECONNECTOR-REF.
                    result.m_CONNECTOR_REF = LIN_TP_NODECONNECTOR_REF.ifs(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 21955383196057667) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 22236883941785669) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 19422125583302738) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2ul))) - 'F'))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CONNECTOR-REF");
                        }
                        // Fifteen close-tag characters are consumed, then a '>' is stepped over or
                        // handed to __nf4a8642634f5dd9ed1159f35.
                        s.__nfbf985a0b409cfd823ca7453 += 15u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX-NUMBER-OF-RESP-PENDING-FRAMES";
                s.__n25847212264bcb4a2fbc2383(35);
                // The longest name here: eight 64-bit reads and a final 16-bit read cover 34
                // characters, and the count passed just before is 35.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'M' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 12666751913361485) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 18577679180955726) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 22236716439044165) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2ul))) - 19422125583302726) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2ul))) - 22518191415623763) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21) * 2ul))) - 20547965362765893) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25) * 2ul))) - 19703441647927374) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 29) * 2ul))) - 19422104109776978) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 33) * 2ul))) - 'S'))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(34))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 34u;
                    // A missing element leaves this field null rather than holding zero.
                    result.m_MAX_NUMBER_OF_RESP_PENDING_FRAMES = INTEGER.obl(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(36);
                        // The close test reads 35 characters, which is why the count before it is
                        // 36.
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 12666751913361485) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 18577679180955726) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 22236716439044165) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2ul))) - 19422125583302726) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2ul))) - 22518191415623763) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22) * 2ul))) - 20547965362765893) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26) * 2ul))) - 19703441647927374) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 30) * 2ul))) - 19422104109776978) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 34) * 2ul))) - 'S'))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("MAX-NUMBER-OF-RESP-PENDING-FRAMES");
                        }
                        // Consumes the 35 close-tag characters, then checks the next one for '>'.
                        s.__nfbf985a0b409cfd823ca7453 += 35u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "P-2-MAX";
                s.__n25847212264bcb4a2fbc2383(9);
                // P-2-MAX is matched by one 64-bit, one 32-bit and one 16-bit read, eight
                // characters in total.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'P' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 12666588703293520) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 4259917)) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 7) * 2ul))) - 'X'))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(8))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 8u;
                    // Uses the same parse call as P-2-TIMING below. Only the matched tag decides
                    // which field is set.
                    result.m_P_2_MAX = TIME_VALUE.oha(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(10);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 12666588703293520) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 4259917)) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2ul))) - 'X'))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("P-2-MAX");
                        }
                        // Nine close-tag characters, one more than the open match of eight.
                        s.__nfbf985a0b409cfd823ca7453 += 9u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "P-2-TIMING";
                s.__n25847212264bcb4a2fbc2383(12);
                // P-2-TIMING shares its first 64-bit constant with P-2-MAX, since the two names
                // begin with the same characters. The tests differ from the second read on, and 11
                // characters are compared.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'P' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 12666588703293520) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 20548004017143892) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 4653134))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    // Stored in m_P_2_TIMING, and not compared with m_P_2_MAX here.
                    result.m_P_2_TIMING = TIME_VALUE.oha(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 12666588703293520) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 20548004017143892) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 4653134))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("P-2-TIMING");
                        }
                        // Twelve close-tag characters, one more than the 11-character open match.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TP-ADDRESS-REF";
                s.__n25847212264bcb4a2fbc2383(16);
                // TP-ADDRESS-REF: 15 characters from three 64-bit reads and one 32-bit read.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'T' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 18296066764963924) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 19422125584810052) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 23081141369241683) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2ul))) - 4587589))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(15))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 15u;
                    // Stored in m_TP_ADDRESS_REF, which ToXml writes with type name
                    // LIN-TP-NODETP-ADDRESS-REF.
                    result.m_TP_ADDRESS_REF = LIN_TP_NODETP_ADDRESS_REF.ift(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(17);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 18296066764963924) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 19422125584810052) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 23081141369241683) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2ul))) - 4587589))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TP-ADDRESS-REF");
                        }
                        // Sixteen close-tag characters are consumed before the '>' check.
                        s.__nfbf985a0b409cfd823ca7453 += 16u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                // VARIATION-POINT is the last child tested: 16 characters from three 64-bit, one
                // 32-bit and one 16-bit read.
                if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '<' && *((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) == 'V' && ((*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2ul))) - 20548025491456086) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2ul))) - 22236836698259521) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2ul))) - 22236866760474702) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2ul))) - 5111881)) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 15) * 2ul))) - 'T'))) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    // The type is written with its namespace because this class also has a
                    // property named VARIATION_POINT.
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bCanScanEnd);
                    if (bCanScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252u) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2ul))) - 20548025491456086) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2ul))) - 22236836698259521) | (*((long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2ul))) - 22236866760474702) | ((long)(*((uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2ul))) - 5111881)) | ((long)(*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 16) * 2ul))) - 'T'))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        // Seventeen close-tag characters, one more than the 16-character open
                        // match.
                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*((ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul))) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1u;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Returns the depth index to its value on entry before the final call.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Self-closing path: only this call runs, so the depth index is untouched and
                // every child field stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            // The node is returned even when only some optional parts were found. Only SHORT-NAME
            // is required, and only on the path with content.
            return result;
        }
#pragma warning restore IDE1006
    }


}
