/*
 * Converts a CRYPTO-CERTIFICATE-INTERFACE XML element to and from a CRYPTO_CERTIFICATE_INTERFACE
 * object, which derives from ARATPBluePrint and adds eight protected fields, each with a plain
 * public property. Writing runs ToXml → __ToXml. __ToXml emits an opening tag with optional
 * xsi:type, S, T and UUID attributes, then each non-null child in a fixed order through that
 * child's own ToXml, and then the end tag. Reading runs FromXml → Scan. Scan reads attributes
 * until the start tag ends, then tries each child element once in that same order, passing the
 * shared scanner to the child type's Scan. Both directions depend on this common element order,
 * and Scan relies on the scanner's Position, Depth and ElementPath being advanced and restored
 * around every child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_INTERFACE;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
/// <summary>
    /// Zu dieser Klasse können keine weiteren Informationen gefunden werden.
    /// </summary>
    public class CRYPTO_CERTIFICATE_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
protected CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	
	/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
protected VARIATION_POINT m_VARIATION_POINT;
	
	/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
protected CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
	
	/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
protected BOOLEAN m_IS_SERVICE;
	
	/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
protected CRYPTO_CERTIFICATE_INTERFACENAMESPACES m_NAMESPACES;
	
	/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
	
	/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
protected BOOLEAN m_IS_PRIVATE;
	
	/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
protected BOOLEAN m_WRITE_ACCESS;
	
	/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
        public CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Returns the stored reference unchanged. It stays null unless assigned here or filled
            // by Scan after finding a SHORT-NAME-FRAGMENTS element, and __ToXml writes nothing for
            // it while null.
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            // Accepts null without any check. Assigning null drops SHORT-NAME-FRAGMENTS from the
            // next ToXml output.
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
		
		/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
public VARIATION_POINT VARIATION_POINT
        {
            // Scan calls the type through its full name, ValreRex.ASLL.VARIATION_POINT, which
            // keeps that call apart from this property of the same name.
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                // No validation. A null here makes __ToXml skip the VARIATION-POINT element
                // entirely.
                m_VARIATION_POINT = value;
            }
        }
		
		/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
public CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            // __ToXml writes this value through the two-argument ToXml overload, so no type name
            // is passed for BLUEPRINT-POLICYS.
            get
            {
                return m_BLUEPRINT_POLICYS;
            }
            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }
		
		/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
        public BOOLEAN IS_SERVICE
        {
            // BOOLEAN is held as a reference and compared against null, so null means "element
            // absent" rather than false. The same BOOLEAN.Scan reads IS-SERVICE, IS-PRIVATE and
            // WRITE-ACCESS.
            get
            {
                return m_IS_SERVICE;
            }
            set
            {
                m_IS_SERVICE = value;
            }
        }
		
		/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
public CRYPTO_CERTIFICATE_INTERFACENAMESPACES NAMESPACES
        {
            // Like the other list-style children, NAMESPACES is written without a type argument.
            // Scan fills it through CRYPTO_CERTIFICATE_INTERFACENAMESPACES.Scan.
            get
            {
                return m_NAMESPACES;
            }
            set
            {
                m_NAMESPACES = value;
            }
        }
		
		/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            // __ToXml null-checks SERVICE_PROVIDER_ENUM like any other reference, so an unset kind
            // produces no SERVICE-KIND element.
            get
            {
                return m_SERVICE_KIND;
            }
            set
            {
                m_SERVICE_KIND = value;
            }
        }
		
		/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
        public BOOLEAN IS_PRIVATE
        {
            // Null means IS-PRIVATE is neither written nor was it present when the object was
            // scanned.
            get
            {
                return m_IS_PRIVATE;
            }
            set
            {
                m_IS_PRIVATE = value;
            }
        }
		
		/// <summary>
        /// Zu dieser Eigenschaft können keine weiteren Informationen gefunden werden.
        /// </summary>
        public BOOLEAN WRITE_ACCESS
        {
            // Null means WRITE-ACCESS is neither written nor was it present when the object was
            // scanned. It is the last child in both the write order and the read order.
            get
            {
                return m_WRITE_ACCESS;
            }
            set
            {
                m_WRITE_ACCESS = value;
            }
        }
		
        /// <summary>
        /// Diese Methode führt die Serialisierung der CRYPTO_CERTIFICATE_INTERFACE Instanz in seine XML-Darstellung durch.
        /// </summary>
        /// <param name="sbXml">Der <see cref="XmlStreamWriter"/>-Puffer, in den der serialisierte XML-Text kopiert werden soll.</param>
        /// <param name="sTag">Gibt den XML-Tag-Namen vor, mit dem die XML-Darstellung dieser Instanz umschlossen werden soll.</param>
        /// <param name="sType">Der von außen vorgegebene Typ dieser Instanz sofern vorhanden.</param>    
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before a single character goes to sbXml.
            RuntimeGuard.Verify();
            // __ToXml stops right after the end tag, so a direct call to it yields the element
            // without a trailing line break. Only this public entry point appends CRLF.
            __ToXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, every non-null child in the fixed schema
        /// order, and the end tag. It does not append a final line break.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Pre-sizes the buffer for the start tag and attributes only, not for children. For
            // example, S="abc" and tag CRYPTO-CERTIFICATE-INTERFACE with T and UUID null give
            // 5+28+5+24+5+8+28+12 = 115. The 28+12 matches the 40 characters of the xsi:type
            // attribute text. Each attribute character is budgeted 8 output characters, leaving
            // room for whatever AddEsc expands.
            int iLen = 5 +
            sTag.Length +
            5 + (m_S != null ? m_S.Length * 8 : 0) +
            5 + (m_T != null ? m_T.Length * 8 : 0) +
            8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
            28 + 12;

            // The count is cast to uint. Children grow the buffer through their own ToXml calls.
            sbXml.EnsureCapacity((uint)iLen);

            // Öffnendes Tag.
            sbXml.Add('<');
            sbXml.Add(sTag);

            // xsi:type is written only when the caller's expected type differs from this element's
            // own type. FromXml→Scan does not check for it and skips it as an unknown attribute.
            if (sType != "CRYPTO-CERTIFICATE-INTERFACE")
            {
                sbXml.Add(" xsi:type=\"CRYPTO-CERTIFICATE-INTERFACE\"");
            }

            // Each attribute appears only when its field is non-null, and its value goes through
            // AddEsc, not Add, so that special characters are escaped.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEsc(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEsc(m_T);
                sbXml.Add('"');
            }

            if (m_UUID != null)
            {
                sbXml.Add(" UUID=\"");
                sbXml.AddEsc(m_UUID);
                sbXml.Add('"');
            }

            // The start tag is always closed with '>' and a line break, never self-closed, even
            // when every child is null.
            sbXml.Add('>', '\r', '\n');

            // Scan throws UNKNOWN_ELEMENT when SHORT-NAME is missing, so an instance that must
            // read back through Scan needs m_SHORT_NAME set.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // List-style wrappers such as SHORT-NAME-FRAGMENTS, ANNOTATIONS, BLUEPRINT-POLICYS and
            // NAMESPACES use the two-argument ToXml. Single values also pass their schema type
            // name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
			
			 // The write order must stay identical to the order in Scan. Scan tries each element
			 // only once at its own slot, so reordering here would make output that Scan does not
			 // fully read back.
			 if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
			
			 if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
			
			// Null BOOLEAN references are omitted. A present BOOLEAN is written even if it holds a
			// false value.
			if (m_IS_SERVICE != null)
            {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }
			
			if (m_NAMESPACES != null)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }
			
			if (m_SERVICE_KIND != null)
            {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }
			
			if (m_IS_PRIVATE != null)
            {
                m_IS_PRIVATE.ToXml(sbXml, "IS-PRIVATE", "BOOLEAN");
            }
			
			if (m_WRITE_ACCESS != null)
            {
                m_WRITE_ACCESS.ToXml(sbXml, "WRITE-ACCESS", "BOOLEAN");
            }


            // Schließendes Tag.
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Diese statische Methode ist für die Deserialisierung, d.h. für die Erzeugung gültiger CRYPTO_CERTIFICATE_INTERFACE-Instanzen aus XML-Text verantwortlich.
        /// </summary>
        /// <param name="sXml">Der zu parsende XML-Text als String.</param>
        /// <returns>Eine gültige CRYPTO_CERTIFICATE_INTERFACE-Instanz.</returns>
        /// <exception cref="XmlScanException">
        /// Es wurde ein Inhaltsfehler entdeckt, vergleiche <see cref="Error"/>.
        /// </exception>
		public static CRYPTO_CERTIFICATE_INTERFACE FromXml(string sXml)
        {
            // Runs before the scanner is created from sXml.
            RuntimeGuard.Verify();
            // The scanner is opened on the whole string with CRYPTO-CERTIFICATE-INTERFACE as the
            // root tag name, and the using block disposes it even when Scan throws
            // XmlScanException.
            using (XmlScanner oScanner = new XmlScanner(sXml, "CRYPTO-CERTIFICATE-INTERFACE", false))
            {
                bool bScanEndTag;
                // At root level the end-tag flag from Scan is not needed, so it is discarded and
                // only the built object is returned.
                return Scan(oScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Prüft, ob der Eingabetext an der aktuellen Position mit dem angegebenen Text übereinstimmt.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string sText)
        {
            // Reads characters directly from the scanner buffer starting at Position, without
            // moving Position. Callers first call EnsureCapacity with at least the literal's
            // length, e.g. 5 before testing "UUID=".
            char* pc = (char*)s.Buffer + s.Position;

            // Compares char by char and returns false at the first mismatch. An empty sText would
            // return true.
            for (int i = 0; i < sText.Length; i++)
            {
                if (pc[i] != sText[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Expects Position just after the element name in the start tag. It reads attributes, then
        /// the children when the tag has content, and leaves the element's own closing tag for the
        /// caller, reporting through bScanEndTag whether one follows.
        /// </summary>
        internal static unsafe CRYPTO_CERTIFICATE_INTERFACE Scan(XmlScanner s, out bool bScanEndTag)
        {
            CRYPTO_CERTIFICATE_INTERFACE oResult = new CRYPTO_CERTIFICATE_INTERFACE();
            // These flags make each of S, T and UUID acceptable at most once per start tag.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUuid = false;

            while (true)
            {
                // Advances before every attribute test, so each test starts at the next attribute
                // or at the tag end.
                s.Skip();

                // Mögliche Attribute erkennen
                s.EnsureCapacity(5);

                // DebugInfo names the attribute being probed. It is reset to null once the start
                // tag is done.
                s.DebugInfo = "S";
                if (IsAt(s, "S="))
                {
                    // The name and '=' are consumed before the duplicate check, so the error
                    // location refers to the repeated attribute's value.
                    s.Position += 2u;

                    if (bHasS)
                    {
                        // A second S attribute aborts the whole parse instead of overwriting the
                        // first value.
                        throw new XmlScanException(Error.MULTIPLE_SAME_ELEMENT, "S", s.Location);
                    }
                    // Only the attribute name is consumed at this point, and ReadAttributeValue
                    // reads the quoted value that follows.
                    oResult.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }

                s.DebugInfo = "T";
                if (IsAt(s, "T="))
                {
                    s.Position += 2u;

                    if (bHasT)
                    {
                        throw new XmlScanException(Error.MULTIPLE_SAME_ELEMENT, "T", s.Location);
                    }

                    oResult.m_T = s.ReadAttributeValue();

                    bHasT = true;
                    continue;
                }

                s.DebugInfo = "UUID";
                if (IsAt(s, "UUID="))
                {
                    // Skips all 5 characters of "UUID=" before the value.
                    s.Position += 5u;

                    if (bHasUuid)
                    {
                        throw new XmlScanException(Error.MULTIPLE_SAME_ELEMENT, "UUID", s.Location);
                    }

                    oResult.m_UUID = s.ReadAttributeValue();

                    bHasUuid = true;
                    continue;
                }

                // Either form ends the attribute loop. Neither is consumed here, because the next
                // step must tell them apart.
                if (IsAt(s, ">") || IsAt(s, "/>"))
                {
                    // Ende des öffnenden XML-Tags dieser Entität erkannt
                    break;
                }

                // Any attribute other than S, T and UUID, including xsi:type, is passed over and
                // its value discarded.
                s.SkipAttribute();
            }

            s.DebugInfo = null;
            // A plain '>' means content and a closing tag follow. For any other ending,
            // CloseStartTag decides, and its result is both returned to the caller and used to
            // gate the child parsing below.
            bScanEndTag = true;

            if (IsAt(s, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.CloseStartTag();
            }

            // Children are read only when the start tag was not self-closing. Otherwise all child
            // fields stay null.
            if (bScanEndTag)
            {
                s.Skip();

                // Depth is raised and the expected name recorded before probing, so ElementPath
                // carries SHORT-NAME while IDENTIFIER.Scan runs. It is lowered again after the
                // probe.
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME";

                // 12 = 11 characters of "<SHORT-NAME" plus one. The same name-length-plus-one rule
                // sizes every probe below.
                s.EnsureCapacity(12);

                // Mögliches Element erkennen
                if (IsAt(s, "<SHORT-NAME") && s.IsAvailable(11u))
                {
                    // Skips exactly the 11 characters of "<SHORT-NAME", leaving Position where the
                    // child's Scan expects it, just after the name.
                    s.Position += 11u;

                    // Element erkannt
                    bool bEndTag;

                    // The child reports through bEndTag whether a separate closing tag follows. If
                    // it does not, no closing tag is read here.
                    oResult.m_SHORT_NAME = IDENTIFIER.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        // 13 covers the 12 characters of "</SHORT-NAME" plus the '>' checked right
                        // after.
                        s.EnsureCapacity(13);
                        if (!IsAt(s, "</SHORT-NAME"))
                        {
                            s.EndTagExpected("SHORT-NAME");
                        }
                        // Moves past "</SHORT-NAME" so the next test finds the '>' ending the
                        // closing tag.
                        s.Position += 12u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            // Reached when the closing tag name is followed by something other
                            // than '>', such as whitespace.
                            s.ExpectedGT();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. Every later element
                    // is optional.
                    throw new XmlScanException(Error.UNKNOWN_ELEMENT, "SHORT-NAME", s.Location);
                }

                // Restores the depth raised before the probe, whether the element was found or
                // not.
                s.Depth--;

                // Skip runs between every pair of child probes, so each probe starts on the next
                // markup.
                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";

                s.EnsureCapacity(22);

                // Mögliches Element erkennen
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsAvailable(21u))
                {
                    // Skips the 21 characters of "<SHORT-NAME-FRAGMENTS". An element that does not
                    // match at this slot is left unconsumed, and its field stays null.
                    s.Position += 21u;

                    // Element erkannt
                    bool bEndTag;

                    // Each optional child follows the same pattern: probe, skip the open name,
                    // scan, and consume the closing tag if bEndTag is set.
                    oResult.m_SHORT_NAME_FRAGMENTS = CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(23);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.EndTagExpected("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "LONG-NAME";

                s.EnsureCapacity(11);

                // Mögliches Element erkennen
                if (IsAt(s, "<LONG-NAME") && s.IsAvailable(10u))
                {
                    // "<LONG-NAME" is 10 characters. This step is skipped silently when LONG-NAME
                    // is absent or appears out of order.
                    s.Position += 10u;

                    // Element erkannt
                    bool bEndTag;

                    oResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(12);
                        if (!IsAt(s, "</LONG-NAME"))
                        {
                            s.EndTagExpected("LONG-NAME");
                        }
                        s.Position += 11u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "DESC";

                s.EnsureCapacity(6);

                // Mögliches Element erkennen
                if (IsAt(s, "<DESC") && s.IsAvailable(5u))
                {
                    s.Position += 5u;

                    // Element erkannt
                    bool bEndTag;

                    // DESC is read with MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan, matching the type
                    // name __ToXml passes when writing DESC.
                    oResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(7);
                        if (!IsAt(s, "</DESC"))
                        {
                            s.EndTagExpected("DESC");
                        }
                        s.Position += 6u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "CATEGORY";

                s.EnsureCapacity(10);

                // Mögliches Element erkennen
                if (IsAt(s, "<CATEGORY") && s.IsAvailable(9u))
                {
                    s.Position += 9u;

                    // Element erkannt
                    bool bEndTag;

                    // CATEGORY is read as CATEGORY_STRING, the same type __ToXml names when
                    // writing it.
                    oResult.m_CATEGORY = CATEGORY_STRING.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(11);
                        if (!IsAt(s, "</CATEGORY"))
                        {
                            s.EndTagExpected("CATEGORY");
                        }
                        s.Position += 10u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "ADMIN-DATA";

                s.EnsureCapacity(12);

                // Mögliches Element erkennen
                if (IsAt(s, "<ADMIN-DATA") && s.IsAvailable(11u))
                {
                    s.Position += 11u;

                    // Element erkannt
                    bool bEndTag;

                    // The type is named through its full namespace, because ADMIN_DATA is also the
                    // name of a member reachable from this class.
                    oResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(13);
                        if (!IsAt(s, "</ADMIN-DATA"))
                        {
                            s.EndTagExpected("ADMIN-DATA");
                        }
                        s.Position += 12u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "INTRODUCTION";

                s.EnsureCapacity(14);

                // Mögliches Element erkennen
                if (IsAt(s, "<INTRODUCTION") && s.IsAvailable(13u))
                {
                    s.Position += 13u;

                    // Element erkannt
                    bool bEndTag;

                    // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, the same type name __ToXml
                    // writes for it.
                    oResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(15);
                        if (!IsAt(s, "</INTRODUCTION"))
                        {
                            s.EndTagExpected("INTRODUCTION");
                        }
                        s.Position += 14u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "ANNOTATIONS";

                s.EnsureCapacity(13);

                // Mögliches Element erkennen
                if (IsAt(s, "<ANNOTATIONS") && s.IsAvailable(12u))
                {
                    s.Position += 12u;

                    // Element erkannt
                    bool bEndTag;

                    // Qualified the same way as ADMIN_DATA, since ANNOTATIONS is also a member
                    // name here.
                    oResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(14);
                        if (!IsAt(s, "</ANNOTATIONS"))
                        {
                            s.EndTagExpected("ANNOTATIONS");
                        }
                        s.Position += 13u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "VARIATION-POINT";

                s.EnsureCapacity(17);

                // Mögliches Element erkennen
                if (IsAt(s, "<VARIATION-POINT") && s.IsAvailable(16u))
                {
                    s.Position += 16u;

                    // Element erkannt
                    bool bEndTag;

                    // The property VARIATION_POINT shares this type's name, so the full namespace
                    // is needed to call the type's static Scan.
                    oResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(18);
                        if (!IsAt(s, "</VARIATION-POINT"))
                        {
                            s.EndTagExpected("VARIATION-POINT");
                        }
                        s.Position += 17u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "BLUEPRINT-POLICYS";

                s.EnsureCapacity(19);

                // Mögliches Element erkennen
                if (IsAt(s, "<BLUEPRINT-POLICYS") && s.IsAvailable(18u))
                {
                    s.Position += 18u;

                    // Element erkannt
                    bool bEndTag;

                    // "<BLUEPRINT-POLICYS" is 18 characters, matching the Position advance and the
                    // capacity of 19 above.
                    oResult.m_BLUEPRINT_POLICYS = CRYPTO_CERTIFICATE_INTERFACEBLUEPRINT_POLICYS.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(20);
                        if (!IsAt(s, "</BLUEPRINT-POLICYS"))
                        {
                            s.EndTagExpected("BLUEPRINT-POLICYS");
                        }
                        s.Position += 19u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-PATTERN";

                s.EnsureCapacity(20);

                // Mögliches Element erkennen
                if (IsAt(s, "<SHORT-NAME-PATTERN") && s.IsAvailable(19u))
                {
                    s.Position += 19u;

                    // Element erkannt
                    bool bEndTag;

                    // SHORT-NAME-PATTERN is read as a STRING, as its ToXml call names it.
                    oResult.m_SHORT_NAME_PATTERN = STRING.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(21);
                        if (!IsAt(s, "</SHORT-NAME-PATTERN"))
                        {
                            s.EndTagExpected("SHORT-NAME-PATTERN");
                        }
                        s.Position += 20u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "IS-SERVICE";

                s.EnsureCapacity(12);

                // Mögliches Element erkennen
                if (IsAt(s, "<IS-SERVICE") && s.IsAvailable(11u))
                {
                    s.Position += 11u;

                    // Element erkannt
                    bool bEndTag;

                    // Reads IS-SERVICE into a BOOLEAN instance. The field stays null, not false,
                    // when the element is absent.
                    oResult.m_IS_SERVICE = BOOLEAN.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(13);
                        if (!IsAt(s, "</IS-SERVICE"))
                        {
                            s.EndTagExpected("IS-SERVICE");
                        }
                        s.Position += 12u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "NAMESPACES";

                s.EnsureCapacity(12);

                // Mögliches Element erkennen
                if (IsAt(s, "<NAMESPACES") && s.IsAvailable(11u))
                {
                    s.Position += 11u;

                    // Element erkannt
                    bool bEndTag;

                    // "<NAMESPACES" and "</NAMESPACES" are 11 and 12 characters, giving the
                    // capacities 12 and 13 used here.
                    oResult.m_NAMESPACES = CRYPTO_CERTIFICATE_INTERFACENAMESPACES.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(13);
                        if (!IsAt(s, "</NAMESPACES"))
                        {
                            s.EndTagExpected("NAMESPACES");
                        }
                        s.Position += 12u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "SERVICE-KIND";

                s.EnsureCapacity(14);

                // Mögliches Element erkennen
                if (IsAt(s, "<SERVICE-KIND") && s.IsAvailable(13u))
                {
                    s.Position += 13u;

                    // Element erkannt
                    bool bEndTag;

                    // SERVICE-KIND is parsed by SERVICE_PROVIDER_ENUM.Scan, matching the type name
                    // __ToXml writes for it.
                    oResult.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(15);
                        if (!IsAt(s, "</SERVICE-KIND"))
                        {
                            s.EndTagExpected("SERVICE-KIND");
                        }
                        s.Position += 14u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "IS-PRIVATE";

                s.EnsureCapacity(12);

                // Mögliches Element erkennen
                if (IsAt(s, "<IS-PRIVATE") && s.IsAvailable(11u))
                {
                    s.Position += 11u;

                    // Element erkannt
                    bool bEndTag;

                    // Same BOOLEAN parser as IS-SERVICE. Only the element name and the target
                    // field differ.
                    oResult.m_IS_PRIVATE = BOOLEAN.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(13);
                        if (!IsAt(s, "</IS-PRIVATE"))
                        {
                            s.EndTagExpected("IS-PRIVATE");
                        }
                        s.Position += 12u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                s.Skip();

                s.Depth++;
                s.ElementPath[s.Depth] = "WRITE-ACCESS";

                s.EnsureCapacity(14);

                // Mögliches Element erkennen
                if (IsAt(s, "<WRITE-ACCESS") && s.IsAvailable(13u))
                {
                    s.Position += 13u;

                    // Element erkannt
                    bool bEndTag;

                    // WRITE-ACCESS is the last recognised child. Anything still unread after it is
                    // left for the caller.
                    oResult.m_WRITE_ACCESS = BOOLEAN.Scan(s, out bEndTag);

                    if (bEndTag)
                    {
                        s.EnsureCapacity(15);
                        if (!IsAt(s, "</WRITE-ACCESS"))
                        {
                            s.EndTagExpected("WRITE-ACCESS");
                        }
                        s.Position += 14u;

                        if (IsAt(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ExpectedGT();
                        }
                    }
                }

                s.Depth--;

                // After the final probe Position rests at the next markup, normally the element's
                // own closing tag, which the caller checks against its name.
                s.Skip();
            }
            else
            {
                // For a self-closing tag there are no children, and Skip only advances to whatever
                // follows the element.
                s.Skip();
            }

            // Fields for elements that were absent or out of order remain null. The caller uses
            // bScanEndTag to decide whether to read a closing tag.
            return oResult;
        }
    }
}
