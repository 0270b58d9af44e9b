/*
 * Converts a BLUEPRINT-FORMULA element to and from XML text. ToXml writes the start tag with the
 * optional S and T attributes, then each entry of the mixed Choice list in order, then passes the
 * tag to the writer again. FromXml and awm scan characters directly from the scanner's buffer
 * through unsafe pointers. They read the S and T attributes first, then repeatedly try five child
 * element names and a text run, adding each match to Choice until nothing matches. Child elements
 * are parsed by their own types' static methods, which share the same scanner and cursor.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_FORMULA;
#pragma warning disable CS0618,CS1591,CS1573, SA1642, SA1633

using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>AUTOSAR-GEN: BLUEPRINT-FORMULA</summary>
    public partial class BLUEPRINT_FORMULA : ARObjectBase
    {
        #region Properties

        /// <summary>AUTOSAR-GEN: BLUEPRINT-FORMULA.CHOICE(Sequence)</summary>
        protected List<object> m_Choice;

        /// <summary>AUTOSAR-GEN: BLUEPRINT-FORMULA.CHOICE(Sequence)</summary>
        public List<object> Choice
        {
            // Hands back the live list rather than a copy, so changes made through it show up in
            // the next ToXml call.
            get
            {return m_Choice;}

            // Accepts null, which ToXml treats as an element with no content.
            set
            {m_Choice = value;}
        }

        #endregion

        /// <summary>Serialize this instance, type and content, into XML.</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The element body is written by the internal method so other writers can reuse it
            // without the trailing CR LF appended below.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        /// <summary>
        /// Writes one element without a trailing line break; the caller chooses the tag name and
        /// the type name used for the xsi:type decision.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums a size figure from the tag length and eight per character of each present
            // attribute, plus fixed amounts. For sTag "FORMULA" (7 characters), an S of 3
            // characters and no T: 5+7+5+24+5+0+29 = 75.
            int iLen = (5) + (sTag.Length) + (5) + ((m_S != null) ? (m_S.Length * 8) : 0) + (5) + ((m_T != null) ? (m_T.Length * 8) : 0) + (14 + 3 + 12);
            // The figure is passed to the writer before any character is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is emitted only when the caller's declared type differs from
            // BLUEPRINT-FORMULA, so a plain BLUEPRINT-FORMULA tag carries no type attribute.
            if (sType != "BLUEPRINT-FORMULA")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BLUEPRINT-FORMULA\"");
            }
            // Each attribute is written only when its value is non-null; a null S or T leaves no
            // trace in the output.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // The attribute value goes through the same writer method that is used for XString
                // text content below.
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is closed with '>' even when Choice is empty or null, so an empty
            // element still gets an open and a close part.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');

            if (m_Choice != null)
            {
                // Entries are written in list order, which keeps text runs and child elements
                // interleaved as they were read. An entry of any type not tested below produces no
                // output.
                foreach (object o in m_Choice)
                {
                    SYSC_STRING_REF x_1;
                    // Each type test is a separate if rather than an else chain. The element name
                    // passed to each child is the one awm recognises for that position.
                    if ((x_1 = o as SYSC_STRING_REF) != null)
                        x_1.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");

                    SYSC_REF x_2;
                    if ((x_2 = o as SYSC_REF) != null)
                        x_2.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");

                    BLUEPRINT_FORMULAECUC_QUERY_REF x_3;
                    // The two ECUC references use ToXmlX and the verbatim uses m_ToXml, while the
                    // SYSC references use ToXml_impl. Each child's tag and type name are given
                    // explicitly.
                    if ((x_3 = o as BLUEPRINT_FORMULAECUC_QUERY_REF) != null)
                        x_3.ToXmlX(sbXml, "ECUC-QUERY-REF", "BLUEPRINT-FORMULAECUC-QUERY-REF");

                    BLUEPRINT_FORMULAECUC_REF x_4;
                    if ((x_4 = o as BLUEPRINT_FORMULAECUC_REF) != null)
                        x_4.ToXmlX(sbXml, "ECUC-REF", "BLUEPRINT-FORMULAECUC-REF");

                    MULTI_LANGUAGE_VERBATIM x_5;
                    if ((x_5 = o as MULTI_LANGUAGE_VERBATIM) != null)
                        x_5.m_ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");

                    if (o is XString)
                    {
                        XString x_xstr = (XString)o;
                        // Text entries are written inline, with no surrounding tag.
                        sbXml.__n3a49d911419a67196df561c9(x_xstr);
                    }
                }
            }

            // Gets the same sTag that was written after '<' above.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>Instanciate a BLUEPRINT_FORMULA, from XML.</summary>
        public static BLUEPRINT_FORMULA FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when parsing ends, also when an XmlScanException leaves the
            // block.
            using (var s = new __n6045912dfca806d1449910ff(sXml, "BLUEPRINT-FORMULA", false))
            {
                // The end-tag flag from awm is not needed at the top level and is discarded.
                return awm(s, out _);
            }
        }

        /// <summary>
        /// Parses one element after its name has been consumed. bScanEndTag reports whether content
        /// was scanned, which parents such as this method's own child calls use to decide whether
        /// to check a closing tag.
        /// </summary>
        internal static unsafe BLUEPRINT_FORMULA awm(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            var oI = new BLUEPRINT_FORMULA();
            // The bS and bT flags make a repeated attribute fail with Error.ElementTwice rather
            // than silently overwrite the first value.
            bool bS = false;
            bool bT = false;
            // Attribute loop: each pass handles S, T or an unknown attribute, and it ends only
            // when the cursor is at '>' or "/>".
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // __n24ab43d3dfc57203cd8291af is set to the attribute being tried and is reset to
                // null once the attribute loop ends.
                s.__n25847212264bcb4a2fbc2383(2);
                // <−−− Attribute S
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Reads two characters at the cursor as one uint and compares them with a fixed
                // constant. On a match, the cursor moves past those two characters before the
                // value is read.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == 3997779) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bS)
                        throw new XmlScanException(Error.ElementTwice, "S", s.__nc56c8504fd170a4b9af90909);
                    // The value is read from the current cursor position, and the loop restarts at
                    // the top to look for the next attribute.
                    oI.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }

                // <−−− Attribute T
                s.__n24ab43d3dfc57203cd8291af = "T";
                // Same two-character test as for S, with a different constant.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == 3997780) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT)
                        throw new XmlScanException(Error.ElementTwice, "T", s.__nc56c8504fd170a4b9af90909);
                    oI.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }

                // EndTag
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '>' || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 1))) == '>'))
                    break;

                // Reached when the cursor is neither at a known attribute nor at the end of the
                // start tag; the loop then tries again.
                s.__n81a45d805e05f83160c284ff();
            }

            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' is consumed and content is scanned. Otherwise the result of
            // __nfe493f531edc16447b242354 decides whether the content loop runs.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354(); // <−−− Case: </SHOULD−BE−SAME−TAG>

            if (bScanEndTag)
            {
                // Content loop: each pass adds at most one child or text run to Choice, trying the
                // positions in the fixed order 0 to 5.
                while (true)
                {
                    // Text read here is used only if position 5 matches; when a child element
                    // matches instead, or nothing matches, sPre is dropped.
                    string sPre = s.__n07a82d4871b7af9b64a27f37(); // <−−− XString, leading leaf
                    object oChild = null;

/* <−−− ChoiceContainer, Pos 0 */
                    s.__n422bc3492ff34cb974613531++;
                    // Each position pushes its name onto __n47583fe7b7ca5a7c666238e6 at a raised
                    // depth and pops it afterwards. This keeps the depth counter balanced whether
                    // or not the attempt matched.
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYSC-STRING-REF";
                    s.__n25847212264bcb4a2fbc2383(17);
                    // Requires '<' followed by packed character constants, and
                    // __nc8d19c0233e2ff22d8e08c18 called with the same count the cursor then
                    // advances by. SYSC-STRING-REF and SYSC-REF share the first long constant, so
                    // the following comparisons tell them apart.
                    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '<' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 1))) - 18859179927732307) == 0 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 5))) - 23081308872966189) == 0 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 9))) - 12666678899769417) == 0 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 13))) - 4522066) == 0 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 15))) - 70 == 0 && s.__nc8d19c0233e2ff22d8e08c18(16)) {
                        s.__nfbf985a0b409cfd823ca7453 += 16;
                        if (oChild != null)
                            throw new XmlScanException(Error.ElementDupInGroup, "SYSC-STRING-REF", s.__nc56c8504fd170a4b9af90909);
                        // The child parser reads the child's attributes and content from the
                        // shared cursor and reports through bChildEnd1 whether its closing tag
                        // still has to be checked here.
                        oChild = SYSC_STRING_REF.ohx(s, out bool bChildEnd1);
                        if (bChildEnd1) {
                            s.__n25847212264bcb4a2fbc2383(18);
                            // ORs the differences between the closing characters and the
                            // constants, so a single mismatch anywhere makes the result non-zero
                            // and calls __ne0e72642323c3b9944a1ee93 with the element name.
                            if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) - 3080252 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 2))) - 18859179927732307 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 6))) - 23081308872966189 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 10))) - 12666678899769417 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 14))) - 4522066 | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 16))) - 70) != 0)
                                s.__ne0e72642323c3b9944a1ee93("SYSC-STRING-REF");

                            // The cursor skips the closing tag's characters whether or not they
                            // matched, and then either consumes '>' or calls
                            // __nf4a8642634f5dd9ed1159f35.
                            s.__nfbf985a0b409cfd823ca7453 += 17;
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '>')
                                s.__nfbf985a0b409cfd823ca7453++;                            
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }

                    s.__n422bc3492ff34cb974613531--;

