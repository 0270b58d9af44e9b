/*
 * Converts one XML element to an object and back. ToXml writes the inherited S, T and UUID
 * attributes and up to thirteen child elements in a fixed order. FromXml and dyo read the same
 * attributes, then the same children in that same order, from a buffer of 16-bit characters. Child
 * values sit in protected fields: six are declared here and the rest are inherited from
 * ARIdentifiable. A null field means the child is absent, and ToXml skips it. Parsing moves a
 * cursor, a depth counter and a name stack on the scanner, and every child parser it calls shares
 * them, so each step starts where the previous one stopped.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESET;
namespace ValreRex.ASLL;

using System;

using ValreRex.Xml.Helper;

public class DIAGNOSTIC_ECU_RESET : ARIdentifiable
{

    #region Element fields

    /// <summary>
    /// These are the child values specific to this type. Each stays null until it is set through
    /// its property or filled by dyo. Null means ToXml writes no element for it, or that dyo found
    /// no matching start tag for it.
    /// </summary>
    protected DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
    protected POSITIVE_INTEGER m_CUSTOM_SUB_FUNCTION_NUMBER;
    protected DIAGNOSTIC_ECU_RESETECU_RESET_CLASS_REF m_ECU_RESET_CLASS_REF;
    protected DIAGNOSTIC_RESPONSE_TO_ECU_RESET_ENUM m_RESPOND_TO_RESET;

    #endregion

    #region Element properties

    /// <summary>
    /// Every property is a plain pass-through with no validation. Assigning null removes that child
    /// from the next ToXml output.
    /// </summary>
    public DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return m_SHORT_NAME_FRAGMENTS;
        }
        set
        {
            m_SHORT_NAME_FRAGMENTS = value;
        }
    }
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
    public DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
    {
        get
        {
            return m_ACCESS_PERMISSION_REF;
        }
        set
        {
            m_ACCESS_PERMISSION_REF = value;
        }
    }
    public POSITIVE_INTEGER CUSTOM_SUB_FUNCTION_NUMBER
    {
        get
        {
            return m_CUSTOM_SUB_FUNCTION_NUMBER;
        }
        set
        {
            m_CUSTOM_SUB_FUNCTION_NUMBER = value;
        }
    }
    public DIAGNOSTIC_ECU_RESETECU_RESET_CLASS_REF ECU_RESET_CLASS_REF
    {
        get
        {
            return m_ECU_RESET_CLASS_REF;
        }
        set
        {
            m_ECU_RESET_CLASS_REF = value;
        }
    }
    public DIAGNOSTIC_RESPONSE_TO_ECU_RESET_ENUM RESPOND_TO_RESET
    {
        get
        {
            return m_RESPOND_TO_RESET;
        }
        set
        {
            m_RESPOND_TO_RESET = value;
        }
    }

    #endregion

    #region Serialize

    /// <summary>
    /// Writes the complete element for this object, then a carriage return and line feed, so
    /// whatever the caller writes next starts on a new line. sTag is the element name. sType is
    /// used only to decide whether an xsi:type attribute is added.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        #region Diagnostics

        d.h.oop.__n27e57941036901c1dd22e0d4();

        #endregion

        #region Write document

        // This does all of the writing except the trailing line break added on the next line.
        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');

        #endregion

    }

    /// <summary>
    /// Writes the start tag with its attributes, then each non-null child in the order dyo reads
    /// them, then the closing call. It adds no line break after the element, which is why ToXml
    /// appends one.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {

        // This is a size estimate handed to the writer before any output. It is a fixed overhead
        // plus the length of sTag plus eight per character of each attribute that is present.
        // Example: sTag "DIAGNOSTIC-ECU-RESET" has 20 characters; with S and T null and a
        // 36-character UUID, the total is 5+20+5+5+8+288+20+12 = 363. Child elements are not
        // included in the estimate.
        int iLen = 0
            + 5 + sTag.Length
            + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
            + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
            + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0)
            + 20
            + 12
            ;

        // Passed before the first character of the start tag is written.
        sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // The xsi:type attribute is written only when the expected type sType differs from this
        // element's own type name. Passing "DIAGNOSTIC-ECU-RESET" leaves it out.
        if (sType != "DIAGNOSTIC-ECU-RESET")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-ECU-RESET\"");
        }
        // Attributes go out in the fixed order S, T, UUID, each only when non-null. An empty
        // string still produces the attribute, with an empty value. Names and quotes are written
        // as literals; only the value goes through __n3a49d911419a67196df561c9.
        if (this.m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        if (this.m_UUID != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }
        // Closes the start tag and starts a new line. The element is always written with a
        // separate start tag, even when every child is null.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        // Children must be written in the same order dyo expects them. dyo checks each name once
        // at the current position and never goes back to an earlier name.
        if (this.m_SHORT_NAME != null)
        {
            this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        if (this.m_SHORT_NAME_FRAGMENTS != null)
        {
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a two-argument ToXml that takes only the
            // tag. All other children also pass their type name.
            this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }
        if (this.m_LONG_NAME != null)
        {
            this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }
        if (this.m_DESC != null)
        {
            this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if (this.m_CATEGORY != null)
        {
            this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }
        if (this.m_ADMIN_DATA != null)
        {
            this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }
        if (this.m_INTRODUCTION != null)
        {
            this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (this.m_ANNOTATIONS != null)
        {
            this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }
        if (this.m_VARIATION_POINT != null)
        {
            this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (this.m_ACCESS_PERMISSION_REF != null)
        {
            // For reference children, the type name joins this class's element name with the
            // child's name, matching the nested reference types declared for these fields.
            this.m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-ECU-RESETACCESS-PERMISSION-REF");
        }
        if (this.m_CUSTOM_SUB_FUNCTION_NUMBER != null)
        {
            this.m_CUSTOM_SUB_FUNCTION_NUMBER.ToXml(sbXml, "CUSTOM-SUB-FUNCTION-NUMBER", "POSITIVE-INTEGER");
        }
        if (this.m_ECU_RESET_CLASS_REF != null)
        {
            this.m_ECU_RESET_CLASS_REF.ToXml(sbXml, "ECU-RESET-CLASS-REF", "DIAGNOSTIC-ECU-RESETECU-RESET-CLASS-REF");
        }
        if (this.m_RESPOND_TO_RESET != null)
        {
            // RESPOND-TO-RESET is the last child both here and in dyo.
            this.m_RESPOND_TO_RESET.ToXml(sbXml, "RESPOND-TO-RESET", "DIAGNOSTIC-RESPONSE-TO-ECU-RESET-ENUM");
        }
        // Called with the same sTag that opened the element, after every child has been written.
        sbXml.__n6d83278b37037cb5896dce68(sTag);

    }
    #endregion

    #region Deserialize

    /// <summary>
    /// Parses a complete XML string whose root must be this element and returns the filled object.
    /// The scanner is created in a using block, so it is disposed even when an XmlScanException
    /// escapes. The end-tag flag returned by dyo is not used here.
    /// </summary>
    public static DIAGNOSTIC_ECU_RESET FromXml(string sXml)
    {

        #region Diagnostics

        d.h.oop.__n27e57941036901c1dd22e0d4();

        #endregion

        // The scanner receives the input, the expected root name and false. dyo then does all
        // reading through this same scanner.
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-ECU-RESET", false))
        {
            bool bScanEndTag;
            // The out flag has to be received even though it is ignored, because dyo also serves
            // as the child parser for other elements.
            return dyo(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Reads one element, starting just after its tag name. It first reads the attributes S, T and
    /// UUID in any order, then, if the element has content, its thirteen children in a fixed order.
    /// bScanEndTag tells the caller whether it must still match this element's end tag. Cursor
    /// position is s.__nfbf985a0b409cfd823ca7453, a character index into the buffer at
    /// s.__nc02178d24f5ed778c06f45b1. It is doubled to get a byte offset because each character
    /// occupies two bytes.
    /// </summary>
    internal unsafe static DIAGNOSTIC_ECU_RESET dyo(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {

        // The object is created before any input is checked. Any field whose element or attribute
        // never matches stays null.
        DIAGNOSTIC_ECU_RESET o = new DIAGNOSTIC_ECU_RESET();

        // There is one flag per attribute, so a second S, T or UUID throws
        // ErrorReadXML_MultipleAttributes instead of overwriting the first value.
        bool bS = false;
        bool bT = false;
        bool bUUID = false;

        // Each pass handles one attribute or one unmatched item. The loop ends only at the break
        // below or when an exception is thrown.
        while (true)
        {
            #region Pre-parse for attributes

            // Runs at the top of every pass, before any character at the cursor is compared.
            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region Scan attributes

            // Given 5, the widest span read by the checks below: the UUID check reads five
            // characters starting at the cursor.
            s.__n25847212264bcb4a2fbc2383(5);
            // The name of the attribute being tried is stored on the scanner before each
            // comparison. It is cleared after the loop, so while the loop runs it always names the
            // current candidate.
            s.__n24ab43d3dfc57203cd8291af = "S";
            // Reads two characters at once as a uint and compares them with a constant. A match
            // means S, and the cursor skips both characters: the one-letter name plus the
            // character after it.
            if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 3997779u)
            {
                s.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bS)
                {
                    throw new XmlScanException(Error.ErrorReadXML_MultipleAttributes, "S",
                        s.__nc56c8504fd170a4b9af90909);
                }
                // The next pass inspects the cursor directly, so the value reader
                // __n895a7a184db74916e849a5ff has to leave the cursor past the value. Otherwise
                // the same name would match again and the duplicate check would throw.
                o.m_S = s.__n895a7a184db74916e849a5ff();

                bS = true;
            }
            else
            {
                s.__n24ab43d3dfc57203cd8291af = "T";
                // The same two-character comparison with a different constant, for T. It is tried
                // only after S fails.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 3997780u)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.ErrorReadXML_MultipleAttributes, "T",
                            s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_T = s.__n895a7a184db74916e849a5ff();

                    bT = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "UUID";
                    // UUID is matched in stages. One character is checked first as a cheap reject.
                    // Then four characters are read as one long and the fifth as a ushort. The
                    // differences are ORed together, so the result is zero only when every part
                    // matches. On a match the cursor moves 5: the four-letter name plus one
                    // character.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 85 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 19140611954507861L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL)) - 61)) == 0L)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 5u;
                        if (bUUID)
                        {
                            throw new XmlScanException(Error.ErrorReadXML_MultipleAttributes, "UUID",
                                s.__nc56c8504fd170a4b9af90909);
                        }
                        o.m_UUID = s.__n895a7a184db74916e849a5ff();

                        bUUID = true;
                    }
                    else if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 62))
                    {
                        // Reached when no attribute name matched and the cursor is at one of two
                        // forms: a single character, or a two-character pair. The cursor is left
                        // on it, so the end-tag step below can tell which form ended the loop.
                        break;
                    }
                    else
                    {
                        // Any other text is passed to __n81a45d805e05f83160c284ff, and the loop
                        // then starts a fresh pass from wherever that call leaves the cursor.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            #endregion
        }

        #region Post-parse for attributes

        // Cleared so that no attribute name stays set while the children are read.
        s.__n24ab43d3dfc57203cd8291af = null;

        #endregion

        #region Scan end tag of element

        // If the loop ended on the single-character form, the flag stays true and that one
        // character is consumed. If it ended on the two-character form,
        // __nfe493f531edc16447b242354 decides the flag.
        bScanEndTag = true;
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
        {
            ++s.__nfbf985a0b409cfd823ca7453;
        }
        else
        {
            // Handles the two-character form that also ended the attribute loop. Its return value
            // decides whether children are scanned here.
            bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        #endregion

        #region Scan child elements

        // Children are read only when bScanEndTag is true. Otherwise nothing inside the element is
        // read, and only the __n5e747b5623309ecb8547ce49 call in the else branch runs.
        if (bScanEndTag)
        {
            #region when particle is "SHORT-NAME"

            #region Pre-parse for child element

            // Every child section follows the same steps: push the name, match the start tag, call
            // the child's parser, match the end tag if the child asks for it, then pop. The depth
            // counter __n422bc3492ff34cb974613531 is raised before the name is stored, so the slot
            // at the new depth always holds the child being read. The counter returns to its old
            // value afterwards.
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";

            #endregion

            #region Scan start tag of child element

            // Given 12, one more than the 11 characters the start-tag match consumes: one opening
            // character plus the ten characters of SHORT-NAME.
            s.__n25847212264bcb4a2fbc2383(12);
            // The first two characters are checked singly, then the name is read in wide chunks.
            // Longs at offsets 1 and 5 cover characters 1 to 8, and the uint at 9 covers
            // characters 9 and 10, so all ten characters of SHORT-NAME are compared.
            // __nc8d19c0233e2ff22d8e08c18 then receives 11, the offset just past the name.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 18296208496590932L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
            {
                // The cursor now sits just after the tag name, which is where every child parser,
                // like dyo itself, expects to start.
                s.__nfbf985a0b409cfd823ca7453 += 11u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // IDENTIFIER.aed fills the inherited m_SHORT_NAME. Through bScanEndOfElement it
                // reports whether this section must still match the child's end tag.
                o.m_SHORT_NAME =
                        IDENTIFIER.aed(s, out bScanEndOfElement);

                // If the child reports false, there is no end tag to match here, and the cursor
                // stays where the child parser left it.
                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    // Given 13 before the end-tag comparison, which spans 12 characters: a
                    // two-character prefix and the ten-character name.
                    s.__n25847212264bcb4a2fbc2383(13);
                    // The first uint compares the two-character prefix of the end tag. The start
                    // tag's three constants are then reused at offsets 2, 6 and 10, each shifted
                    // by one because this prefix is one character longer.
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 18296208496590932L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 4522061u)) != 0L)
                    {
                        // Receives the expected child name when the end tag does not match
                        // SHORT-NAME.
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Skips the prefix and the name, 2 + 10 = 12 characters, leaving the cursor on
                    // whatever closes the end tag.
                    s.__nfbf985a0b409cfd823ca7453 += 12u;

                    #endregion

                    #region Close end tag of child element
                    // A single closing character right after the name is consumed directly.
                    // Anything else at that position is passed to __nf4a8642634f5dd9ed1159f35.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            else
            {
                #region Unexpected child element
                // SHORT-NAME is the only child whose absence throws. The exception names
                // SHORT-NAME and carries the scanner's __nc56c8504fd170a4b9af90909 value.
                throw new XmlScanException(Error.ErrorReadXML_UnexpectedStartTag, "SHORT-NAME",
                        s.__nc56c8504fd170a4b9af90909);
                #endregion
            }
            // Pops the entry pushed for SHORT-NAME, so the next section writes its name to the
            // same slot.
            s.__n422bc3492ff34cb974613531--;

            // Runs between sections, just before the next section's start tag is compared, in the
            // same way the attribute loop calls it before each comparison.
            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "SHORT-NAME-FRAGMENTS"

            #region Pre-parse for child element

            // SHORT-NAME-FRAGMENTS is optional. When its start tag does not match, the section
            // changes nothing except the depth counter, which it restores, and the next section
            // checks the same position.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";

            #endregion

            #region Scan start tag of child element

            // Given 22: the 21-character match (opener plus the 20-character name) plus one.
            s.__n25847212264bcb4a2fbc2383(22);
            // Five longs at offsets 1, 5, 9, 13 and 17 cover characters 1 to 20, the whole name.
            // The first two constants are the same as for SHORT-NAME, because both names begin
            // with the same eight characters. The single check at offset 1 repeats part of the
            // first long and only rejects early.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 83 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 21673878153658450L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL)) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
            {
                // Moves past the opener and the 20-character name.
                s.__nfbf985a0b409cfd823ca7453 += 21u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS.dyl fills the field declared in this
                // class.
                o.m_SHORT_NAME_FRAGMENTS =
                        DIAGNOSTIC_ECU_RESETSHORT_NAME_FRAGMENTS.dyl(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(23);
                    // The same start-tag constants are reused at offsets 2 to 18, after the
                    // two-character prefix. The whole span is 22 characters.
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 23081287397408851L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 18296208496590932L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 19703441647796301L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 21673878153658450L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL)) - 23362783849349189L) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 20 = 22 characters, past the prefix and the name.
                    s.__nfbf985a0b409cfd823ca7453 += 22u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            // This section has no else branch, so a missing SHORT-NAME-FRAGMENTS leaves the field
            // null and the cursor unchanged.
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "LONG-NAME"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";

            #endregion

            #region Scan start tag of child element

            // Given 11: the opener plus the nine characters of LONG-NAME, plus one.
            s.__n25847212264bcb4a2fbc2383(11);
            // Longs at offsets 1 and 5 cover characters 1 to 8. The ushort at 9, compared with 69,
            // covers the ninth and last character.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 19985058359083084L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
            {
                // Moves past the opener and the nine-character name.
                s.__nfbf985a0b409cfd823ca7453 += 10u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // MULTILANGUAGE_LONG_NAME.aeo fills the inherited m_LONG_NAME.
                o.m_LONG_NAME =
                        MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(12);
                    // The two-character prefix is followed by the same constants as the start tag,
                    // shifted to offsets 2, 6 and 10.
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 19985058359083084L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 69)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 9 = 11 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 11u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            // Restores the depth counter whether or not LONG-NAME was present.
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "DESC"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";

            #endregion

            #region Scan start tag of child element

            // Given 6: the opener plus the four characters of DESC, plus one.
            s.__n25847212264bcb4a2fbc2383(6);
            // One long at offset 1 covers all four name characters, so no OR chain is needed.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 68 && *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
            {
                // Moves 1 + 4 = 5 characters.
                s.__nfbf985a0b409cfd823ca7453 += 5u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa fills the inherited m_DESC.
                o.m_DESC =
                        MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(7);
                    // The prefix uint, then the same single long shifted to offset 2.
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 18859179926421572L) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("DESC");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 4 = 6 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 6u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "CATEGORY"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";

            #endregion

            #region Scan start tag of child element

            // Given 10: the opener plus the eight characters of CATEGORY, plus one.
            s.__n25847212264bcb4a2fbc2383(10);
            // Two longs at offsets 1 and 5 cover exactly the eight name characters.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 67 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 19422134174548035L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
            {
                // Moves 1 + 8 = 9 characters.
                s.__nfbf985a0b409cfd823ca7453 += 9u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // CATEGORY_STRING.afb fills the inherited m_CATEGORY.
                o.m_CATEGORY =
                        CATEGORY_STRING.afb(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(11);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 19422134174548035L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 25051625119744071L) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 8 = 10 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 10u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "ADMIN-DATA"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";

            #endregion

            #region Scan start tag of child element

            // Given 12: the opener plus the ten characters of ADMIN-DATA, plus one.
            s.__n25847212264bcb4a2fbc2383(12);
            // Longs at offsets 1 and 5 cover characters 1 to 8, and the uint at 9 covers
            // characters 9 and 10.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 20548004016816193L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 18296165546917966L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
            {
                // Moves 1 + 10 = 11 characters.
                s.__nfbf985a0b409cfd823ca7453 += 11u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // ValreRex.ASLL.ADMIN_DATA.agd fills the inherited m_ADMIN_DATA.
                o.m_ADMIN_DATA =
                        ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(13);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 20548004016816193L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 18296165546917966L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 4259924u)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 10 = 12 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 12u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "INTRODUCTION"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";

            #endregion

            #region Scan start tag of child element

            // Given 14: the opener plus the twelve characters of INTRODUCTION, plus one.
            s.__n25847212264bcb4a2fbc2383(14);
            // Three longs at offsets 1, 5 and 9 cover all twelve name characters.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 73 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 23081308872638537L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 18859188516290639L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
            {
                // Moves 1 + 12 = 13 characters.
                s.__nfbf985a0b409cfd823ca7453 += 13u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // DOCUMENTATION_BLOCK.afx fills the inherited m_INTRODUCTION.
                o.m_INTRODUCTION =
                        DOCUMENTATION_BLOCK.afx(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(15);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 23081308872638537L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 18859188516290639L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 21955387490631764L) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 12 = 14 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 14u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "ANNOTATIONS"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";

            #endregion

            #region Scan start tag of child element

            // Given 13: the opener plus the eleven characters of ANNOTATIONS, plus one.
            s.__n25847212264bcb4a2fbc2383(13);
            // Longs at offsets 1 and 5, a uint at 9 and a ushort at 11 together cover the eleven
            // name characters. The odd length needs all three read widths.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 22236858172702785L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 20548034081390676L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 5111887u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 11u) * 2uL)) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
            {
                // Moves 1 + 11 = 12 characters.
                s.__nfbf985a0b409cfd823ca7453 += 12u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // ValreRex.ASLL.ANNOTATIONS.ohw fills the inherited m_ANNOTATIONS.
                o.m_ANNOTATIONS =
                        ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(14);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 22236858172702785L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 20548034081390676L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 5111887u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 12u) * 2uL)) - 83)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 11 = 13 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 13u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "VARIATION-POINT"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";

            #endregion

            #region Scan start tag of child element

            // Given 17: the opener plus the fifteen characters of VARIATION-POINT, plus one.
            s.__n25847212264bcb4a2fbc2383(17);
            // Longs at offsets 1, 5 and 9 cover characters 1 to 12. The uint at 13 covers 13 and
            // 14, and the ushort at 15 covers the last character.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 86 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 20548025491456086L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 22236836698259521L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 22236866760474702L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 5111881u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 15u) * 2uL)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
            {
                // Moves 1 + 15 = 16 characters.
                s.__nfbf985a0b409cfd823ca7453 += 16u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // ValreRex.ASLL.VARIATION_POINT.afy fills m_VARIATION_POINT, the first of the
                // fields declared in this class after the inherited documentation children.
                o.m_VARIATION_POINT =
                        ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(18);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 20548025491456086L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 22236836698259521L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 22236866760474702L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 5111881u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 16u) * 2uL)) - 84)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 15 = 17 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 17u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "ACCESS-PERMISSION-REF"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-REF";

            #endregion

            #region Scan start tag of child element

            // Given 23: the opener plus the 21 characters of ACCESS-PERMISSION-REF, plus one.
            s.__n25847212264bcb4a2fbc2383(23);
            // Five longs at offsets 1 to 17 cover characters 1 to 20, and the ushort at 21 covers
            // the last one.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 19422061160235073L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 22518191415820371L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 20548004017733701L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 22236836698194003L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL)) - 19422125583302734L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 21u) * 2uL)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(22u))
            {
                // Moves 1 + 21 = 22 characters.
                s.__nfbf985a0b409cfd823ca7453 += 22u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF.dym fills m_ACCESS_PERMISSION_REF.
                o.m_ACCESS_PERMISSION_REF =
                        DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF.dym(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(24);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 19422061160235073L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 22518191415820371L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 20548004017733701L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 22236836698194003L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL)) - 19422125583302734L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 22u) * 2uL)) - 70)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-REF");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 21 = 23 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 23u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "CUSTOM-SUB-FUNCTION-NUMBER"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CUSTOM-SUB-FUNCTION-NUMBER";

            #endregion

            #region Scan start tag of child element

            // Given 28: the opener plus the 26 characters of CUSTOM-SUB-FUNCTION-NUMBER, plus one.
            // This is the longest name in the element.
            s.__n25847212264bcb4a2fbc2383(28);
            // Six longs at offsets 1 to 21 cover characters 1 to 24, and the uint at 25 covers 25
            // and 26.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 67 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 23644254531551299L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 23362616345559119L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 19703441647599701L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 23644185811615829L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL)) - 12666708964606025L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 21u) * 2uL)) - 18577679180955726L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 25u) * 2uL)) - 5374021u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(27u))
            {
                // Moves 1 + 26 = 27 characters.
                s.__nfbf985a0b409cfd823ca7453 += 27u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // POSITIVE_INTEGER.odk fills m_CUSTOM_SUB_FUNCTION_NUMBER.
                o.m_CUSTOM_SUB_FUNCTION_NUMBER =
                        POSITIVE_INTEGER.odk(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(29);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 23644254531551299L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 23362616345559119L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 19703441647599701L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 23644185811615829L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL)) - 12666708964606025L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 22u) * 2uL)) - 18577679180955726L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 26u) * 2uL)) - 5374021u)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("CUSTOM-SUB-FUNCTION-NUMBER");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 26 = 28 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 28u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "ECU-RESET-CLASS-REF"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECU-RESET-CLASS-REF";

            #endregion

            #region Scan start tag of child element

            // Given 21: the opener plus the 19 characters of ECU-RESET-CLASS-REF, plus one.
            s.__n25847212264bcb4a2fbc2383(21);
            // Four longs cover characters 1 to 16, the uint at 17 covers 17 and 18, and the ushort
            // at 19 covers the last character.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 12666739028590661L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 19422129879842898L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 21392385995767892L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 12666730439704641L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL)) - 4522066u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 19u) * 2uL)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20u))
            {
                // Moves 1 + 19 = 20 characters.
                s.__nfbf985a0b409cfd823ca7453 += 20u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // DIAGNOSTIC_ECU_RESETECU_RESET_CLASS_REF.dyn fills m_ECU_RESET_CLASS_REF.
                o.m_ECU_RESET_CLASS_REF =
                        DIAGNOSTIC_ECU_RESETECU_RESET_CLASS_REF.dyn(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(22);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 12666739028590661L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 19422129879842898L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 21392385995767892L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 12666730439704641L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL)) - 4522066u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 20u) * 2uL)) - 70)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("ECU-RESET-CLASS-REF");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 19 = 21 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 21u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            s.__n422bc3492ff34cb974613531--;

            s.__n5e747b5623309ecb8547ce49();

            #endregion

            #region when particle is "RESPOND-TO-RESET"

            #region Pre-parse for child element

            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RESPOND-TO-RESET";

            #endregion

            #region Scan start tag of child element

            // Given 18: the opener plus the 16 characters of RESPOND-TO-RESET, plus one.
            s.__n25847212264bcb4a2fbc2383(18);
            // Four longs at offsets 1, 5, 9 and 13 cover exactly the sixteen name characters.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) == 82 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL)) - 22518354623660114L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL)) - 12666666014867535L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL)) - 23081141368979540L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL)) - 23644194401878085L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u))
            {
                // Moves 1 + 16 = 17 characters.
                s.__nfbf985a0b409cfd823ca7453 += 17u;

                #endregion

                #region Scan child element

                bool bScanEndOfElement;
                // DIAGNOSTIC_RESPONSE_TO_ECU_RESET_ENUM.nyt fills m_RESPOND_TO_RESET.
                o.m_RESPOND_TO_RESET =
                        DIAGNOSTIC_RESPONSE_TO_ECU_RESET_ENUM.nyt(s, out bScanEndOfElement);

                if (bScanEndOfElement)
                {
                    #region Scan end tag of child element

                    s.__n25847212264bcb4a2fbc2383(19);
                    if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) - 3080252u != 0 || (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL)) - 22518354623660114L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL)) - 12666666014867535L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL)) - 23081141368979540L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)(s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL)) - 23644194401878085L) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("RESPOND-TO-RESET");
                    }


                    #endregion

                    #region Advance past end tag of child element
                    // Moves 2 + 16 = 18 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 18u;

                    #endregion

                    #region Close end tag of child element
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((ulong)s.__nfbf985a0b409cfd823ca7453 * 2uL)) == 62)
                    {
                        ++s.__nfbf985a0b409cfd823ca7453;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                    #endregion
                }
                #endregion

            }
            // Last pop. The depth counter is now back where it was before the first child section.
            s.__n422bc3492ff34cb974613531--;

            // After the last child, the cursor is left for the caller, which matches this
            // element's end tag when bScanEndTag is true.
            s.__n5e747b5623309ecb8547ce49();

            #endregion
        }


        else
        {
            // The same call as at the end of the content branch, so both paths finish the same
            // way. With no content, every child field stays null.
            s.__n5e747b5623309ecb8547ce49();
        }
        #endregion

        // Returns the object together with bScanEndTag. FromXml ignores the flag; parent parsers
        // use it the way this method uses bScanEndOfElement for its own children.
        return o;
    }
    #endregion

}
