/*
 * Reads and writes the XML form of a BSW-MODULE-DEPENDENCY element, holding its child elements as
 * nullable fields next to the identity fields inherited from ARIdentifiable. ToXml goes through
 * WriteXml, which emits the S, T and UUID attributes and then each non-null child in one fixed
 * order by calling that child's own ToXml. FromXml walks a Native.XmlStreamScanner forward, first
 * over attributes and then over children in the same order, comparing raw UTF-16 code units
 * against packed integer constants instead of building strings. Both public entry points call
 * VToolbox.INSTANCE.require() before any other work, and the writer and reader must keep the same
 * child order for a written element to read back.
 */
using ValreRex.Xml.Dialects.File_BSW_MODULE_DEPENDENCY;
using System;
using System.Xml;
using System.IO;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
//
// Class BSW_MODULE_DEPENDENCY
//
    public class BSW_MODULE_DEPENDENCY : ARIdentifiable
    {

        /// <summary>
        /// Optional child: null leaves SHORT-NAME-FRAGMENTS out of WriteXml, and FromXml leaves it
        /// null when that element is absent; the other child fields below follow the same rule.
        /// </summary>
        protected BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

        public BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            // The setter accepts null, which simply drops the element from the next serialization.
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Parsed with POSITIVE_INTEGER.FromXml and written under the element name TARGET-MODULE-ID
        /// with the type name POSITIVE-INTEGER.
        /// </summary>
        protected POSITIVE_INTEGER m_TARGET_MODULE_ID = null;

        public POSITIVE_INTEGER TARGET_MODULE_ID
        {
            get
            {
                return m_TARGET_MODULE_ID;
            }
            set
            {
                m_TARGET_MODULE_ID = value;
            }
        }

        /// <summary>
        /// Written through the two-argument ToXml, which passes only an element name, unlike the
        /// single-value children that also pass a type name.
        /// </summary>
        protected BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS m_TARGET_MODULE_REFS = null;

        public BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS TARGET_MODULE_REFS
        {
            get
            {
                return m_TARGET_MODULE_REFS;
            }
            set
            {
                m_TARGET_MODULE_REFS = value;
            }
        }

        /// <summary>
        /// Same pattern as TARGET_MODULE_REFS: its own FromXml reads it and a two-argument ToXml
        /// writes it under REQUIRED-ENTRYS.
        /// </summary>
        protected BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS m_REQUIRED_ENTRYS = null;

        public BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS REQUIRED_ENTRYS
        {
            get
            {
                return m_REQUIRED_ENTRYS;
            }
            set
            {
                m_REQUIRED_ENTRYS = value;
            }
        }

        protected BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS m_EXPECTED_CALLBACKS = null;

        public BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS EXPECTED_CALLBACKS
        {
            get
            {
                return m_EXPECTED_CALLBACKS;
            }
            set
            {
                m_EXPECTED_CALLBACKS = value;
            }
        }

        protected BSW_MODULE_DEPENDENCYSERVICE_ITEMS m_SERVICE_ITEMS = null;

        public BSW_MODULE_DEPENDENCYSERVICE_ITEMS SERVICE_ITEMS
        {
            get
            {
                return m_SERVICE_ITEMS;
            }
            set
            {
                m_SERVICE_ITEMS = value;
            }
        }

        /// <summary>
        /// Written and read last, after SERVICE-ITEMS, in both WriteXml and FromXml.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        //
        // Serializes instance to xml.
        //
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
#region Contract
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endregion

            // The line break is added only here, so WriteXml ends right after the closing tag;
            // children nested inside WriteXml are written by their own ToXml.
            WriteXml(sbXml,sTag,sType);
            sbXml.Append('\r','\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for Reserve that counts eight units per attribute character plus fixed
            // amounts for tag and markup; for sTag "X" with S, T and UUID all null it is
            // 5+1+5+5+8+21+12 = 57. sTag must not be null here.
            int iLength = 5 + sTag.Length + 5 + (m_S==null? 0 : m_S.Length) * 8 + 5 + (m_T==null? 0 : m_T.Length) * 8 + 8 + (m_UUID==null? 0 : m_UUID.Length) * 8 + 21 + 12;

            sbXml.Reserve((uint)iLength);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the type name the caller expects differs from this
            // element's own; when sType equals it no attribute appears.
            if (sType != "BSW-MODULE-DEPENDENCY")
            {
                sbXml.Append(" xsi:type=\"BSW-MODULE-DEPENDENCY\"");
            }

            // Each attribute appears only when non-null, in the order S, T, UUID, and its value
            // goes through AppendEscaped rather than Append so that characters in it cannot end
            // the attribute.
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_UUID!=null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }

            // The element is always written with separate start and end tags, even when no child
            // is set.
            sbXml.Append('>', '\r', '\n');

            // FromXml requires SHORT-NAME, so output produced while this field is null cannot be
            // read back by FromXml.
            if (m_SHORT_NAME!=null)
            {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }

            // Children follow in exactly the order FromXml checks them; moving one of these blocks
            // would make FromXml pass over the moved element.
            if (m_SHORT_NAME_FRAGMENTS!=null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME!=null)
            {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC!=null)
            {
                m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY!=null)
            {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }

            if (m_ADMIN_DATA!=null)
            {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }

            if (m_INTRODUCTION!=null)
            {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS!=null)
            {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }

            // The children from here on are declared in this class; those above come from the
            // base.
            if (m_TARGET_MODULE_ID!=null)
            {
                m_TARGET_MODULE_ID.ToXml(sbXml,"TARGET-MODULE-ID","POSITIVE-INTEGER");
            }

            if (m_TARGET_MODULE_REFS!=null)
            {
                m_TARGET_MODULE_REFS.ToXml(sbXml,"TARGET-MODULE-REFS");
            }

            if (m_REQUIRED_ENTRYS!=null)
            {
                m_REQUIRED_ENTRYS.ToXml(sbXml,"REQUIRED-ENTRYS");
            }

            if (m_EXPECTED_CALLBACKS!=null)
            {
                m_EXPECTED_CALLBACKS.ToXml(sbXml,"EXPECTED-CALLBACKS");
            }

            if (m_SERVICE_ITEMS!=null)
            {
                m_SERVICE_ITEMS.ToXml(sbXml,"SERVICE-ITEMS");
            }

            if (m_VARIATION_POINT!=null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }

            // Closes the element with the same sTag used for the start tag.
            sbXml.WriteEndTag(sTag);
        }

        public static BSW_MODULE_DEPENDENCY FromXml(string sXml)
        {
#region Contract
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endregion

            // The scanner is opened with the expected root name and disposed by the using block on
            // return or throw. The out flag is discarded, so the root's closing tag is not checked
            // here.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"BSW-MODULE-DEPENDENCY",false))
            {
                bool bScanEndTag;
                return FromXml( s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Each UTF-16 code unit takes two bytes, so the byte offset is (Index + offset) * 2; with
        /// Index 10 and offset 3 it reads bytes 26–27. There is no bounds check, so callers Reserve
        /// the units first.
        /// </summary>
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(ushort*)((byte*)s.Buffer + (s.Index + offset) * 2);
        }

        /// <summary>
        /// Reads two adjacent code units as one 32-bit value, so one comparison tests two
        /// characters; offset 9 reads units 9 and 10.
        /// </summary>
        private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(uint*)((byte*)s.Buffer + (s.Index + offset) * 2);
        }

        /// <summary>
        /// Reads four adjacent code units as one 64-bit value; a caller reading at offset k must
        /// have reserved at least k + 4 units.
        /// </summary>
        private static unsafe long LongAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(long*)((byte*)s.Buffer + (s.Index + offset) * 2);
        }

        internal static unsafe BSW_MODULE_DEPENDENCY FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Every field starts null and is set only when its attribute or element is matched
            // below.
            BSW_MODULE_DEPENDENCY rtn = new BSW_MODULE_DEPENDENCY();

            // These flags only detect a repeated attribute; a missing attribute raises nothing and
            // leaves its field null.
            bool bManS=false;
            bool bManT=false;
            bool bManUUID=false;

            while(true)
            {
                s.SkipWhitespace();
                // Five units cover the widest attribute test below, UUID, which reads units 0–3
                // with LongAt and unit 4 with CharAt.
                s.Reserve(5);

                // CurrentAttribute names the attribute under test; it is cleared to null once the
                // loop ends.
                s.CurrentAttribute = "S";
                // One 32-bit compare tests two units; on a match Index moves past both, so STRING
                // starts reading at the value.
                if (UIntAt(s,0) == 3997779)
                {
                    s.Index += 2;
                    // A second S throws XmlScanException with TupMult|M1 and the current position
                    // instead of overwriting the first value.
                    if (bManS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TupMult|ValreRex.Xml.Helper.Error.M1, "S", s.Pos);
                    }
                    rtn.m_S = s.STRING();
                    bManS = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (UIntAt(s,0) == 3997780)
                {
                    s.Index += 2;
                    if (bManT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TupMult|ValreRex.Xml.Helper.Error.M1, "T", s.Pos);
                    }
                    rtn.m_T = s.STRING();
                    bManT = true;
                    continue;
                }

                s.CurrentAttribute = "UUID";
                // The CharAt test is a cheap first filter before the 64-bit compare. The OR of
                // both differences is zero only when each difference is zero, and Index then moves
                // five units past the name.
                if (CharAt(s,0) == 85 && (LongAt(s,0) - 19140611954507861 | CharAt(s,4) - 61L) == 0)
                {
                    s.Index += 5;
                    if (bManUUID)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TupMult|ValreRex.Xml.Helper.Error.M1, "UUID", s.Pos);
                    }
                    rtn.m_UUID = s.STRING();
                    bManUUID = true;
                    continue;
                }

                // The loop ends only on one of the two forms tested here; anything else goes to
                // SkipAttribute, so unknown attributes are ignored and scanning continues.
                if (CharAt(s,0) == 62 || CharAt(s,0) == 47 && CharAt(s,1) == 62)
                {
                    break;
                }
                s.SkipAttribute();
            }

            s.CurrentAttribute = null;
            // The single-unit form is consumed and leaves bScanEndTag true, so children are
            // parsed; for the other form TryScanEndTag decides. The flag also goes back to the
            // caller, which, as in this method's own child handling, then checks for a closing
            // tag.
            bScanEndTag = true;
            if (CharAt(s,0) == 62)
            {
                s.Index++;
            }
            else
            {
                bScanEndTag = s.TryScanEndTag();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child test pushes its name onto TagStack and pops it with TagDepth--
                // afterwards, so the stack names the element being read at every step.
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SHORT-NAME";
                // Twelve units cover the test below: CharAt at 0 and 1, LongAt over 1–4 and 5–8,
                // UIntAt over 9–10, and IsTagEnd at 11.
                s.Reserve(12);

                // IsTagEnd(11u) is needed because the SHORT-NAME-FRAGMENTS test shares these first
                // two LongAt constants; without it, that element would be taken as SHORT-NAME.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 83 && (LongAt(s,1) - 23081287397408851 | LongAt(s,5) - 18296208496590932 | UIntAt(s,9) - 4522061L) == 0 && s.IsTagEnd(11u) == true)
                {
                    s.Index += 11;
                    bool bManSHORT_NAME;
                    // The child parser reports through the out flag whether it stopped before a
                    // closing tag that must be consumed here.
                    rtn.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bManSHORT_NAME);
                    if (bManSHORT_NAME)
                    {
                        s.Reserve(13);
                        // The closing tag reuses the opening name constants one unit later,
                        // because its prefix fills two units (UIntAt at 0); the check spans 12
                        // units, and Reserve(13) also covers the unit read right after.
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 23081287397408851 | LongAt(s,6) - 18296208496590932 | UIntAt(s,10) - 4522061L) != 0)
                        {
                            // On a mismatch ErrTag is called with the expected name; the Index
                            // advance below follows in the shown code.
                            s.ErrTag("SHORT-NAME");
                        }
                        s.Index += 12;
                        // The one-unit form is consumed directly; otherwise SkipToTagClose moves
                        // past whatever remains of the closing tag.
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child; if it is not next, XmlScanException
                    // with TupMiss|M1 is thrown.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TupMiss|ValreRex.Xml.Helper.Error.M1, "SHORT-NAME", s.Pos);
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two units cover the opening test, whose five LongAt reads end at unit 20,
                // plus IsTagEnd at 21.
                s.Reserve(22);

                // Optional from here on: when the test fails nothing is consumed, the field stays
                // null and the next name is tried.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 83 && (LongAt(s,1) - 23081287397408851 | LongAt(s,5) - 18296208496590932 | LongAt(s,9) - 19703441647796301 | LongAt(s,13) - 21673878153658450 | LongAt(s,17) - 23362783849349189) == 0 && s.IsTagEnd(21u) == true)
                {
                    s.Index += 21;
                    bool bManSHORT_NAME_FRAGMENTS;
                    rtn.m_SHORT_NAME_FRAGMENTS = BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS.FromXml( s, out bManSHORT_NAME_FRAGMENTS);
                    if (bManSHORT_NAME_FRAGMENTS)
                    {
                        s.Reserve(23);
                        // Same pattern as SHORT-NAME: name constants shifted one unit, total
                        // length 22, Index advanced past it.
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 23081287397408851 | LongAt(s,6) - 18296208496590932 | LongAt(s,10) - 19703441647796301 | LongAt(s,14) - 21673878153658450 | LongAt(s,18) - 23362783849349189) != 0)
                        {
                            s.ErrTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.Index += 22;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "LONG-NAME";
                s.Reserve(11);

                // LONG-NAME spans ten units: two LongAt reads over 1–8 and a CharAt at 9, then
                // IsTagEnd at 10.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 76 && (LongAt(s,1) - 19985058359083084 | LongAt(s,5) - 21673852384706605 | CharAt(s,9) - 69L) == 0 && s.IsTagEnd(10u) == true)
                {
                    s.Index += 10;
                    bool bManLONG_NAME;
                    rtn.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bManLONG_NAME);
                    if (bManLONG_NAME)
                    {
                        s.Reserve(12);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 19985058359083084 | LongAt(s,6) - 21673852384706605 | CharAt(s,10) - 69L) != 0)
                        {
                            s.ErrTag("LONG-NAME");
                        }
                        s.Index += 11;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "DESC";
                s.Reserve(6);

                // DESC is short enough for a single LongAt over units 1–4, so the whole name test
                // is one 64-bit compare.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 68 && LongAt(s,1) - 18859179926421572 == 0 && s.IsTagEnd(5u) == true)
                {
                    s.Index += 5;
                    bool bManDESC;
                    rtn.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bManDESC);
                    if (bManDESC)
                    {
                        s.Reserve(7);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 18859179926421572) != 0)
                        {
                            s.ErrTag("DESC");
                        }
                        s.Index += 6;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "CATEGORY";
                s.Reserve(10);

                // CATEGORY spans nine units, checked by two LongAt reads over 1–8.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 67 && (LongAt(s,1) - 19422134174548035 | LongAt(s,5) - 25051625119744071) == 0 && s.IsTagEnd(9u) == true)
                {
                    s.Index += 9;
                    bool bManCATEGORY;
                    rtn.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bManCATEGORY);
                    if (bManCATEGORY)
                    {
                        s.Reserve(11);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 19422134174548035 | LongAt(s,6) - 25051625119744071) != 0)
                        {
                            s.ErrTag("CATEGORY");
                        }
                        s.Index += 10;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "ADMIN-DATA";
                s.Reserve(12);

                // ADMIN-DATA is read by the fully qualified ValreRex.ASLL.ADMIN_DATA parser; the
                // test spans eleven units.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 65 && (LongAt(s,1) - 20548004016816193 | LongAt(s,5) - 18296165546917966 | UIntAt(s,9) - 4259924L) == 0 && s.IsTagEnd(11u) == true)
                {
                    s.Index += 11;
                    bool bManADMIN_DATA;
                    rtn.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out bManADMIN_DATA);
                    if (bManADMIN_DATA)
                    {
                        s.Reserve(13);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 20548004016816193 | LongAt(s,6) - 18296165546917966 | UIntAt(s,10) - 4259924L) != 0)
                        {
                            s.ErrTag("ADMIN-DATA");
                        }
                        s.Index += 12;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "INTRODUCTION";
                s.Reserve(14);

                if (CharAt(s,0) == 60 && CharAt(s,1) == 73 && (LongAt(s,1) - 23081308872638537 | LongAt(s,5) - 18859188516290639 | LongAt(s,9) - 21955387490631764) == 0 && s.IsTagEnd(13u) == true)
                {
                    s.Index += 13;
                    bool bManINTRODUCTION;
                    rtn.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bManINTRODUCTION);
                    if (bManINTRODUCTION)
                    {
                        s.Reserve(15);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 23081308872638537 | LongAt(s,6) - 18859188516290639 | LongAt(s,10) - 21955387490631764) != 0)
                        {
                            s.ErrTag("INTRODUCTION");
                        }
                        s.Index += 14;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "ANNOTATIONS";
                s.Reserve(13);

                // ANNOTATIONS mixes LongAt, UIntAt and CharAt to cover twelve units exactly,
                // reading 1–8, 9–10 and 11.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 65 && (LongAt(s,1) - 22236858172702785 | LongAt(s,5) - 20548034081390676 | UIntAt(s,9) - 5111887L | CharAt(s,11) - 83L) == 0 && s.IsTagEnd(12u) == true)
                {
                    s.Index += 12;
                    bool bManANNOTATIONS;
                    rtn.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out bManANNOTATIONS);
                    if (bManANNOTATIONS)
                    {
                        s.Reserve(14);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 22236858172702785 | LongAt(s,6) - 20548034081390676 | UIntAt(s,10) - 5111887L | CharAt(s,12) - 83L) != 0)
                        {
                            s.ErrTag("ANNOTATIONS");
                        }
                        s.Index += 13;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "TARGET-MODULE-ID";
                s.Reserve(18);

                // TARGET-MODULE-ID and TARGET-MODULE-REFS share the first three LongAt constants;
                // the last segment and IsTagEnd(17u) tell them apart.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 84 && (LongAt(s,1) - 19985075538034772 | LongAt(s,5) - 21673766485753925 | LongAt(s,9) - 21392463306686543 | LongAt(s,13) - 19140611951886405) == 0 && s.IsTagEnd(17u) == true)
                {
                    s.Index += 17;
                    bool bManTARGET_MODULE_ID;
                    rtn.m_TARGET_MODULE_ID = POSITIVE_INTEGER.FromXml( s, out bManTARGET_MODULE_ID);
                    if (bManTARGET_MODULE_ID)
                    {
                        s.Reserve(19);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 19985075538034772 | LongAt(s,6) - 21673766485753925 | LongAt(s,10) - 21392463306686543 | LongAt(s,14) - 19140611951886405) != 0)
                        {
                            s.ErrTag("TARGET-MODULE-ID");
                        }
                        s.Index += 18;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "TARGET-MODULE-REFS";
                s.Reserve(20);

                // Read only after TARGET-MODULE-ID, so a REFS element placed before an ID element
                // would not be picked up by the ID test, nor by this one.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 84 && (LongAt(s,1) - 19985075538034772 | LongAt(s,5) - 21673766485753925 | LongAt(s,9) - 21392463306686543 | LongAt(s,13) - 19422125583302725 | UIntAt(s,17) - 5439558L) == 0 && s.IsTagEnd(19u) == true)
                {
                    s.Index += 19;
                    bool bManTARGET_MODULE_REFS;
                    rtn.m_TARGET_MODULE_REFS = BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS.FromXml( s, out bManTARGET_MODULE_REFS);
                    if (bManTARGET_MODULE_REFS)
                    {
                        s.Reserve(21);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 19985075538034772 | LongAt(s,6) - 21673766485753925 | LongAt(s,10) - 21392463306686543 | LongAt(s,14) - 19422125583302725 | UIntAt(s,18) - 5439558L) != 0)
                        {
                            s.ErrTag("TARGET-MODULE-REFS");
                        }
                        s.Index += 20;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "REQUIRED-ENTRYS";
                s.Reserve(17);

                // REQUIRED-ENTRYS spans sixteen units: three LongAt reads, a UIntAt over 13–14 and
                // a CharAt at 15.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 82 && (LongAt(s,1) - 23925720917278802 | LongAt(s,5) - 19140594774442057 | LongAt(s,9) - 23644233055666221 | UIntAt(s,13) - 5832786L | CharAt(s,15) - 83L) == 0 && s.IsTagEnd(16u) == true)
                {
                    s.Index += 16;
                    bool bManREQUIRED_ENTRYS;
                    rtn.m_REQUIRED_ENTRYS = BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS.FromXml( s, out bManREQUIRED_ENTRYS);
                    if (bManREQUIRED_ENTRYS)
                    {
                        s.Reserve(18);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 23925720917278802 | LongAt(s,6) - 19140594774442057 | LongAt(s,10) - 23644233055666221 | UIntAt(s,14) - 5832786L | CharAt(s,16) - 83L) != 0)
                        {
                            s.ErrTag("REQUIRED-ENTRYS");
                        }
                        s.Index += 17;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "EXPECTED-CALLBACKS";
                s.Reserve(20);

                // EXPECTED-CALLBACKS spans nineteen units, four LongAt reads plus a UIntAt over
                // 17–18, with IsTagEnd at 19.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 69 && (LongAt(s,1) - 19422116996186181 | LongAt(s,5) - 19140594774573123 | LongAt(s,9) - 21392377407275053 | LongAt(s,13) - 18859102616813644 | UIntAt(s,17) - 5439563L) == 0 && s.IsTagEnd(19u) == true)
                {
                    s.Index += 19;
                    bool bManEXPECTED_CALLBACKS;
                    rtn.m_EXPECTED_CALLBACKS = BSW_MODULE_DEPENDENCYEXPECTED_CALLBACKS.FromXml( s, out bManEXPECTED_CALLBACKS);
                    if (bManEXPECTED_CALLBACKS)
                    {
                        s.Reserve(21);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 19422116996186181 | LongAt(s,6) - 19140594774573123 | LongAt(s,10) - 21392377407275053 | LongAt(s,14) - 18859102616813644 | UIntAt(s,18) - 5439563L) != 0)
                        {
                            s.ErrTag("EXPECTED-CALLBACKS");
                        }
                        s.Index += 20;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SERVICE-ITEMS";
                s.Reserve(15);

                // SERVICE-ITEMS spans fourteen units, three LongAt reads plus a CharAt at 13.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 83 && (LongAt(s,1) - 24207200188956755 | LongAt(s,5) - 12666670309113929 | LongAt(s,9) - 21673869564969033 | CharAt(s,13) - 83L) == 0 && s.IsTagEnd(14u) == true)
                {
                    s.Index += 14;
                    bool bManSERVICE_ITEMS;
                    rtn.m_SERVICE_ITEMS = BSW_MODULE_DEPENDENCYSERVICE_ITEMS.FromXml( s, out bManSERVICE_ITEMS);
                    if (bManSERVICE_ITEMS)
                    {
                        s.Reserve(16);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 24207200188956755 | LongAt(s,6) - 12666670309113929 | LongAt(s,10) - 21673869564969033 | CharAt(s,14) - 83L) != 0)
                        {
                            s.ErrTag("SERVICE-ITEMS");
                        }
                        s.Index += 15;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "VARIATION-POINT";
                s.Reserve(17);

                // VARIATION-POINT is the last child tested; anything after it is left for the
                // caller.
                if (CharAt(s,0) == 60 && CharAt(s,1) == 86 && (LongAt(s,1) - 20548025491456086 | LongAt(s,5) - 22236836698259521 | LongAt(s,9) - 22236866760474702 | UIntAt(s,13) - 5111881L | CharAt(s,15) - 84L) == 0 && s.IsTagEnd(16u) == true)
                {
                    s.Index += 16;
                    bool bManVARIATION_POINT;
                    rtn.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( s, out bManVARIATION_POINT);
                    if (bManVARIATION_POINT)
                    {
                        s.Reserve(18);
                        if ((UIntAt(s,0) - 3080252L | LongAt(s,2) - 20548025491456086 | LongAt(s,6) - 22236836698259521 | LongAt(s,10) - 22236866760474702 | UIntAt(s,14) - 5111881L | CharAt(s,16) - 84L) != 0)
                        {
                            s.ErrTag("VARIATION-POINT");
                        }
                        s.Index += 17;
                        if (CharAt(s,0) == 62)
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // Each child is tested once in a fixed order, so a repeated or out-of-order
                // element is left unread here, and the caller sees it at the scanner position.
                s.TagDepth--;
                s.SkipWhitespace();
            }
            else
            {
                // When bScanEndTag is false no children are read and the instance holds only its
                // attributes.
                s.SkipWhitespace();
            }
            return rtn;
        }

        /// <summary>
        /// Leaves every child field null; SHORT_NAME and the other base fields are set by the base
        /// constructor or by callers.
        /// </summary>
        public BSW_MODULE_DEPENDENCY() : base()
        {
        }
        //
        // Class BSW_MODULE_DEPENDENCY
        //
    }
}//Namespace
// File <BSW_MODULE_DEPENDENCY.cs/>