/* <−−− ChoiceContainer, Pos 1 */
					if (oChild == null) {
                        // Tried only when position 0 found nothing. The second long constant here
                        // equals the one used for ECUC-REF, so the first constant separates the
                        // two.
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYSC-REF";
                        s.__n25847212264bcb4a2fbc2383(10);
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '<' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 1))) - 18859179927732307) == 0 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 5))) - 19703544727863341) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9)) {
                            s.__nfbf985a0b409cfd823ca7453 += 9;
                            if (oChild != null)
                                throw new XmlScanException(Error.ElementDupInGroup, "SYSC-REF", s.__nc56c8504fd170a4b9af90909);
                            oChild = SYSC_REF.ohy(s, out bool bChildEnd2);
                            if (bChildEnd2) {
                                s.__n25847212264bcb4a2fbc2383(11);
                                if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) - 3080252 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 2))) - 18859179927732307 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 6))) - 19703544727863341) != 0)
                                    s.__ne0e72642323c3b9944a1ee93("SYSC-REF");

                                s.__nfbf985a0b409cfd823ca7453 += 10;
                                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '>')
                                    s.__nfbf985a0b409cfd823ca7453++;
                                else
                                    s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }

                        s.__n422bc3492ff34cb974613531--;
                    }

/* <−−− ChoiceContainer, Pos 2 */
					if (oChild == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-QUERY-REF";
						s.__n25847212264bcb4a2fbc2383(16);
						// ECUC-QUERY-REF shares its first long constant with ECUC-REF, so it is
						// told apart by the longer run of comparisons that follow.
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '<' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 1))) - 18859188516225093) == 0 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 5))) - 19422138470563885) == 0 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 9))) - 23081141369634898) == 0 && (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 13))) - 4587589) == 0 && s.__nc8d19c0233e2ff22d8e08c18(15))
						{
							s.__nfbf985a0b409cfd823ca7453 += 15;
							if (oChild != null)
								throw new XmlScanException(Error.ElementDupInGroup, "ECUC-QUERY-REF", s.__nc56c8504fd170a4b9af90909);
							oChild = BLUEPRINT_FORMULAECUC_QUERY_REF.awk(s, out bool bChildEnd3);
							if (bChildEnd3)
							{
								s.__n25847212264bcb4a2fbc2383(17);
								if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) - 3080252 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 2))) - 18859188516225093 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 6))) - 19422138470563885 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 10))) - 23081141369634898 | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 14))) - 4587589) != 0)
									s.__ne0e72642323c3b9944a1ee93("ECUC-QUERY-REF");

								s.__nfbf985a0b409cfd823ca7453 += 16;
								if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '>')
									s.__nfbf985a0b409cfd823ca7453++;
								else
									s.__nf4a8642634f5dd9ed1159f35();
							}
						}
						s.__n422bc3492ff34cb974613531--;
					}

