/*
 * Reads and writes the reference from a service dependency instance reference to its target
 * service dependency. It pairs a required DEST subtype and optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes with the element's text in Value. Writing goes from ToXml to ToXmlInternal,
 * which builds the start tag, appends Value and closes the element. Reading goes from FromXml to
 * FromXmlInternal, which tests attribute names through a raw pointer into the scanner's buffer and
 * then collects the text content. DEST names come from the service dependency subtype name table
 * in both directions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF;
namespace ValreRex.ASLL {
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;
    // using asll = global::ValreRex.ASLL;

    /// <summary>
    /// A reference to an target service dependency of a SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF.
    /// </summary>
    public partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF:ARRefBase
    {
        protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST; 
        /// <summary>
        /// Text between the tags. When it is null nothing is written there, and a read that finds
        /// no text leaves it null.
        /// </summary>
        protected string m_Value;
        public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM DEST { get => m_DEST;set=>m_DEST = value; } 
        public string Value { get => m_Value;set=>m_Value = value; } 
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            if (sbXml == null)            throw new ArgumentException(nameof(sbXml));if (sTag == null)    throw new ArgumentException(nameof(sTag));
            // The type name passed here matches the comparison in ToXmlInternal, so the caller's
            // sType has no effect and no xsi:type is written.
            ToXmlInternal(sbXml, sTag, "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF"); 
            sbXml.AppendNewLine();
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reserved length is the sum of constant markup sizes, the tag length and eight
            // per character of each present optional attribute. The xsi:type branch runs only for
            // a type name other than this class's own.
            int iLen = 5 + sTag.Length + 8 + 22 + 5 + (m_S==null?0:m_S.Length*8) + 5 + (m_T==null?0:m_T.Length*8) + 8 + (m_BASE==null?0:m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX==null?0:m_INDEX.Length*8) + 83 + 12; sbXml.Reserve((uint)iLen); sbXml.Append('<'); sbXml.Append(sTag); if (sType!= "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF") { sbXml.Append(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF\""); } 
            sbXml.Append(" DEST=\""); unsafe { if (((int)m_DEST)<1) { sbXml.AppendStringNoCheck(asll.EnumStrings.Names.SwcServiceDependencySubtypes[(int)m_DEST]); } } sbXml.Append('\"'); 
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendSave(m_S); sbXml.Append('\"'); } if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendSave(m_T); sbXml.Append('\"'); } if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendSave(m_BASE); sbXml.Append('\"'); } if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendSave(m_BLUEPRINT_VALUE); sbXml.Append('\"'); } if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendSave(m_INDEX); sbXml.Append('\"'); }             sbXml.Append('>'); 
            if (m_Value != null) { sbXml.AppendSave(m_Value); }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        ///  Converts string xml to TARGET-SWC-SERVICE-DEPENDENCY-REF object 
        /// </summary>
        /// <param name="sXml">  xml string</param>
        /// <returns>TARGET-SWC-SERVICE-DEPENDENCY-REF object</returns>
        public static SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF FromXml(string sXml)
        {
            if (sXml == null)            throw new ArgumentException(nameof(sXml));
            // The scanner is told to expect the element name TARGET-SWC-SERVICE-DEPENDENCY-REF and
            // is disposed by the using block.
            using (XmlScanner scanner = new XmlScanner(sXml, "TARGET-SWC-SERVICE-DEPENDENCY-REF", false))
            {
                return FromXmlInternal(scanner, out _);
            }
        }

        /// <summary>
        /// bScanEndTag is true when text content was read after the start tag, and false when
        /// MoveNext returns false on a self-closing tag.
        /// </summary>
        internal unsafe static SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF FromXmlInternal(XmlScanner scanner, out bool bScanEndTag)
        {
            // Each loop pass handles one attribute: whitespace is skipped, then 16 characters are
            // reserved, enough for the longest name test, BLUEPRINT-VALUE with its '='. Each known
            // attribute sets its own flag the first time it is seen.
            SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF _ = new SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF(); bool __DEST=false,__S=false,__T=false,__BASE=false,__BLUEPRINT_VALUE=false,__INDEX=false; while (true) { scanner.SkipWhitespace(); scanner.Reserve(16);
                // A match on DEST advances five characters, past the name and '='. A repeat throws
                // before the value is read; otherwise LookupCurrentAttributeValue turns the value
                // into an index in the subtype name table.
                scanner.CurrentAttribute = "DEST"; if (scanner.m_ptrXml[scanner.m_uIdx+1]=='E' && *(long*)(scanner.m_ptrXml+scanner.m_uIdx+0) == 0x0054005300450044L && (scanner.m_ptrXml[scanner.m_uIdx+4]=='=')) { scanner.m_uIdx+=5; if (__DEST) throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentAttribute, scanner.m_sXml); _.DEST=(SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)scanner.LookupCurrentAttributeValue(asll.EnumStrings.Names.SwcServiceDependencySubtypes); __DEST=true; } else {
                    // S and T share one pattern: a 32-bit read tests two characters at once, and a
                    // match moves the cursor by two.
                    scanner.CurrentAttribute = "S"; if (*(uint*)(scanner.m_ptrXml+scanner.m_uIdx+0) == 0x003D0053u) { scanner.m_uIdx+=2; if (__S) throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentAttribute, scanner.m_sXml); _.S=scanner.ScanAttributeValue(); __S=true; } else {
                        scanner.CurrentAttribute = "T"; if (*(uint*)(scanner.m_ptrXml+scanner.m_uIdx+0) == 0x003D0054u) { scanner.m_uIdx+=2; if (__T) throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentAttribute, scanner.m_sXml); _.T=scanner.ScanAttributeValue(); __T=true; } else {
                            scanner.CurrentAttribute = "BASE"; if (scanner.m_ptrXml[scanner.m_uIdx+1]=='A' && *(long*)(scanner.m_ptrXml+scanner.m_uIdx+0) == 0x0045005300410042L && (scanner.m_ptrXml[scanner.m_uIdx+4]=='=')) { scanner.m_uIdx+=5; if (__BASE) throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentAttribute, scanner.m_sXml); _.BASE=scanner.ScanAttributeValue(); __BASE=true; } else {
                                // BLUEPRINT-VALUE is tested with four 64-bit reads at offsets 0,
                                // 4, 8 and 12 after a quick check at offset 1, and a match moves
                                // the cursor 16 characters.
                                scanner.CurrentAttribute = "BLUEPRINT-VALUE"; if (scanner.m_ptrXml[scanner.m_uIdx+1]=='L' && *(long*)(scanner.m_ptrXml+scanner.m_uIdx+0) == 0x00450055004C0042L && *(long*)(scanner.m_ptrXml+scanner.m_uIdx+4) == 0x004E004900520050L && *(long*)(scanner.m_ptrXml+scanner.m_uIdx+8) == 0x00410056002D0054L && *(long*)(scanner.m_ptrXml+scanner.m_uIdx+12) == 0x003D00450055004CL) { scanner.m_uIdx+=16; if (__BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentAttribute, scanner.m_sXml); _.BLUEPRINT_VALUE=scanner.ScanAttributeValue(); __BLUEPRINT_VALUE=true; } else {
                                    scanner.CurrentAttribute = "INDEX"; if (scanner.m_ptrXml[scanner.m_uIdx+1]=='N' && *(long*)(scanner.m_ptrXml+scanner.m_uIdx+0) == 0x00450044004E0049L && *(uint*)(scanner.m_ptrXml+scanner.m_uIdx+4) == 0x003D0058u) { scanner.m_uIdx+=6; if (__INDEX) throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentAttribute, scanner.m_sXml); _.INDEX=scanner.ScanAttributeValue(); __INDEX=true; } else {
                                        // Only '>' or '/>' ends the loop. Any other text at the
                                        // cursor is passed to ScanAttribute, so unknown attributes
                                        // do not stop parsing here.
                                        if ((scanner.m_ptrXml[scanner.m_uIdx+0]=='>') || (scanner.m_ptrXml[scanner.m_uIdx+0]=='/' && scanner.m_ptrXml[scanner.m_uIdx+1]=='>')) { break; }; scanner.ScanAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The missing-DEST error reports this type's name.
            scanner.CurrentAttribute = null; if (!__DEST) throw new XmlScanException(Error.MissingAttribute, "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFTARGET-SWC-SERVICE-DEPENDENCY-REF", scanner.m_sXml); 
            // The loop stopped on '>' or '/>', so the else branch handles a self-closing tag
            // through MoveNext. Whenever bScanEndTag ends true, Value is set to the text already
            // parsed plus the text ScanText reads, and the whitespace after it is skipped.
            bScanEndTag = true; if (scanner.m_ptrXml[scanner.m_uIdx]=='>') { scanner.m_uIdx++;} else { bScanEndTag=scanner.MoveNext();} if (bScanEndTag) { var b=scanner.GetParsedText(); _.Value=b+scanner.ScanText(); scanner.SkipWhitespace(); } else {scanner.SkipWhitespace();}
            return _;
        }
    }
}
