/*
 * Reads and writes two XML elements: a container that holds a list of child reference entries, and
 * a reference element with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes, and text content. Writing goes through ToXml, which reserves buffer room, lets
 * __ToXml emit the start tag, body and closing tag, then appends a line break. Reading goes
 * through FromXml, which opens a scanner on the string with the root tag name and hands it to
 * __FromXml. The scanner is shared state: s.n is the read position, and s.h and s.t form a stack
 * of expected tag names that the container pushes and pops around its child loop. Each __FromXml
 * starts right after its own tag name and reports through bScanEndTag whether a closing tag is
 * still to be matched.
 */
using XmlScanw = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections.Concurrent;


using static global::Native.XmlStreamScanner;
using static System.Net.Mime.MediaTypeNames;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics.Contracts;

#nullable disable

namespace ValreRex.ASLL
{
    public partial class BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS
    {
        /// <summary>
        /// Stays null until the first child is read or a list is assigned; __ToXml then writes no
        /// children.
        /// </summary>
        protected List<ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;


        /// <summary>
        /// Returns the stored list itself, so callers that add to it change what __ToXml writes.
        /// </summary>
        public List<ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL
        {
            get { return m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL; }
            set { m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = value; }
        }


        /// <summary>
        /// Public writer: reserves room, writes the whole element through __ToXml, then appends a
        /// line break after it.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            sbXml.CheckCapacity(100);

            this.__ToXml(sbXml, sTag);

            sbXml.Append("\r\n");
        }

        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Worked example: with sTag "MANAGED-MODE-GROUPS" (19 chars), nLen = 1 + 4 + 19 = 24,
            // covering only the start tag written next.
            UInt32 nLen = 1 + 4 + (UInt32)sTag.Length;

