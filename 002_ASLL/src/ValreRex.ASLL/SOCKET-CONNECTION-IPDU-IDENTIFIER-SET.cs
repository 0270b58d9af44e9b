/*
 * Holds one socket-connection I-PDU identifier set and converts it to and from XML text. ToXml
 * writes the start tag, the inherited S, T and UUID attributes, and then each non-null child
 * element in a fixed order; each child writes itself through its own ToXml. FromXml wraps the
 * input string in a scanner and passes it to lnu. lnu reads the attributes in a loop, then tries
 * each child element once, in the same order ToXml uses, and hands each child's body to that child
 * type's static parse method. On both paths, a child that is absent is a null field.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_IPDU_IDENTIFIER_SET;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// AUTOSAR Standard file:
/// File M2\AUTOSAR_StandardizedPort\registered\AR4-2.2.2\AUTOSAR_FO.xml
/// Primitive class SOCKET-CONNECTION-IPDU-IDENTIFIER-SET
/// </summary>
public class SOCKET_CONNECTION_IPDU_IDENTIFIER_SET : ARIdentifiable
{
    /// <summary>
    /// Name fragment information for defined I-SIGNALs and
    /// I-SIGNAL-I-PDUs.
    /// I-SIGNAL uses -> SHORT-NAME.
    /// ISIGNAL-I-PDU uses -> SHORT-NAME-FRAGMENETS.
    /// I-PDU uses -> SHORT-NAME
    /// </summary>
    protected SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

    /// <summary>
    /// This is the real model object for variation points. Therefore
    /// it is used only inside from the VariationPointProxy.
    /// NOTE: Any item in the F-Model, that contains itself variability and
    /// refers to one or more variation point using a variation point proxy
    /// has to add an VARIATION-POINT element to define the type of Variability
    /// to adapt to the variation
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT = null;

    /// <summary>
    /// The I-PDU identifiers of the socket connection.
    /// </summary>
    protected SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS m_I_PDU_IDENTIFIERS = null;
    /// <summary>
    /// Accessor functions
    /// </summary>
    public SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return m_SHORT_NAME_FRAGMENTS;
        }
        // The setter stores the reference as given, with no checks. A null value makes the
        // serializer skip SHORT-NAME-FRAGMENTS, and lnu leaves the field null when that element is
        // absent from the input.
        set
        {
            m_SHORT_NAME_FRAGMENTS = value;

        }
    }
    /// <summary>
    /// Accessor functions
    /// </summary>
    public VARIATION_POINT VARIATION_POINT
    {
        get
        {
            return m_VARIATION_POINT;
        }
        // A null VARIATION_POINT means no VARIATION-POINT element is written, and lnu leaves the
        // field null when the element is missing from the input.
        set
        {
            m_VARIATION_POINT = value;

        }
    }
    /// <summary>
    /// Accessor functions
    /// </summary>
    public SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS I_PDU_IDENTIFIERS
    {
        get
        {
            return m_I_PDU_IDENTIFIERS;
        }
        // A null I_PDU_IDENTIFIERS is left out of the output. lnu does not require this element,
        // so an object read from XML can carry null here.
        set
        {
            m_I_PDU_IDENTIFIERS = value;

        }
    }


    #region XML Serialization

    /// <summary>
    /// Serialize the content of the object into xml
    /// </summary>
    /// <exception cref="XmlTooLargeException Thrown">if the stream has become too large</exception>
    public override void ToXml(
        XmlStreamWriter sbXml, string sTag, string sType)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // Writing goes through the internal helper, and only this public entry adds the CR LF
        // after the element. Code that calls the helper directly gets the element with no trailing
        // line break.
        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        // M2/AUTOSAR_StandardizedPort/registered/AR4-2.2.2/AUTOSAR_FO.xml@27517::070314 10:58:15
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    /// <summary>
    /// Serialization for Tag member - added for use in derived classes
    /// </summary>
    /// <exception cref="XmlTooLargeException Thrown">if the stream has become too large</exception>
    internal void __n2db1beb22c24b1d2b270bcc3(
        XmlStreamWriter sbXml, string sTag, string sType)
    {
        // l is handed to the writer before any output is produced. It adds fixed amounts, the tag
        // length and eight per character of each attribute value that is present. Example: a
        // ten-character sTag, null S and T, and a 36-character UUID give 5+10+5+0+5+0+8+288+37+12
        // = 370. sTag must not be null, because reading its Length would throw
        // NullReferenceException before anything is written.
        int l = 5 + sTag.Length + 5 + (( m_S==null)? 0: (m_S.Length*8)) + 5 + (( m_T==null)? 0: (m_T.Length*8)) + 8 + (( m_UUID==null)? 0: (m_UUID.Length*8)) + 37 + 3*4;
        sbXml.__n25847212264bcb4a2fbc2383((uint)l);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // The xsi:type attribute is added only when the caller's expected type name differs from
        // this element's own type name. A parent whose slot declares exactly this type therefore
        // gets a start tag without xsi:type.
        if (sType != "SOCKET-CONNECTION-IPDU-IDENTIFIER-SET")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SOCKET-CONNECTION-IPDU-IDENTIFIER-SET\"");
        }
        /* Store the content */
        if (m_S != null )
        {
            // Attributes come out in the fixed order S, T, UUID, and each is written only when its
            // inherited field is non-null. Each value goes through the same writer call, with the
            // opening and closing quote written separately around it.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9((string)m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
        }
        if (m_T != null )
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9((string)m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
        }
        if (m_UUID != null )
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
            sbXml.__n3a49d911419a67196df561c9((string)m_UUID);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
        }
        // The start tag is always closed with '>' followed by CR LF, even when no child follows.
        // This method never writes the self-closing '/>' form itself.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

        /* serialize sub-elements*/
        if (m_SHORT_NAME != null)
        {
            // Children are written in the same order that lnu tries them. Moving these blocks
            // would produce elements that lnu meets after their slot has already passed. lnu
            // throws ElementNotFound when SHORT-NAME is missing, so output from an object whose
            // SHORT-NAME is null does not read back through FromXml.
            this.SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        if (m_SHORT_NAME_FRAGMENTS != null)
        {
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and I-PDU-IDENTIFIERS use the ToXml overload that
            // takes only the tag. The other children also pass a type name, which those children
            // receive as their expected type.
            this.SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }
        if (m_LONG_NAME != null)
        {
            this.LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }
        if (m_DESC != null)
        {
            this.DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if (m_CATEGORY != null)
        {
            this.CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }
        if (m_ADMIN_DATA != null)
        {
            this.ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }
        if (m_INTRODUCTION != null)
        {
            this.INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (m_ANNOTATIONS != null)
        {
            this.ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }
        if (m_VARIATION_POINT != null)
        {
            this.VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (m_I_PDU_IDENTIFIERS != null)
        {
            this.I_PDU_IDENTIFIERS.ToXml(sbXml, "I-PDU-IDENTIFIERS");
        }
        // Receives the same sTag that opened the element, after every child has been written.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// Deserialize the object from xml
    /// </summary>
    [SuppressMessage("General", "RCS1163", Justification = "XML Parsing code intentionaly generated by TXLS Generator.")]
    public static unsafe SOCKET_CONNECTION_IPDU_IDENTIFIER_SET FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The scanner is built over the whole input string with the expected root name. The using
        // block disposes it whether lnu returns or throws. lnu's end-tag flag is not used here, so
        // FromXml returns the object as soon as lnu finishes.
        using (XmlScanner ps = new XmlScanner(sXml, "SOCKET-CONNECTION-IPDU-IDENTIFIER-SET", false))
        {
            bool bScanEndTag;
            return lnu(ps, out bScanEndTag);
        }
    }


    /// <summary>
    /// Reads one element's attributes and children from the scanner's current position into a new
    /// object. bScanEndTag reports whether a body followed the start tag. In this file, each
    /// child's end tag is matched by the caller after the child's parse method returns and only
    /// when that child's flag is true, so a parser in this pattern leaves its own end tag to its
    /// caller.
    /// </summary>
    [SuppressMessage("General", "RCS1163", Justification = "XML Parsing code intentionaly generated by TXLS Generator.")]
    internal static unsafe SOCKET_CONNECTION_IPDU_IDENTIFIER_SET lnu(XmlScanner ps, out bool bScanEndTag)
    {
        // The object is created before any input is read, and attributes and children fill it in
        // place as they are found. Fields whose attribute or element never appears keep their null
        // defaults.
        SOCKET_CONNECTION_IPDU_IDENTIFIER_SET r = new SOCKET_CONNECTION_IPDU_IDENTIFIER_SET();

        // One flag per attribute makes a repeated S, T or UUID fail with
        // ArrayElementAlreadyAssigned, instead of the later value replacing the earlier one.
        bool bSAssigned = false, bTAssigned = false, bUUIDAssigned = false;
        char* sm;
        // Each pass does one of three things. It takes one of the three known attributes at the
        // current position, or it stops at '>' or '/>', or it calls the scanner's fallback method
        // and loops again. An attribute with any other name, including one that only starts with
        // S, T or U, reaches that fallback call.
        while (true)
        {
            /* get tag end position */
            ps.__n5e747b5623309ecb8547ce49();
            /* check if there is enough data available to process this element */
            ps.__n25847212264bcb4a2fbc2383(5);
            // The pointer is fetched from the scanner again after the count call, not kept from an
            // earlier pass, so every read below uses the field's current value. The count of 5
            // matches the widest read below: the UUID test reads four characters as a long and one
            // more as a ushort.
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;

            /* Parse:  S */
            ps.__n24ab43d3dfc57203cd8291af = "S";
            // A uint read at the position covers two UTF-16 characters, with the first one in the
            // low 16 bits as on little-endian hardware. This single comparison therefore matches
            // 'S' followed by '='. On a match, the position moves 1 + 1, past the name and the '='
            // separator.
            if (*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) == (((uint)'=')<<16 | (uint)'S'))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (1+1);
                if (bSAssigned)
                {
                    throw new XmlScanException(Error.ArrayElementAlreadyAssigned, "S", ps.__nc56c8504fd170a4b9af90909);
                }
                // The value is read by the scanner method and stored in the inherited field.
                // continue then restarts the loop, so the next attribute is tried from the top.
                r.m_S = ps.__n895a7a184db74916e849a5ff();
                bSAssigned = true;
                continue;
            }


            /* Parse:  T */
            ps.__n24ab43d3dfc57203cd8291af = "T";
            // Same two-character test as for S, with 'T' as the low character. Because it runs
            // after the S test, it never sees input that the S test already took.
            if (*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) == (((uint)'=')<<16 | (uint)'T'))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (1+1);
                if (bTAssigned)
                {
                    throw new XmlScanException(Error.ArrayElementAlreadyAssigned, "T", ps.__nc56c8504fd170a4b9af90909);
                }
                r.m_T = ps.__n895a7a184db74916e849a5ff();
                bTAssigned = true;
                continue;
            }


            /* Parse:  UUID */
            ps.__n24ab43d3dfc57203cd8291af = "UUID";
            // The first-character check on 'U' skips the wider reads for any input that does not
            // start with 'U'. The rest of the test subtracts each expected constant from what was
            // read, four characters as a long and the fifth as a ushort, and ORs the differences.
            // The result is zero only when every part matches. The position then moves 4 + 1, past
            // the name and the separator matched with it.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == 'U'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453) - 0x0044004900550055)
                     |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 4) - 0x003D))==0)
            {
                ps.__nfbf985a0b409cfd823ca7453 += (4 +1);
                if (bUUIDAssigned)
                {
                    throw new XmlScanException(Error.ArrayElementAlreadyAssigned, "UUID", ps.__nc56c8504fd170a4b9af90909);
                }
                r.m_UUID = ps.__n895a7a184db74916e849a5ff();
                bUUIDAssigned = true;
                continue;
            }


            /* Parse:  ">", "/>" */
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>' || (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '/' && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == '>'))
            {
                // Both '>' and '/>' end the attribute loop. The position is still on that
                // character, and the code right after the loop decides again which of the two
                // forms it is.
                break;
            }
            // Reached when neither a known attribute nor a tag end is at the position. After this
            // call, the loop starts again from the top.
            ps.__n81a45d805e05f83160c284ff();
        }

        // Clears the attribute name that the loop set on the scanner before each attribute test.
        ps.__n24ab43d3dfc57203cd8291af = null;

        bScanEndTag = true;
        sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
        // A plain '>' means a body follows, so the position moves past it and bScanEndTag stays
        // true. Otherwise the '/>' form goes to a scanner method, and its result alone decides
        // whether children are looked for.
        if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
        {
            ps.__nfbf985a0b409cfd823ca7453++;
        }
        else
        {
            bScanEndTag = ps.__nfe493f531edc16447b242354();
        }

        // When the flag is false, no child slot runs, and the object is returned with only its
        // attributes filled in.
        if (bScanEndTag)
        {
            /* Parse sub-element: SHORT-NAME */
            ps.__n5e747b5623309ecb8547ce49();
            // Each child slot raises the scanner's depth counter, stores the expected element name
            // at that depth, and lowers the counter again after the slot whether or not the
            // element was found. So the counter is back at its entry value when lnu returns
            // normally. A throw inside a slot leaves it raised.
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "SHORT-NAME";

            // Example: "<SHORT-NAME" is 11 characters, and one more is required past it. The test
            // below reads a long at +1, another long at +5 and a uint at +9. Together these cover
            // characters 1 to 10, which are the ten letters of the name, all inside the 12
            // characters ensured here.
            ps.__n25847212264bcb4a2fbc2383(11 /* wellformed token "<SHORT-NAME" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // The cheap check of '<' and the first letter comes before the wider reads. SHORT-NAME
            // is the only required child: if this test or the scanner check with 10 + 1 fails, the
            // else branch throws ElementNotFound with the element name.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'S'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x0041004E002D0054)
                     |(*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 8) - 0x0045004Du))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(10u+1u /* Minimum bytes until end or attribute */))
            {
                // The position moves 10 + 1, past '<' and the name. IDENTIFIER.aed then parses
                // from there and reports in bScanEndTag2 whether the element had a body.
                ps.__nfbf985a0b409cfd823ca7453 += (10 +1);
                bool bScanEndTag2;
                r.m_SHORT_NAME = IDENTIFIER.aed(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    // "</SHORT-NAME" is 12 characters, and one more is required for the closing
                    // '>'. The first uint covers '<' and '/', with '<' in the low half. The name
                    // is compared from +2 onward using the same constants as the start tag.
                    ps.__n25847212264bcb4a2fbc2383(12 /* END Tag "</SHORT-NAME" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x0041004E002D0054)
                         |(*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 8) - 0x0045004Du))!=0)
                    {
                        // Receives the expected name when the characters at the position differ
                        // from the end tag of this slot.
                        ps.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                    }
                    // Moving 2 + 10 skips "</" and the name. A '>' directly after them is consumed
                    // here, and any other character is handed to the scanner method below.
                    ps.__nfbf985a0b409cfd823ca7453 += (2+10);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            else
            {
                // malformed subelement
                throw new XmlScanException(Error.ElementNotFound, "SHORT-NAME", ps.__nc56c8504fd170a4b9af90909);
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: SHORT-NAME-FRAGMENTS */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";

            // From here on, every slot is optional. When the start-tag test fails, the field stays
            // null, and the failed test consumes nothing itself, so the next slot looks at the
            // same place. Example: input that goes straight from SHORT-NAME to DESC fails this
            // slot and the LONG-NAME slot, then matches at DESC.
            ps.__n25847212264bcb4a2fbc2383(21 /* wellformed token "<SHORT-NAME-FRAGMENTS" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // The name here has 20 characters, compared as five longs at +1, +5, +9, +13 and +17.
            // The first two constants equal those in the SHORT-NAME test, because both names begin
            // with the same eight characters. The full compare is what separates the two names.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'S'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x0041004E002D0054)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 8) - 0x0046002D0045004D)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 12) - 0x004D004700410052)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 16) - 0x00530054004E0045))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(20u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (20 +1);
                bool bScanEndTag2;
                // lnr parses the fragments body. As with every child, the returned object is
                // stored before its end tag is checked.
                r.m_SHORT_NAME_FRAGMENTS = SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS.lnr(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    // "</SHORT-NAME-FRAGMENTS" is 22 characters, plus one for '>' makes the 23
                    // requested. After the check, the position moves 2 + 20.
                    ps.__n25847212264bcb4a2fbc2383(22 /* END Tag "</SHORT-NAME-FRAGMENTS" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x0052004F00480053)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x0041004E002D0054)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 8) - 0x0046002D0045004D)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 12) - 0x004D004700410052)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 16) - 0x00530054004E0045))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+20);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: LONG-NAME */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "LONG-NAME";

            ps.__n25847212264bcb4a2fbc2383(10 /* wellformed token "<LONG-NAME" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // Slots run once each, in sequence. A child that appears after a later slot has
            // already run is not taken by its own slot. Example: if SHORT-NAME-FRAGMENTS follows
            // LONG-NAME in the input, its slot has already failed by the time it appears.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'L'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x0047004E004F004C)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x004D0041004E002D)
                     |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 8) - 0x0045))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(9u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (9 +1);
                bool bScanEndTag2;
                // LONG-NAME has 9 characters, read as longs at +1 and +5 and a ushort at +9, all
                // within the 10 + 1 characters ensured. MULTILANGUAGE_LONG_NAME.aeo parses the
                // body.
                r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    ps.__n25847212264bcb4a2fbc2383(11 /* END Tag "</LONG-NAME" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x0047004E004F004C)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x004D0041004E002D)
                         |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 8) - 0x0045))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+9);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: DESC */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "DESC";

            // "<DESC" is 5 characters, and the name's 4 characters fit in one long read at +1. The
            // scanner check gets 4 + 1, and the end tag later needs 6 + 1 characters.
            ps.__n25847212264bcb4a2fbc2383(5 /* wellformed token "<DESC" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'D'
                && (*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x0043005300450044)==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(4u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (4 +1);
                bool bScanEndTag2;
                // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa parses the DESC body and sets bScanEndTag2
                // for the end-tag check below.
                r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    ps.__n25847212264bcb4a2fbc2383(6 /* END Tag "</DESC" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x0043005300450044))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("DESC");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+4);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: CATEGORY */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "CATEGORY";

            ps.__n25847212264bcb4a2fbc2383(9 /* wellformed token "<CATEGORY" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // CATEGORY has exactly 8 characters, read as two longs at +1 and +5 with no narrower
            // read. The position moves 8 + 1 on a match and 2 + 8 at the end tag.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'C'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045005400410043)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x00590052004F0047))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(8u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (8 +1);
                bool bScanEndTag2;
                r.m_CATEGORY = CATEGORY_STRING.afb(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    ps.__n25847212264bcb4a2fbc2383(10 /* END Tag "</CATEGORY" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x0045005400410043)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x00590052004F0047))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("CATEGORY");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+8);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: ADMIN-DATA */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "ADMIN-DATA";

            ps.__n25847212264bcb4a2fbc2383(11 /* wellformed token "<ADMIN-DATA" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // ADMIN-DATA has 10 characters, read as two longs and a uint, the same widths as
            // SHORT-NAME. ANNOTATIONS has the same first letter, so only the full compare tells
            // the two apart.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'A'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049004D00440041)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x00410044002D004E)
                     |(*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 8) - 0x00410054u))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(10u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (10 +1);
                bool bScanEndTag2;
                r.m_ADMIN_DATA = ADMIN_DATA.agd(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    ps.__n25847212264bcb4a2fbc2383(12 /* END Tag "</ADMIN-DATA" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x0049004D00440041)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x00410044002D004E)
                         |(*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 8) - 0x00410054u))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+10);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: INTRODUCTION */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "INTRODUCTION";

            ps.__n25847212264bcb4a2fbc2383(13 /* wellformed token "<INTRODUCTION" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // INTRODUCTION has 12 characters, read as three longs at +1, +5 and +9. The 13 + 1
            // characters ensured cover '<', the name and one more character.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'I'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x00520054004E0049)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x004300550044004F)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 8) - 0x004E004F00490054))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(12u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (12 +1);
                bool bScanEndTag2;
                r.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    ps.__n25847212264bcb4a2fbc2383(14 /* END Tag "</INTRODUCTION" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x00520054004E0049)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x004300550044004F)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 8) - 0x004E004F00490054))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+12);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: ANNOTATIONS */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "ANNOTATIONS";

            ps.__n25847212264bcb4a2fbc2383(12 /* wellformed token "<ANNOTATIONS" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // ANNOTATIONS has 11 characters, which needs two longs, a uint and a ushort: 4 + 4 + 2
            // + 1. Its end tag then needs 13 + 1 characters.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'A'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x004F004E004E0041)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x0049005400410054)
                     |(*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 8) - 0x004E004Fu)
                     |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 10) - 0x0053))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(11u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (11 +1);
                bool bScanEndTag2;
                r.m_ANNOTATIONS = ANNOTATIONS.ohw(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    ps.__n25847212264bcb4a2fbc2383(13 /* END Tag "</ANNOTATIONS" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x004F004E004E0041)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x0049005400410054)
                         |(*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 8) - 0x004E004Fu)
                         |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 10) - 0x0053))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+11);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: VARIATION-POINT */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "VARIATION-POINT";

            ps.__n25847212264bcb4a2fbc2383(16 /* wellformed token "<VARIATION-POINT" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // VARIATION-POINT has 15 characters, read as three longs, a uint and a ushort:
            // 4+4+4+2+1 = 15. The last read ends at index 15, inside the 16 + 1 characters
            // ensured.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'V'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049005200410056)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x004F004900540041)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 8) - 0x004F0050002D004E)
                     |(*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 12) - 0x004E0049u)
                     |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 14) - 0x0054))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(15u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (15 +1);
                bool bScanEndTag2;
                // VARIATION_POINT.afy parses the body into the field that the VARIATION_POINT
                // property exposes.
                r.m_VARIATION_POINT = VARIATION_POINT.afy(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    ps.__n25847212264bcb4a2fbc2383(17 /* END Tag "</VARIATION-POINT" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x0049005200410056)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x004F004900540041)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 8) - 0x004F0050002D004E)
                         |(*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 12) - 0x004E0049u)
                         |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 14) - 0x0054))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+15);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            ps.__n422bc3492ff34cb974613531--;

            /* Parse sub-element: I-PDU-IDENTIFIERS */
            ps.__n5e747b5623309ecb8547ce49();
            ps.__n422bc3492ff34cb974613531++;
            ps.__n47583fe7b7ca5a7c666238e6[ps.__n422bc3492ff34cb974613531] = "I-PDU-IDENTIFIERS";

            ps.__n25847212264bcb4a2fbc2383(18 /* wellformed token "<I-PDU-IDENTIFIERS" */ + 1 /* min data for termination */);
            sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
            // I-PDU-IDENTIFIERS has 17 characters, read as four longs at +1 through +13 and a
            // ushort at +17. The position moves 17 + 1 on a match, and the end tag check needs 19
            // + 1 characters.
            if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '<'
                && *(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) == 'I'
                && ((*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1) - 0x00440050002D0049)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 4) - 0x00440049002D0055)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 8) - 0x00490054004E0045)
                     |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 12) - 0x0052004500490046)
                     |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 1 + 16) - 0x0053))==0
                &&   ps.__nc8d19c0233e2ff22d8e08c18(17u+1u /* Minimum bytes until end or attribute */))
            {
                ps.__nfbf985a0b409cfd823ca7453 += (17 +1);
                bool bScanEndTag2;
                // lnt parses the identifier list. This is the last child slot.
                r.m_I_PDU_IDENTIFIERS = SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS.lnt(ps, out bScanEndTag2);
                if (bScanEndTag2)
                {
                    ps.__n25847212264bcb4a2fbc2383(19 /* END Tag "</I-PDU-IDENTIFIERS" */ + 1 /* minimal space for ">" */);
                    sm = (char*)(void*)ps.__nc02178d24f5ed778c06f45b1;
                    // Check if this is the correct end tag
                    if (((*(uint*)(sm + ps.__nfbf985a0b409cfd823ca7453) - (((uint)'/')<<16 | (uint)'<'))
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2) - 0x00440050002D0049)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 4) - 0x00440049002D0055)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 8) - 0x00490054004E0045)
                         |(*(long*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 12) - 0x0052004500490046)
                         |(*(ushort*)(sm + ps.__nfbf985a0b409cfd823ca7453 + 2 + 16) - 0x0053))!=0)
                    {
                        ps.__ne0e72642323c3b9944a1ee93("I-PDU-IDENTIFIERS");
                    }
                    ps.__nfbf985a0b409cfd823ca7453 += (2+17);
                    if (*(sm + ps.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        ps.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        ps.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            // After the last slot lowers the depth counter, one more scanner call at the tag-end
            // position runs before the object is returned.
            ps.__n422bc3492ff34cb974613531--;

            /* get tag end position */
            ps.__n5e747b5623309ecb8547ce49();

        }
        else
        {
            /* get tag end position */
            ps.__n5e747b5623309ecb8547ce49();
            /* we haven't found a terminal element, so we skip */
        }
        // r holds every child that matched its slot, and null for the rest. FromXml ignores
        // bScanEndTag, while a parent parser built like this one uses it to decide whether to
        // match this element's end tag.
        return r;
    }
    #endregion
}
} // namespace