/* <−−− ChoiceContainer, Pos 3 */
					if (oChild == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-REF";
						s.__n25847212264bcb4a2fbc2383(10);
						// Same matching, child parse and closing-tag check as for SYSC-REF, with
						// ECUC-REF's constants and a BLUEPRINT_FORMULAECUC_REF child.
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '<' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 1))) - 18859188516225093) == 0 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 5))) - 19703544727863341) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9))
						{
							s.__nfbf985a0b409cfd823ca7453 += 9;
							if (oChild != null)
								throw new XmlScanException(Error.ElementDupInGroup, "ECUC-REF", s.__nc56c8504fd170a4b9af90909);
							oChild = BLUEPRINT_FORMULAECUC_REF.awl(s, out bool bChildEnd4);
							if (bChildEnd4)
							{
								s.__n25847212264bcb4a2fbc2383(11);
								if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) - 3080252 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 2))) - 18859188516225093 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 6))) - 19703544727863341) != 0)
									s.__ne0e72642323c3b9944a1ee93("ECUC-REF");
								s.__nfbf985a0b409cfd823ca7453 += 10;
								if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '>')
									s.__nfbf985a0b409cfd823ca7453++;
								else
									s.__nf4a8642634f5dd9ed1159f35();
							}
						}
						s.__n422bc3492ff34cb974613531--;
					}