            sbXml.CheckCapacity(nLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            // A null list produces an empty element, and null entries inside the list are skipped
            // rather than written.
            if (m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
            {
                foreach (var it in m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL)
                {

                    if (it != null)
                    {

                        it.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
                    }
                }
            }

            sbXml.CloseTag(sTag);
        }


        /// <summary>
        /// The scanner is disposed when parsing ends, including when an exception is thrown; the
        /// end-tag flag is not passed back to the caller.
        /// </summary>
        public static BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS FromXml(string sXml)
        {
            using (var pScan = new XmlScanw(sXml, "MANAGED-MODE-GROUPS", false))
            {

                bool bScanEndTag;
                var pItem = __FromXml(pScan, out bScanEndTag);
                return pItem;
            }
        }

        /// <summary>
        /// Reads no attributes. When SkipTag returns false, no children are read and an empty
        /// object comes back with bScanEndTag false.
        /// </summary>
        internal unsafe static BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS __FromXml(XmlScanw s, out bool bScanEndTag)
        {
            var it = new BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS();
            bScanEndTag = true;

            // scan optional sub-tags 
            if (s.cS[s.n] == 62) // >
            {
                // Step past '>' so the loop below starts on the element's content.
                s.n += 1;
            }
            else
            {
                bScanEndTag = s.SkipTag();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack; the pop after the
                // loop restores it, and break is the loop's only normal exit, so the pop always
                // runs unless an exception escapes.
                s.h++;
                s.t[s.h] = "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL";
                // Each pass skips text, then tests for another child start tag; anything else
                // breaks out with s.n unchanged, leaving that input to the caller.
                while (true) // loop 
                {
                    s.XmlScanCDATA();
                    // Ensures enough input is buffered for the fixed-offset reads below, which run
                    // up to offset 49.
                    s.CheckAvailable(50);
                    // The two single-character tests reject most input cheaply before the packed
                    // compares; IsTagNameEnd(49) requires the name to stop there, so a longer name
                    // with the same start does not match.
                    if (s.cS[s.n] == 60 // <  
                        && s.cS[s.n + 1] == 77 // M
                        && *((long*)(s.cS + s.n + 1)) == 19422065455988813L
                        && *((long*)(s.cS + s.n + 5)) == 18859119796813869L
                        && *((long*)(s.cS + s.n + 9)) == 18296225677770828L
                        && *((long*)(s.cS + s.n + 13)) == 21955387490631764L
                        && *((long*)(s.cS + s.n + 17)) == 22236875352113197L
                        && *((long*)(s.cS + s.n + 21)) == 22518191415623765L
                        && *((long*)(s.cS + s.n + 25)) == 22236883942572114L
                        && *((long*)(s.cS + s.n + 29)) == 19422116996251732L
                        && *((long*)(s.cS + s.n + 33)) == 19703544727863341L
                        && *((long*)(s.cS + s.n + 37)) == 21955387490238509L
                        && *((long*)(s.cS + s.n + 41)) == 20548034081914948L
                        && *((long*)(s.cS + s.n + 45)) == 21392377407995983L
                        && s.IsTagNameEnd(49))
                    {
                        // element start
                        s.n += 49;

                        // The list is created only when the first child is found, so an element
                        // without children leaves the property null.
                        it.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL ??= new List<ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL>();
                        bool eo;
                        // The child parser continues just after its tag name and reports in eo
                        // whether its closing tag still has to be matched here.
                        it.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.Add(ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.__FromXml(s, out eo));
                        if (eo)
                        {
                            // The closing tag must follow directly; any mismatch in the compares
                            // below goes to TagEndInvalidForTag.
                            s.CheckAvailable(51);

                            // TAG-Check Content: MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL 
                            if (*((uint*)(s.cS + s.n)) != 3080252 // </
                                || *((long*)(s.cS + s.n + 2)) != 19422065455988813L
                                || *((long*)(s.cS + s.n + 6)) != 18859119796813869L
                                || *((long*)(s.cS + s.n + 10)) != 18296225677770828L
                                || *((long*)(s.cS + s.n + 14)) != 21955387490631764L
                                || *((long*)(s.cS + s.n + 18)) != 22236875352113197L
                                || *((long*)(s.cS + s.n + 22)) != 22518191415623765L
                                || *((long*)(s.cS + s.n + 26)) != 22236883942572114L
                                || *((long*)(s.cS + s.n + 30)) != 19422116996251732L
                                || *((long*)(s.cS + s.n + 34)) != 19703544727863341L
                                || *((long*)(s.cS + s.n + 38)) != 21955387490238509L
                                || *((long*)(s.cS + s.n + 42)) != 20548034081914948L
                                || *((long*)(s.cS + s.n + 46)) != 21392377407995983L)
                            {
                                s.TagEndInvalidForTag("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");

                            }

                            // Moves past the closing tag's start and name, onto '>' or whatever
                            // SkipEndTag has to consume.
                            s.n += 50;
                            // optional closing tag, scan it
                            // TAG-Check: typical 'complex' tag
                            if (s.cS[s.n] == 62) // >
                            {
                                s.n++;
                            }
                            else
                            {
                                s.SkipEndTag();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // TrimExcess drops the spare capacity left by the Add calls once the list is
                // complete.
                if (it.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
                {
                    it.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.TrimExcess();
                }
                // Pops the name pushed before the loop, restoring the parent's expected tag.
                s.h--;
                s.XmlScanCDATA();
            }
            else
            {
                // Self-closed element: nothing was pushed, so there is nothing to pop.
                s.XmlScanCDATA();
            }
            return it;
        }

    }

    /// <summary>
    /// SCHEDULER-NAME-PREFIX-REF 
    /// </summary>

    public partial class BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: __FromXml throws if DEST is absent.
        /// </summary>
        protected BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when null, the element body is written empty.
        /// </summary>
        protected string m_Value;


        public BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }


        /// <summary>
        /// Same wrapper pattern as the container: reserve, write through __ToXml, then add a line
        /// break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            sbXml.CheckCapacity(100);

            this.__ToXml(sbXml, sTag, sType);

            sbXml.Append("\r\n");
        }

        internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: each optional attribute adds a fixed size for its name and quotes
            // plus eight per value character, and a null attribute adds only the fixed part.
            // Worked example: an S of 3 chars adds 5 + 3 * 8 = 29.
            uint nLen = 1 + 4 + (uint)sTag.Length // <SCHEDULER-NAME-PREFIX-REF
                + 8 + 25
                + 5 + (m_S == null ? 0 : (uint)m_S.Length * 8) // S="..."
                + 5 + (m_T == null ? 0 : (uint)m_T.Length * 8) // T="..."
                + 8 + (m_BASE == null ? 0 : (uint)m_BASE.Length * 8) // BASE="..."
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : (uint)m_BLUEPRINT_VALUE.Length * 8) // BLUEPRINT-VALUE="..."
                + 9 + (m_INDEX == null ? 0 : (uint)m_INDEX.Length * 8) // INDEX="..."
                + 45
                + 12;
            sbXml.CheckCapacity(nLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // type name, so passing that name suppresses it.
            if (sType != "BSW-INTERRUPT-ENTITYSCHEDULER-NAME-PREFIX-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-INTERRUPT-ENTITYSCHEDULER-NAME-PREFIX-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                // Uses the same string table that __AttributeEnum reads through on input.
                sbXml.Append(XsdEnums.BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM_enumToStrIndex[(int)m_DEST]);
            }
            sbXml.Append('"');
            // The optional attributes are written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }

            sbXml.CloseTag(sTag);
        }


        /// <summary>
        /// Standalone entry point; the scanner is given this element's tag name and is disposed
        /// when parsing ends.
        /// </summary>
        public static BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF FromXml(string sXml)
        {
            using (var pScan = new XmlScanw(sXml, "SCHEDULER-NAME-PREFIX-REF", false))
            {

                bool bScanEndTag;
                var pItem = __FromXml(pScan, out bScanEndTag);
                return pItem;
            }
        }

        /// <summary>
        /// Reads the attributes first, in any order, then the text content. The local flags record
        /// which attributes were seen, so a repeated attribute throws
        /// error_AttributeMultipleOccurance and a missing DEST throws
        /// error_CriticalAttributeMissing after the loop.
        /// </summary>
        internal unsafe static BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF __FromXml(XmlScanw s, out bool bScanEndTag)
        {
            var it = new BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF();
            bool localDEST = false;
            bool localS = false;
            bool localT = false;
            bool localBASE = false;
            bool localBLUEPRINTVALUE = false;
            bool localINDEX = false;
             
            // The loop ends only at '>' or '/>', leaving s.n on that character; each pass sets
            // s.TAG to the attribute being tried before testing for it.
            while (true) // loop 
            {
                s.XmlScanCDATA();
                // Ensures input for the fixed-offset reads below, the furthest of which starts at
                // offset 12.
                s.CheckAvailable(16);
                s.TAG = "DEST";
                // The single-character test rejects most names before the 8-byte compare, and the
                // '=' test at offset 4 keeps a longer name with the same start from matching.
                if (s.cS[s.n + 1] == 69 // E
                    && *((long*)(s.cS + s.n)) == 23644254530502724L
                    && s.cS[s.n + 4] == 61) // =
                {
                    // attribute DEST
                    s.n += 5;
                    if (localDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error_AttributeMultipleOccurance, "DEST", s.cninfo);
                    }
                    // __AttributeEnum maps the quoted value through the enum string table, and the
                    // resulting index is cast to the enum.
                    it.m_DEST = (BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM)s.__AttributeEnum(XsdEnums.BSW_SCHEDULER_NAME_PREFIX__SUBTYPES_ENUM_enumToStrIndex);
                    localDEST = true;
                }
                else
                {
                    s.TAG = "S";
                    if (*((uint*)(s.cS + s.n)) == 3997779)
                    {
                        // attribute S
                        s.n += 2;
                        if (localS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error_AttributeMultipleOccurance, "S", s.cninfo);
                        }
                        // S, T, BASE, BLUEPRINT-VALUE and INDEX are kept as plain strings from
                        // __AttributeStr, with no further checks here.
                        it.m_S = s.__AttributeStr();
                        localS = true;
                    }
                    else
                    {
                        s.TAG = "T";
                        if (*((uint*)(s.cS + s.n)) == 3997780)
                        {
                            // attribute T
                            s.n += 2;
                            if (localT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error_AttributeMultipleOccurance, "T", s.cninfo);
                            }
                            it.m_T = s.__AttributeStr();
                            localT = true;
                        }
                        else
                        {
                            s.TAG = "BASE";
                            if (s.cS[s.n + 1] == 65 // A
                                && *((long*)(s.cS + s.n)) == 19422129879580738L
                                && s.cS[s.n + 4] == 61) // =
                            {
                                // attribute BASE
                                s.n += 5;
                                if (localBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error_AttributeMultipleOccurance, "BASE", s.cninfo);
                                }
                                it.m_BASE = s.__AttributeStr();
                                localBASE = true;
                            }
                            else
                            {
                                s.TAG = "BLUEPRINT-VALUE";
                                if (s.cS[s.n + 1] == 76 // L
                                    && *((long*)(s.cS + s.n)) == 19422138470236226L
                                    && *((long*)(s.cS + s.n + 4)) == 21955361721417808L
                                    && *((long*)(s.cS + s.n + 8)) == 18296242856329300L
                                    && *((long*)(s.cS + s.n + 12)) == 17170269937664076L)
                                {
                                    // attribute BLUEPRINT-VALUE
                                    s.n += 16;
                                    if (localBLUEPRINTVALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error_AttributeMultipleOccurance, "BLUEPRINT-VALUE", s.cninfo);
                                    }
                                    it.m_BLUEPRINT_VALUE = s.__AttributeStr();
                                    localBLUEPRINTVALUE = true;
                                }
                                else
                                {
                                    s.TAG = "INDEX";
                                    if (s.cS[s.n + 1] == 78 // N
                                        && *((long*)(s.cS + s.n)) == 19422065455923273L
                                        && *((uint*)(s.cS + s.n + 4)) == 3997784)
                                    {
                                        // attribute INDEX
                                        s.n += 6;
                                        if (localINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error_AttributeMultipleOccurance, "INDEX", s.cninfo);
                                        }
                                        it.m_INDEX = s.__AttributeStr();
                                        localINDEX = true;
                                    }
                                    else
                                    {
                                        // Only '>' or '/>' ends the attribute list; the position
                                        // stays on it for the step after the loop.
                                        if (s.cS[s.n] == 62 // > 
                                            || s.cS[s.n] == 47 && s.cS[s.n + 1] == 62) // />
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.AttributeUnknown();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.TAG = null;
            // Only DEST is required; the other attributes stay null when absent.
            if (!localDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error_CriticalAttributeMissing, "BSW-INTERRUPT-ENTITYSCHEDULER-NAME-PREFIX-REF", s.cninfo);
            }

            // scan optional sub-tags 
            bScanEndTag = true;
            // A '>' means content follows; otherwise ScanStartTagEnd finishes the tag, and its
            // result says whether a body and end tag have to be scanned.
            if (s.cS[s.n] == 62) // >
            {
                s.n += 1;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                var local_Value = s.ScanText();
                // The text is read in two parts and stored joined; C# string concatenation treats
                // a null part as empty.
                it.m_Value = local_Value + s.ScanTextToEndTag();
                s.XmlScanCDATA();
            }
            else
            {
                // Self-closed element: Value stays null.
                s.XmlScanCDATA();
            }
            return it;
        }

    }
}
