/*
 * Writes and reads the XML for REPLICA-PDUS-REF elements and for the container element that holds
 * a list of them. The inner class handles one element: a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. The partial outer class
 * handles the container. Writing goes from ToXml to ToXml_Value, which sizes the writer's buffer
 * first and then appends the start tag, attributes, text and end tag. Reading goes from FromXml to
 * FromXml_Value over one shared scanner. The container's loop hands the scanner, positioned just
 * after each child's tag name, to the child's FromXml_Value and then checks that child's end tag
 * itself; the out flag bScanEndTag tells the caller whether an end tag must follow.
 */
using ScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// One REPLICA-PDUS-REF element: DEST, the text content in Value, and the S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX strings that ToXml_Value writes and FromXml_Value fills.
    /// </summary>
    public class SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF : ARRefBase
    {



        /// <summary>
        /// Defaults to 0. A parsed object always has this field set from the input, because
        /// FromXml_Value throws when DEST is absent.
        /// </summary>
        protected I_SIGNAL_I_PDU__SUBTYPES_ENUM m_DEST = 0;
        public I_SIGNAL_I_PDU__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;                
            }
        }

        /// <summary>
        /// Text between the start and end tags. FromXml_Value leaves it null when it reports
        /// bScanEndTag as false; when null, nothing is written between '&gt;' and the end tag.
        /// </summary>
        protected string m_Value = null;
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// The trailing CR LF puts each sibling written by the container's loop on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.__n27e57941036901c1dd22e0d4();
            ToXml_Value(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ToXml_Value(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed counts cover the markup, and each optional string adds eight per character.
            // Example: tag "REPLICA-PDUS-REF" (16 characters) with all five strings null gives
            // 5+16+8+14+5+5+8+19+9+57+12 = 158.
            int iNeededBufferSize = 5 + sTag.Length + 8
                + 14 + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 57 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iNeededBufferSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)'<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller expects some other type name. The container
            // passes exactly this name, so its children are written without xsi:type.
            if (sType != "SIGNAL-I-PDU-REPLICATIONREPLICA-PDUS-REFSREPLICA-PDUS-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SIGNAL-I-PDU-REPLICATIONREPLICA-PDUS-REFSREPLICA-PDUS-REF\"");
            }
            //DEST
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only enum values below 1 are turned into a name from ls. For any other value the
            // attribute is written as DEST="". DEST itself is always emitted because the parser
            // requires it.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(ASLL.SC_I_SIGNAL_I_PDU__SUBTYPES_ENUM.ls[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            //S
            if (m_S != null)
            {
                // Each optional attribute is written only when non-null, in the order S, T, BASE,
                // BLUEPRINT-VALUE, INDEX. Its value goes through a different writer call than the
                // fixed markup around it.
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
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>');
            // With a null Value the result is an empty element with a separate end tag, not a
            // self-closing one.
            if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a standalone REPLICA-PDUS-REF string. The using block disposes the scanner after
        /// the object is built or an exception is thrown.
        /// </summary>
        public static SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF FromXml(String sXml)
        {
            RuntimeCheck.__n27e57941036901c1dd22e0d4();
            using (ScanString s = new ScanString(sXml, "REPLICA-PDUS-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag is only needed by an enclosing parser, so it is dropped here.
                return FromXml_Value(s, out bScanEndTag);
            }
        }
        internal unsafe static SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF FromXml_Value(ScanString s, out bool bScanEndTag)
        {
            SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF a = new SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF();
            // One flag per attribute, used to reject a repeat and, for DEST, to detect absence
            // after the loop.
            bool ___DEST = false;
            bool ___S = false;
            bool ___T = false;
            bool ___BASE = false;
            bool ___BLUEPRINT_VALUE = false;
            bool ___INDEX = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 equals the longest advance below, the 16 characters taken by the
                // BLUEPRINT-VALUE match.
                s.__n25847212264bcb4a2fbc2383(16);
                //DEST
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The single-character test rejects most mismatches cheaply. The wide read minus a
                // constant, ORed with the last character minus '=', is zero only when every part
                // matches. The name is stored on the scanner first so that a duplicate error
                // reports it.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E'
                    && ((*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                        - 23644254530502724)
                        | (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')) == 0) // 'DEST='
                {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
                    // A repeated attribute throws instead of overwriting the value already read.
                    if (___DEST) throw new XmlScanException(Error.ELEMENT_APPEARED_TWICE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    a.m_DEST = (I_SIGNAL_I_PDU__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ASLL.SC_I_SIGNAL_I_PDU__SUBTYPES_ENUM.ls);
                    ___DEST = true;
                }
                else
                {
                    //S
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // The two-character prefix fits in a single Int32 read, and a match advances
                    // the position by 2.
                    if (*(Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779) // 'S='
                    {
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
                        if (___S) throw new XmlScanException(Error.ELEMENT_APPEARED_TWICE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                        a.m_S = s.__n895a7a184db74916e849a5ff();
                        ___S = true;
                    }
                    else
                    {
                        //T
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780) // 'T='
                        {
                            s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
                            if (___T) throw new XmlScanException(Error.ELEMENT_APPEARED_TWICE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                            a.m_T = s.__n895a7a184db74916e849a5ff();
                            ___T = true;
                        }
                        else
                        {
                            //BASE
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Same pattern as DEST: one character pre-check, then a 64-bit read
                            // plus the fifth character, advancing 5.
                            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A'
                                && ((*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                                    - 19422129879580738)
                                    | (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')) == 0) // 'BASE='
                            {
                                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
                                if (___BASE) throw new XmlScanException(Error.ELEMENT_APPEARED_TWICE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                                a.m_BASE = s.__n895a7a184db74916e849a5ff();
                                ___BASE = true;
                            }
                            else
                            {
                                //BLUEPRINT-VALUE
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four consecutive 64-bit reads cover the whole name and '=',
                                // matching the 16-character advance after a match.
                                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L'
                                    && ((*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226)
                                    | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 21955361721417808)
                                    | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 18296242856329300)
                                    | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 17170269937664076)) == 0) // 'BLUEPRINT-VALUE='
                                {
                                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 16;
                                    if (___BLUEPRINT_VALUE) throw new XmlScanException(Error.ELEMENT_APPEARED_TWICE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                                    a.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    ___BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    //INDEX
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // A 64-bit read plus a 32-bit read cover the six characters
                                    // that a match advances past.
                                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N'
                                        && ((*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
                                            - 19422065455923273)
                                            | (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 3997784u)) == 0) // 'INDEX='
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 6;
                                        if (___INDEX) throw new XmlScanException(Error.ELEMENT_APPEARED_TWICE, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                                        a.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        ___INDEX = true;
                                    }
                                    else
                                    {
                                        // Attributes may come in any order: each pass of the loop
                                        // matches at most one name. The loop ends at '>' or '/>'.
                                        // Any other text goes to the scanner call below and the
                                        // loop tries again.
                                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' ||
                                        (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/'
                                            && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')) break;
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so that later errors no longer name the last attribute tried.
            s.__n24ab43d3dfc57203cd8291af = null;

            // DEST is the only required attribute; missing it fails the whole parse, even with
            // other attributes present.
            if (!___DEST) throw new XmlScanException(Error.MISSING_ATTRIBUTE, "SIGNAL-I-PDU-REPLICATIONREPLICA-PDUS-REFSREPLICA-PDUS-REF", s.__nc56c8504fd170a4b9af90909);

            bScanEndTag = true;
            // A plain '>' is consumed here. Otherwise the scanner call decides the flag, and the
            // containing parser uses that flag to decide whether to look for an end tag.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {
                //Value
                string u = s.__n07a82d4871b7af9b64a27f37();
                // The content is the concatenation of the two scanner results read in this order.
                a.m_Value = u + s.__n2b556f842dd784d15915e97c();

                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return a;
        }
    }

    public partial class SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS
    {



        /// <summary>
        /// Stays null when nothing was parsed or set. FromXml_Value creates it only on the first
        /// child, and ToXml_Value writes no children for null.
        /// </summary>
        protected List<SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF> m_REPLICA_PDUS_REF = null;
        public List<SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF> REPLICA_PDUS_REF
        {
            get
            {
                return m_REPLICA_PDUS_REF;
            }
            set
            {
                m_REPLICA_PDUS_REF = value;                
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.__n27e57941036901c1dd22e0d4();
            ToXml_Value(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ToXml_Value(XmlStreamWriter sbXml, string sTag)
        {
            // Covers only '<', the tag, '>' and CR LF, because each child reserves its own space.
            // For "REPLICA-PDUS-REFS" (17 characters) this is 22, enough for the 20 characters
            // written.
            int iNeededBufferSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iNeededBufferSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)'<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>', '\r', '\n');
            if (m_REPLICA_PDUS_REF != null)
            {
                foreach (SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF a in m_REPLICA_PDUS_REF)
                {
                    // The type name passed matches the child's own, so no xsi:type is written;
                    // null entries in the list are skipped.
                    a?.ToXml(sbXml, "REPLICA-PDUS-REF", "SIGNAL-I-PDU-REPLICATIONREPLICA-PDUS-REFSREPLICA-PDUS-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS FromXml(string sXml)
        {
            RuntimeCheck.__n27e57941036901c1dd22e0d4();
            // Same pattern as the child's FromXml, with the container's own tag name.
            using (ScanString s = new ScanString(sXml, "REPLICA-PDUS-REFS", false))
            {
                bool bScanEndTag;
                return FromXml_Value(s, out bScanEndTag);
            }
        }

        internal unsafe static SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS FromXml_Value(ScanString s, out bool bScanEndTag)
        {
            SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS a = new SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS();
            // The container has no attributes, so its parse starts directly with the end of its
            // start tag.
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                //Element SIGNAL-I-PDU-REPLICATIONREPLICA-PDUS-REFSREPLICA-PDUS-REF
                s.__n422bc3492ff34cb974613531++;
                // Increments a counter on the scanner and stores the child tag name at that slot.
                // The decrement after the loop keeps the pair balanced.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REPLICA-PDUS-REF";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 18 covers the widest read in the test below.
                    s.__n25847212264bcb4a2fbc2383(18);
                    // The loop ends at the first text that is not '<' followed by the child name,
                    // or when the scanner call with 17 returns false. That text is then left for
                    // the caller.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<'
                        || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'R'
                        || ((*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)
                            - 21392441831915602)
                            | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) - 12666653129244745)
                            | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) - 23362788143661136)
                            | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) - 19703544727863341)) != 0
                        || !s.__nc8d19c0233e2ff22d8e08c18(17)) break;// '<REPLICA-PDUS-REF'
                    // Steps past '<' and the 16-character name, leaving the scanner at the child's
                    // attributes as its FromXml_Value expects.
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 17;
                    // The list is created lazily, so a container with no children keeps a null
                    // list.
                    if (a.m_REPLICA_PDUS_REF == null)
                        a.m_REPLICA_PDUS_REF = new List<SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF>();
                    bool ___SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF;
                    a.m_REPLICA_PDUS_REF.Add(SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF.FromXml_Value(s, out ___SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF));
                    // Only a child whose flag is true needs an end tag here; otherwise the loop
                    // moves straight on to the next sibling.
                    if (___SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFSREPLICA_PDUS_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(19);
                        // Uses the same name constants as the start-tag test, shifted by one
                        // position because the name follows '</' instead of '<'. A mismatch is
                        // passed to the scanner's error call with the expected name.
                        if (((Int64)(*(Int32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252)
                            | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) - 21392441831915602)
                            | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) - 12666653129244745)
                            | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) - 23362788143661136)
                            | (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) - 19703544727863341)) != 0)
                            s.__ne0e72642323c3b9944a1ee93((string)("REPLICA-PDUS-REF"));

                        // 18 is '</' plus the 16-character name. A '>' right after it is consumed,
                        // and anything else goes to the scanner call below.
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 18;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Releases spare list capacity once all children are read.
                if (a.m_REPLICA_PDUS_REF != null) a.m_REPLICA_PDUS_REF.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // When the scanner reports no content, the result has a null list.
            return a;
        }
    }
}