/* <−−− ChoiceContainer, Pos 4 */
					if (oChild == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VERBATIM";
						s.__n25847212264bcb4a2fbc2383(10);
						// VERBATIM uses its own pair of long constants and parses a
						// MULTI_LANGUAGE_VERBATIM child.
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '<' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 1))) - 18577700654743638) == 0 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 5))) - 21673886744838209) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9))
						{
							s.__nfbf985a0b409cfd823ca7453 += 9;
							if (oChild != null)
								throw new XmlScanException(Error.ElementDupInGroup, "VERBATIM", s.__nc56c8504fd170a4b9af90909);
							oChild = MULTI_LANGUAGE_VERBATIM.irr(s, out bool bChildEnd5);
							if (bChildEnd5)
							{
								s.__n25847212264bcb4a2fbc2383(11);
								if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) - 3080252 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 2))) - 18577700654743638 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * (s.__nfbf985a0b409cfd823ca7453 + 6))) - 21673886744838209) != 0)
									s.__ne0e72642323c3b9944a1ee93("VERBATIM");
								s.__nfbf985a0b409cfd823ca7453 += 10;
								if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) == '>')
									s.__nfbf985a0b409cfd823ca7453++;
								else
									s.__nf4a8642634f5dd9ed1159f35();
							}
						}
						s.__n422bc3492ff34cb974613531--;
					}

/* <−−− ChoiceContainer, Pos 5 */
					if (oChild == null)
					{
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "XString";
						s.__n25847212264bcb4a2fbc2383(1);
						// Position 5 matches any character other than '<', so text is accepted
						// only after every element name has failed.
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (sizeof(char) * s.__nfbf985a0b409cfd823ca7453)) != '<')
						{
							if (oChild != null)
								throw new XmlScanException(Error.ElementDupInGroup, "", s.__nc56c8504fd170a4b9af90909);
							if (sPre != null)
							{
								// The leading text read before the position attempts is joined
								// onto the front of this text's __n080c6bec36088345d741de4b field.
								// For example, sPre "  " and a read value "x" give "  x".
								XString xText = s.__n3ca0e74da0d3920fb1f3a020();
								xText.__n080c6bec36088345d741de4b = sPre + xText.__n080c6bec36088345d741de4b;
								oChild = xText;
							}
							else
								oChild = s.__n3ca0e74da0d3920fb1f3a020();
						}
						s.__n422bc3492ff34cb974613531--;
					}

/* <−−− ChoiceContainer, End */
                    if (oChild == null)
                        break;

                    // The list is created only when the first entry arrives, so an element with no
                    // content leaves Choice null rather than empty.
                    if (oI.m_Choice == null)
                        oI.m_Choice = new List<object>();
                    oI.m_Choice.Add(oChild);
                }

                // Optimize memory. Keep no more than actual size of array.
                if (oI.m_Choice != null)
                    oI.m_Choice.TrimExcess();

                // Called after the content in both branches, just as it is called at the start of
                // each attribute pass.
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            // Returns the element even when it had no attributes and no content.
            return oI;
        } // ::awm
    }
}
#pragma warning restore CS0618,CS1591,CS1573, SA1642, SA1633
