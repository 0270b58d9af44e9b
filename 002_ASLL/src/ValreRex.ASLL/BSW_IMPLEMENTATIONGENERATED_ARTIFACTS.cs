/*
 * Reads and writes a GENERATED-ARTIFACTS element as a list of DEPENDENCY-ON-ARTIFACT children.
 * FromXml wraps the string in a scanner and hands it to FromXmlScanner, which reads the opening
 * tag's end, loops over matching child tags, and delegates each child to
 * DEPENDENCY_ON_ARTIFACT.FromXmlScanner. The child parser returns a flag that tells this loop
 * whether to match a closing tag. ToXml writes the reverse: an opening tag, each non-null child,
 * then the closing tag. The scanner's depth counter is raised while children are read and lowered
 * afterwards, so the two steps must stay paired.
 */
using XmlScanners = global::Native.XmlStreamScanner;
using XmlScanner_UTF8 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONGENERATED_ARTIFACTS;
using System;
using ValreRex.Xml.Helper;
using static global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    #region GENERATED-ARTIFACTS
    /// <summary>Artifacts of BSW Module Description ARXML files generated from this BSW_IMPLEMENTATION ARXML file.</summary>
    public partial class BSW_IMPLEMENTATIONGENERATED_ARTIFACTS
    {
        /// <summary>
        /// Stays null until the reader finds a first child or a caller assigns a list, so an
        /// element without children comes back with a null list rather than an empty one.
        /// </summary>
        protected System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT> m_DEPENDENCY_ON_ARTIFACT = null;

        /// <summary>Dependency artifacts of the BSW-Implementation.</summary>
        public System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT> DEPENDENCY_ON_ARTIFACT
        {
            get => m_DEPENDENCY_ON_ARTIFACT;
            set => m_DEPENDENCY_ON_ARTIFACT = value;
        }


        /// <summary>Fast XML serialization of complete element, for internal library use.</summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) { ToXmlContent(sbXml, sTag); sbXml.Append('\r', '\n'); }
        /// <summary>XML serialization of element contents, without XML declaration.</summary>
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for this element's own opening tag and line break; each child
            // makes its own space request inside its ToXml call.
            int iNeedSize = 5 + sTag.Length;
            sbXml.Ensure((UInt32)iNeedSize);
            sbXml.Append("<"); sbXml.Append(sTag); sbXml.Append(">", '\r', '\n');
            // A null list still produces the opening and closing tags, giving an empty element.
            if (m_DEPENDENCY_ON_ARTIFACT != null)
            {
                foreach (DEPENDENCY_ON_ARTIFACT item in m_DEPENDENCY_ON_ARTIFACT)
                {
                    // Null entries are skipped, so fewer children can be written than the list's
                    // Count.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "DEPENDENCY-ON-ARTIFACT", "DEPENDENCY-ON-ARTIFACT");
                    }
                }
            }
            // No line break follows the closing tag here; the public ToXml appends CR LF after
            // this call returns.
            sbXml.Append("</", sTag); sbXml.Append(">");
        }


        /// <summary>Fast creation of element from XML data.</summary><exception cref="Exception">Any XML problem.</exception>
        public static BSW_IMPLEMENTATIONGENERATED_ARTIFACTS FromXml(string sXml)
        {
            // There is no parent to match a closing tag, so the end-tag flag from the scan is
            // discarded.
            using (XmlScanner_UTF8 s = new XmlScanner_UTF8(sXml, "GENERATED-ARTIFACTS", false)) { bool bScanEndTag_ds_ds_xxx_GENERATED_ARTIFACTS_GENERATED_ARTIFACTS; return FromXmlScanner(s, out bScanEndTag_ds_ds_xxx_GENERATED_ARTIFACTS_GENERATED_ARTIFACTS); }
        }
        /// <summary>Fast creation of element from XML data, with scanner.</summary><exception cref="Exception">Any XML problem.</exception>
        internal static unsafe BSW_IMPLEMENTATIONGENERATED_ARTIFACTS FromXmlScanner(XmlScanner_UTF8 s, out bool bScanEndTag)
        {
            BSW_IMPLEMENTATIONGENERATED_ARTIFACTS ds_ds_xxx_GENERATED_ARTIFACTS = new BSW_IMPLEMENTATIONGENERATED_ARTIFACTS();

            bScanEndTag = true;
            // The buffer holds two-byte characters, so a character index becomes a byte offset of
            // Index*2; a plain '>' is consumed directly, and anything else goes to ScanTagEnd,
            // whose result decides whether any children are read.
            if (*(char*)(((byte*)s.PB) + (s.Index * 2)) == '>') { s.Index++; } else { bScanEndTag = s.ScanTagEnd(); }
            // When the opening tag reports no content, no children are read, the list stays null,
            // and only trailing spaces are skipped.
            if (bScanEndTag)
            {
                // The depth is raised and the expected child tag is recorded at that depth; both
                // are restored or overwritten once the loop ends.
                s.CurrDepth++;
                s.TagNames[s.CurrDepth] = "DEPENDENCY-ON-ARTIFACT";
                while (true)
                {
                    s.SkipSpaces();
                    // Requests 24 characters ahead of Index, which covers the widest read in the
                    // check below (up to Index+22).
                    s.Ensure(24);
                    // The '<' and 'D' tests reject most input quickly; the remaining reads
                    // subtract fixed constants from chunks of the buffer and OR the results, so
                    // the sum is zero only if every chunk matches. MatchesManyChars(23) then
                    // confirms the match.
                    if ((*(char*)(((byte*)s.PB) + (s.Index * 2)) == '<' && *(char*)(((byte*)s.PB) + ((s.Index + 1) * 2)) == 'D' && (((((((*(long*)(((byte*)s.PB) + ((s.Index + 1) * 2))) - 19422116994940996) |
                    (*(long*)(((byte*)s.PB) + ((s.Index + 5) * 2)) - 21955344540631118)) |
                    (*(long*)(((byte*)s.PB) + ((s.Index + 9) * 2)) - 22236716439502915)) |
                    (*(long*)(((byte*)s.PB) + ((s.Index + 13) * 2)) - 23081227266097230)) |
                    (*(long*)(((byte*)s.PB) + ((s.Index + 17) * 2)) - 18296174138687572)) |
                    ((long)(*(int*)(((byte*)s.PB) + ((s.Index + 21) * 2))) - 5505091)) == 0) && s.MatchesManyChars(23))
                    {
                        // Moves past the 23 matched characters so the child parser starts at its
                        // attributes or at '>'.
                        s.Index += 23;
                        if (ds_ds_xxx_GENERATED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT == null)
                        {
                            ds_ds_xxx_GENERATED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT = new System.Collections.Generic.List<DEPENDENCY_ON_ARTIFACT>();
                        }
                        // Adds each parsed child in document order; the out flag is true only when
                        // the child had content, and only then is a closing tag expected.
                        bool bScanEndTag_DEPENDENCY_ON_ARTIFACT; ds_ds_xxx_GENERATED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT.Add(global::ValreRex.ASLL.DEPENDENCY_ON_ARTIFACT.FromXmlScanner(s, out bScanEndTag_DEPENDENCY_ON_ARTIFACT));
                        if (bScanEndTag_DEPENDENCY_ON_ARTIFACT)
                        {
                            // The closing-tag check reads Index through Index+23, and the extra
                            // character covers the '>' tested after the 24-character advance.
                            s.Ensure(25);
                            if ((((*(int*)(((byte*)s.PB) + (s.Index * 2))) - 3080252 |
                            (*(long*)(((byte*)s.PB) + ((s.Index + 2) * 2)) - 19422116994940996) |
                            (*(long*)(((byte*)s.PB) + ((s.Index + 6) * 2)) - 21955344540631118) |
                            (*(long*)(((byte*)s.PB) + ((s.Index + 10) * 2)) - 22236716439502915) |
                            (*(long*)(((byte*)s.PB) + ((s.Index + 14) * 2)) - 23081227266097230) |
                            (*(long*)(((byte*)s.PB) + ((s.Index + 18) * 2)) - 18296174138687572) |
                            ((long)(*(int*)(((byte*)s.PB) + ((s.Index + 22) * 2))) - 5505091)) != 0))
                            { s.ErrorIllegalTag("DEPENDENCY-ON-ARTIFACT"); }
                            // After the 24 characters of the closing name, a '>' is consumed
                            // directly; anything else goes to ScanTagEndWithErr.
                            s.Index += 24;
                            if (*(char*)(((byte*)s.PB) + (s.Index * 2)) == '>') { s.Index++; } else { s.ScanTagEndWithErr(); }
                        }
                        continue;
                    }
                    // Any other start, such as this element's own closing tag or an unknown child,
                    // ends the loop without an error and leaves it to the caller.
                    break;
                }
                if (ds_ds_xxx_GENERATED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT != null)
                {
                    // Drops spare capacity left over from growing the list one child at a time.
                    ds_ds_xxx_GENERATED_ARTIFACTS.m_DEPENDENCY_ON_ARTIFACT.TrimExcess();
                }
                // Restores the depth raised before the loop so that the parent's expected tag
                // applies again.
                s.CurrDepth--;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }
            // The closing GENERATED-ARTIFACTS tag is not consumed here; the caller matches it
            // using the bScanEndTag flag.
            return ds_ds_xxx_GENERATED_ARTIFACTS;
        }
    }
    #endregion
}
