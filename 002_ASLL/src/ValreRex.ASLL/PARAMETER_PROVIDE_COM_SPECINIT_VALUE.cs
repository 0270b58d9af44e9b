/*
 * Reads and writes an XML element that wraps at most one value-specification child, chosen from
 * twelve element types and held in Choice. ToXml and its helper jdl write the opening tag, pass
 * the held object to the ToXml of whichever of the twelve types it is, and then close the tag.
 * FromXml builds a scanner over a string and hands it to jdm. After the opening tag, jdm tries
 * ReadChoice once per type in a fixed order. ReadChoice matches a child's opening tag at the
 * scanner's current character, delegates to that type's reader, consumes the closing tag and
 * rejects a second child.
 */
using ValreRex.Xml.Dialects.File_PARAMETER_PROVIDE_COM_SPECINIT_VALUE;
using System;
using static ValreRex.Xml.Helper.XmlStreamWriter;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using System.Xml;

namespace ValreRex.ASLL
{
    public partial class PARAMETER_PROVIDE_COM_SPECINIT_VALUE
    {               
        /// <summary>
        /// The held child, or null when none was read or set; jdm assigns it directly.
        /// </summary>
        protected ARObjectBase m_Choice;

        /// <summary>
        /// Any ARObjectBase can be stored, but jdl writes inner content only for the twelve types
        /// it tests for.
        /// </summary>
        public ARObjectBase Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }

        /// <summary>
        /// Each of the twelve child types supplies a reader of this shape, the same shape as jdm;
        /// bScanEndTag reports whether the element has content and a closing tag still to consume.
        /// </summary>
        private delegate ARObjectBase ChoiceReader(global::Native.XmlStreamScanner s, out bool bScanEndTag);

        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The CR LF below is written after jdl returns, so the closing tag ends its line only
            // on this public path.
            jdl(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void jdl(XmlStreamWriter sbXml, string sTag)
        {
            // For a tag such as INIT-VALUE (10 characters) this yields 15.
            int nLen = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The type tests run one after another rather than as an else-chain, so the object is
            // written by whichever test matches. A null or unlisted object leaves only the opening
            // and closing tags.
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION assocMap = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
            if( assocMap != null )
            {
                // The element name is passed twice, once for each of the child's two string
                // parameters.
                assocMap.ToXml( sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" );
            }
            APPLICATION_RULE_BASED_VALUE_SPECIFICATION appRuleBased = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
            if( appRuleBased != null )
            {
                appRuleBased.ToXml( sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION" );
            }
            APPLICATION_VALUE_SPECIFICATION appValue = m_Choice as APPLICATION_VALUE_SPECIFICATION;
            if( appValue != null )
            {
                appValue.ToXml( sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION" );
            }
            ARRAY_VALUE_SPECIFICATION arrayValue = m_Choice as ARRAY_VALUE_SPECIFICATION;
            if( arrayValue != null )
            {
                arrayValue.ToXml( sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION" );
            }
            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION compositeRuleBased = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
            if( compositeRuleBased != null )
            {
                compositeRuleBased.ToXml( sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" );
            }
            CONSTANT_REFERENCE constantRef = m_Choice as CONSTANT_REFERENCE;
            if( constantRef != null )
            {
                constantRef.ToXml( sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE" );
            }
            NOT_AVAILABLE_VALUE_SPECIFICATION notAvailable = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
            if( notAvailable != null )
            {
                notAvailable.ToXml( sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION" );
            }
            NUMERICAL_RULE_BASED_VALUE_SPECIFICATION numericalRuleBased = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
            if( numericalRuleBased != null )
            {
                numericalRuleBased.ToXml( sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION" );
            }
            NUMERICAL_VALUE_SPECIFICATION numericalValue = m_Choice as NUMERICAL_VALUE_SPECIFICATION;
            if( numericalValue != null )
            {
                numericalValue.ToXml( sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION" );
            }
            RECORD_VALUE_SPECIFICATION recordValue = m_Choice as RECORD_VALUE_SPECIFICATION;
            if( recordValue != null )
            {
                recordValue.ToXml( sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION" );
            }
            REFERENCE_VALUE_SPECIFICATION referenceValue = m_Choice as REFERENCE_VALUE_SPECIFICATION;
            if( referenceValue != null )
            {
                referenceValue.ToXml( sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION" );
            }
            TEXT_VALUE_SPECIFICATION textValue = m_Choice as TEXT_VALUE_SPECIFICATION;
            if( textValue != null )
            {
                textValue.ToXml( sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION" );
            }
            // Writes the closing tag for sTag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static PARAMETER_PROVIDE_COM_SPECINIT_VALUE FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();             
            // The scanner is disposed by the using block once jdm returns, even if reading throws.
            using ( global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "INIT-VALUE", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used here.
                return jdm(scanner, out bScanEndTag);
            }
        }

        internal static unsafe PARAMETER_PROVIDE_COM_SPECINIT_VALUE jdm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PARAMETER_PROVIDE_COM_SPECINIT_VALUE result = new PARAMETER_PROVIDE_COM_SPECINIT_VALUE();
            bScanEndTag = true;
            // Reads the 16-bit character at the scanner position. The value 62 is '>', so a plain
            // open tag with no attributes is stepped over directly and the element is taken to
            // have content.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }    //! Typical a '>'
            else
            {
                // Otherwise the scanner decides, and a false result skips the child search
                // entirely.
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                ARObjectBase choice = null;
                // Each call tests only the current position, so whichever child is present is read
                // by its own call and the later calls find nothing. A second child that matches a
                // later call throws ChoiceAlreadySet.
                choice = ReadChoice(s, choice, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.anf);
                choice = ReadChoice(s, choice, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", APPLICATION_RULE_BASED_VALUE_SPECIFICATION.apu);
                choice = ReadChoice(s, choice, "APPLICATION-VALUE-SPECIFICATION", APPLICATION_VALUE_SPECIFICATION.aqp);
                choice = ReadChoice(s, choice, "ARRAY-VALUE-SPECIFICATION", ARRAY_VALUE_SPECIFICATION.asj);
                choice = ReadChoice(s, choice, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.cmi);
                choice = ReadChoice(s, choice, "CONSTANT-REFERENCE", CONSTANT_REFERENCE.cqq);
                choice = ReadChoice(s, choice, "NOT-AVAILABLE-VALUE-SPECIFICATION", NOT_AVAILABLE_VALUE_SPECIFICATION.ius);
                choice = ReadChoice(s, choice, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.iuv);
                choice = ReadChoice(s, choice, "NUMERICAL-VALUE-SPECIFICATION", NUMERICAL_VALUE_SPECIFICATION.iuw);
                choice = ReadChoice(s, choice, "RECORD-VALUE-SPECIFICATION", RECORD_VALUE_SPECIFICATION.kdj);
                choice = ReadChoice(s, choice, "REFERENCE-VALUE-SPECIFICATION", REFERENCE_VALUE_SPECIFICATION.kei);
                choice = ReadChoice(s, choice, "TEXT-VALUE-SPECIFICATION", TEXT_VALUE_SPECIFICATION.mxr);
                result.m_Choice = choice;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // On this path m_Choice stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }

        private static ARObjectBase ReadChoice(global::Native.XmlStreamScanner s, ARObjectBase choice, string sTag, ChoiceReader reader)
        {
            int nLen = sTag.Length;
            // The tag is pushed on the scanner's tag stack for the duration of the read and popped
            // at the end, whether or not it matched.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sTag;
            // The count nLen + 2 spans offsets 0 through nLen + 1, the last of which the
            // opening-tag test below hands to a scanner call.
            s.__n25847212264bcb4a2fbc2383(nLen + 2);
            // For CONSTANT-REFERENCE (18 characters), this needs '<' at offset 0 and the name at
            // offsets 1 to 18, with the scanner's check applied at offset 19.
            if (CharAt(s, 0u) == '<' && IsTextAt(s, 1u, sTag) && s.__nc8d19c0233e2ff22d8e08c18((uint)nLen + 1u))
            {
                // Moves the position just past the tag name, for example by 19 for
                // CONSTANT-REFERENCE.
                s.__nfbf985a0b409cfd823ca7453 += (uint)nLen + 1u;
                // The check comes after the match, so an earlier successful call makes any further
                // matching child an error.
                if (choice != null)
                {
                    throw new XmlScanException(Error.ChoiceAlreadySet, sTag, s.__nc56c8504fd170a4b9af90909);
                }
                bool bScanEndTag;
                choice = reader(s, out bScanEndTag);
                if (bScanEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(nLen + 3);
                    // The closing tag must start with "</" followed by the same name. A mismatch
                    // goes to the scanner with the expected tag.
                    if (!IsTextAt(s, 0u, "</") || !IsTextAt(s, 2u, sTag))
                    {
                        s.__ne0e72642323c3b9944a1ee93(sTag);
                    }
                    // Skips "</" plus the name, which is 20 characters for CONSTANT-REFERENCE.
                    s.__nfbf985a0b409cfd823ca7453 += (uint)nLen + 2u;
                    // A '>' right after the name is consumed directly; anything else is left to
                    // the scanner.
                    if (CharAt(s, 0u) == '>')
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 1;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            s.__n422bc3492ff34cb974613531--;
            return choice;
        }

        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint nOffset)
        {
            // Characters are 2 bytes wide, so position 10 with offset 3 reads the unit at byte
            // offset 26 from the buffer start.
            return (char)*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
        }

        /// <summary>
        /// Compares char by char with exact, case-sensitive equality and stops at the first
        /// difference; an empty sText always matches.
        /// </summary>
        private static bool IsTextAt(global::Native.XmlStreamScanner s, uint nOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, nOffset + (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
