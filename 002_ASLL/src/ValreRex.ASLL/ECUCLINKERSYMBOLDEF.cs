/*
 * Converts one ECUC-LINKER-SYMBOL-DEF element to XML text and back. The class holds each child as
 * a nullable field behind a plain property. ToXml writes the start tag with optional S, T and UUID
 * attributes, then every non-null child in a fixed order. FromXml opens a scanner on a string and
 * passes it to fwq, which builds a new instance, reads the three attributes in any order and
 * rejects repeats. It then visits the same fixed child sequence once, matching each opening tag by
 * comparing the UTF-16 characters at the scanner's cursor, in wide integer chunks, against
 * constants. Only SHORT-NAME is required; each other child stays null when its tag is not at the
 * cursor at its turn, so writer and reader must keep one order.
 */
using ValreRex.Xml.Dialects.File_ECUCLINKERSYMBOLDEF;
namespace ValreRex.ASLL;
using ValreRex.Xml.Helper;

public partial class ECUC_LINKER_SYMBOL_DEF : ARIdentifiable
{
    /// <summary>
    /// Each field below stores one optional child element; null means absent, so ToXml skips it and
    /// fwq leaves it null when its tag is not at the cursor when its slot comes up.
    /// </summary>
    protected ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Filled by ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF.fwf while reading and written back
    /// with the tag RELATED-TRACE-ITEM-REF plus a type-name string built from the class name.
    /// </summary>
    protected ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF? m_RELATED_TRACE_ITEM_REF;
    protected ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS? m_ECUC_VALIDATION_CONDS;
    /// <summary>
    /// Read through ECUC_CONDITION_SPECIFICATION.frh at the ECUC-COND slot, which comes right after
    /// ECUC-VALIDATION-CONDS in both the reading and the writing order.
    /// </summary>
    protected ECUC_CONDITION_SPECIFICATION? m_ECUC_COND;
    /// <summary>
    /// The = null initializers here and below give the same starting value as the fields without
    /// one, so an instance made by new ECUC_LINKER_SYMBOL_DEF() starts with every child absent.
    /// </summary>
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT? m_LOWER_MULTIPLICITY = null;
    /// <summary>
    /// Shares its reader, POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc, and its written type name
    /// with m_LOWER_MULTIPLICITY; only the tag differs.
    /// </summary>
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT? m_UPPER_MULTIPLICITY = null;
    /// <summary>
    /// Written and read in the slot directly after UPPER-MULTIPLICITY; the opening check for its
    /// tag begins with the same four 64-bit constants as that element's check.
    /// </summary>
    protected BOOLEAN_VALUE_VARIATION_POINT? m_UPPER_MULTIPLICITY_INFINITE = null;
    /// <summary>
    /// Tested against null, read through the static ECUC_SCOPE_ENUM.nzs and written through an
    /// instance ToXml, so it is handled like every other object-typed child despite its name.
    /// </summary>
    protected ECUC_SCOPE_ENUM? m_SCOPE = null;
    protected ECUC_CONFIGURATION_CLASS_AFFECTION? m_CONFIGURATION_CLASS_AFFECTION = null;
    protected ECUC_LINKER_SYMBOL_DEFIMPLEMENTATION_CONFIG_CLASSES? m_IMPLEMENTATION_CONFIG_CLASSES = null;
    protected ECUC_LINKER_SYMBOL_DEFMULTIPLICITY_CONFIG_CLASSES? m_MULTIPLICITY_CONFIG_CLASSES = null;
    /// <summary>
    /// Written with the type name STRING and read by STRING.aee.
    /// </summary>
    protected STRING? m_ORIGIN = null;
    /// <summary>
    /// Five BOOLEAN fields (this one, the two after it, m_SYMBOLIC_NAME_VALUE and m_WITH_AUTO) are
    /// all read by BOOLEAN.nvw and written with the type name BOOLEAN; only their tags tell them
    /// apart.
    /// </summary>
    protected BOOLEAN? m_POST_BUILD_VARIANT_MULTIPLICITY = null;
    protected BOOLEAN? m_POST_BUILD_VARIANT_VALUE = null;
    protected BOOLEAN? m_REQUIRES_INDEX = null;
    protected ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES? m_VALUE_CONFIG_CLASSES = null;
    /// <summary>
    /// Read by ECUC_DERIVATION_SPECIFICATION.fsg; its slot sits between VALUE-CONFIG-CLASSES and
    /// SYMBOLIC-NAME-VALUE in the element order.
    /// </summary>
    protected ECUC_DERIVATION_SPECIFICATION? m_DERIVATION = null;
    protected BOOLEAN? m_SYMBOLIC_NAME_VALUE = null;
    protected BOOLEAN? m_WITH_AUTO = null;
    /// <summary>
    /// The last child in the sequence; after its slot fwq only skips trailing whitespace, so any
    /// element that follows it is left at the cursor for the caller.
    /// </summary>
    protected ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS? m_ECUC_LINKER_SYMBOL_DEF_VARIANTS;
    /// <summary>
    /// The properties are direct get/set pairs over the fields with no checks; setting one to null
    /// drops that element from the next ToXml output.
    /// </summary>
    public ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
    {
        get => m_SHORT_NAME_FRAGMENTS;
        set => m_SHORT_NAME_FRAGMENTS = value;
    }
    public ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF? RELATED_TRACE_ITEM_REF
    {
        get => m_RELATED_TRACE_ITEM_REF;
        set => m_RELATED_TRACE_ITEM_REF = value;
    }
    public ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS? ECUC_VALIDATION_CONDS
    {
        get => m_ECUC_VALIDATION_CONDS;
        set => m_ECUC_VALIDATION_CONDS = value;
    }
    public ECUC_CONDITION_SPECIFICATION? ECUC_COND
    {
        get => m_ECUC_COND;
        set => m_ECUC_COND = value;
    }
    /// <summary>
    /// LOWER_MULTIPLICITY and UPPER_MULTIPLICITY are independent; nothing in this class compares
    /// them or checks one bound against the other.
    /// </summary>
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT? LOWER_MULTIPLICITY
    {
        get => m_LOWER_MULTIPLICITY;
        set => m_LOWER_MULTIPLICITY = value;
    }
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT? UPPER_MULTIPLICITY
    {
        get => m_UPPER_MULTIPLICITY;
        set => m_UPPER_MULTIPLICITY = value;
    }
    /// <summary>
    /// Stored apart from UPPER_MULTIPLICITY; neither property reads or changes the other, so both
    /// may be set at once.
    /// </summary>
    public BOOLEAN_VALUE_VARIATION_POINT? UPPER_MULTIPLICITY_INFINITE
    {
        get => m_UPPER_MULTIPLICITY_INFINITE;
        set => m_UPPER_MULTIPLICITY_INFINITE = value;
    }
    public ECUC_SCOPE_ENUM? SCOPE
    {
        get => m_SCOPE;
        set => m_SCOPE = value;
    }
    public ECUC_CONFIGURATION_CLASS_AFFECTION? CONFIGURATION_CLASS_AFFECTION
    {
        get => m_CONFIGURATION_CLASS_AFFECTION;
        set => m_CONFIGURATION_CLASS_AFFECTION = value;
    }
    public ECUC_LINKER_SYMBOL_DEFIMPLEMENTATION_CONFIG_CLASSES? IMPLEMENTATION_CONFIG_CLASSES
    {
        get => m_IMPLEMENTATION_CONFIG_CLASSES;
        set => m_IMPLEMENTATION_CONFIG_CLASSES = value;
    }
    public ECUC_LINKER_SYMBOL_DEFMULTIPLICITY_CONFIG_CLASSES? MULTIPLICITY_CONFIG_CLASSES
    {
        get => m_MULTIPLICITY_CONFIG_CLASSES;
        set => m_MULTIPLICITY_CONFIG_CLASSES = value;
    }
    public STRING? ORIGIN
    {
        get => m_ORIGIN;
        set => m_ORIGIN = value;
    }
    public BOOLEAN? POST_BUILD_VARIANT_MULTIPLICITY
    {
        get => m_POST_BUILD_VARIANT_MULTIPLICITY;
        set => m_POST_BUILD_VARIANT_MULTIPLICITY = value;
    }
    public BOOLEAN? POST_BUILD_VARIANT_VALUE
    {
        get => m_POST_BUILD_VARIANT_VALUE;
        set => m_POST_BUILD_VARIANT_VALUE = value;
    }
    public BOOLEAN? REQUIRES_INDEX
    {
        get => m_REQUIRES_INDEX;
        set => m_REQUIRES_INDEX = value;
    }
    public ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES? VALUE_CONFIG_CLASSES
    {
        get => m_VALUE_CONFIG_CLASSES;
        set => m_VALUE_CONFIG_CLASSES = value;
    }
    public ECUC_DERIVATION_SPECIFICATION? DERIVATION
    {
        get => m_DERIVATION;
        set => m_DERIVATION = value;
    }
    public BOOLEAN? SYMBOLIC_NAME_VALUE
    {
        get => m_SYMBOLIC_NAME_VALUE;
        set => m_SYMBOLIC_NAME_VALUE = value;
    }
    public BOOLEAN? WITH_AUTO
    {
        get => m_WITH_AUTO;
        set => m_WITH_AUTO = value;
    }
    /// <summary>
    /// Assigning this replaces the whole variants wrapper object; nothing is merged with a value
    /// already stored.
    /// </summary>
    public ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS? ECUC_LINKER_SYMBOL_DEF_VARIANTS
    {
        get => m_ECUC_LINKER_SYMBOL_DEF_VARIANTS;
        set => m_ECUC_LINKER_SYMBOL_DEF_VARIANTS = value;
    }

    /// <summary>
    /// Public writing entry point: it makes the same parameterless d.h.oop call that FromXml makes,
    /// delegates the element to the internal writer with the same three arguments, then passes a
    /// CR/LF pair to the writer after it.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        //  sType can be of XSI:TYPE
        //  sTag is the XML tag name
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The internal routine does all the element work; ToXml adds only the leading call and the
        // trailing line break around it.
        this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        // Issued after the internal writer has passed sTag to its end-tag call, so the line break
        // follows the closing tag.
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>
    /// Internal writer: emits the start tag and attributes, then each non-null child in the fixed
    /// order fwq expects, then the end tag. A child written out of this order would not be matched
    /// at its slot when read back.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Size estimate built from fixed allowances plus eight per character of each present
        // attribute. Example: sTag ECUC-LINKER-SYMBOL-DEF (22 chars) with no attributes gives
        // 5+22+5+5+8+22+12 = 79; adding S with three characters adds 3*8, giving 103.
        int i = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 22 + 12;
        // The estimate is passed as uint before any markup is written; every term is non-negative,
        // so the cast keeps its value for ordinary tag and attribute lengths.
        sbXml.__n25847212264bcb4a2fbc2383((uint)i);
        //  start tag
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        // The tag name goes out through the same call as the literal markup, not through the call
        // used for attribute values.
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // Ordinal string comparison: when the caller passes this type's own name as sType no
        // xsi:type is written, and for any other sType the attribute names ECUC-LINKER-SYMBOL-DEF
        // explicitly.
        if (sType != "ECUC-LINKER-SYMBOL-DEF")
        {
            //  otherwise write XSI:TYPE which will cause the reader to instantiate a derived type
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECUC-LINKER-SYMBOL-DEF\"");
        }
//  start of optional attributes
        //
        //  write attribute S
        if (this.m_S != null)
        {
            // Attributes are written in the order S, T, UUID and each only when non-null; fwq
            // accepts them in any order, so the order here is not required for reading back.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            // The attribute value goes through a different writer call than the literal name and
            // quotes around it.
            sbXml.__n3a49d911419a67196df561c9(this.m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        } // if attribute is present
        //
        //  write attribute T
        if (this.m_T != null)
        {
            // Same pattern as S; an absent T writes nothing at all, not an empty attribute.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        } // if attribute is present
        //
        //  write attribute UUID
        if (this.m_UUID != null)
        {
            // UUID is the last attribute; after it the start tag is closed.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
            sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        } // if attribute is present
        //
//  end of optional attributes
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        //  write contents
        if (this.m_SHORT_NAME != null)
        {
            // Written only when set, yet fwq throws TagExpected when this element is missing, so
            // an instance meant to be read back by fwq needs a short name.
            this.m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
        } // if contents is present
        //
        if (this.m_SHORT_NAME_FRAGMENTS != null)
        {
            // The class-specific wrapper children (fragments, trace reference list, validation
            // conditions, configuration classes, variants) are passed a tag only, while the other
            // children also get a type-name string.
            this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
        } // if contents is present
        //
        if (this.m_LONG_NAME != null)
        {
            // Tag and type name differ here: LONG-NAME is the element, MULTILANGUAGE-LONG-NAME the
            // type string passed along.
            this.m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
        } // if contents is present
        //
        if (this.m_DESC != null)
        {
            // DESC is written with the type name MULTI-LANGUAGE-OVERVIEW-PARAGRAPH; fwq reads it
            // back through MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa.
            this.m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        } // if contents is present
        //
        if (this.m_CATEGORY != null)
        {
            // CATEGORY comes after DESC and before ADMIN-DATA, matching the slot order in fwq.
            this.m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
        } // if contents is present
        //
        if (this.m_ADMIN_DATA != null)
        {
            // ADMIN-DATA uses the same string as tag and type name.
            this.m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
        } // if contents is present
        //
        if (this.m_INTRODUCTION != null)
        {
            // INTRODUCTION is written as a DOCUMENTATION-BLOCK type.
            this.m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
        } // if contents is present
        //
        if (this.m_ANNOTATIONS != null)
        {
            // Annotations are written with a tag only, like the class-specific wrappers, though
            // the type is the shared ValreRex.ASLL.ANNOTATIONS.
            this.m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
        } // if contents is present
        //
        if (this.m_RELATED_TRACE_ITEM_REF != null)
        {
            // The type string passed here is the joined class name
            // ECUC-LINKER-SYMBOL-DEFRELATED-TRACE-ITEM-REF rather than a schema type name.
            this.m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, @"RELATED-TRACE-ITEM-REF", @"ECUC-LINKER-SYMBOL-DEFRELATED-TRACE-ITEM-REF");
        } // if contents is present
        //
        if (this.m_ECUC_VALIDATION_CONDS != null)
        {
            // Validation conditions come before ECUC-COND in this order and in fwq.
            this.m_ECUC_VALIDATION_CONDS.ToXml(sbXml, @"ECUC-VALIDATION-CONDS");
        } // if contents is present
        //
        if (this.m_ECUC_COND != null)
        {
            // ECUC-COND is written with the type name ECUC-CONDITION-SPECIFICATION.
            this.m_ECUC_COND.ToXml(sbXml, @"ECUC-COND", @"ECUC-CONDITION-SPECIFICATION");
        } // if contents is present
        //
        if (this.m_LOWER_MULTIPLICITY != null)
        {
            // LOWER-MULTIPLICITY and UPPER-MULTIPLICITY pass the same type string and differ only
            // in tag.
            this.m_LOWER_MULTIPLICITY.ToXml(sbXml, @"LOWER-MULTIPLICITY", @"POSITIVE-INTEGER-VALUE-VARIATION-POINT");
        } // if contents is present
        //
        if (this.m_UPPER_MULTIPLICITY != null)
        {
            // Must stay before UPPER-MULTIPLICITY-INFINITE, since fwq tests the shorter name first
            // at its own slot.
            this.m_UPPER_MULTIPLICITY.ToXml(sbXml, @"UPPER-MULTIPLICITY", @"POSITIVE-INTEGER-VALUE-VARIATION-POINT");
        } // if contents is present
        //
        if (this.m_UPPER_MULTIPLICITY_INFINITE != null)
        {
            // Written with the type name BOOLEAN-VALUE-VARIATION-POINT and read back by
            // BOOLEAN_VALUE_VARIATION_POINT.awz.
            this.m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, @"UPPER-MULTIPLICITY-INFINITE", @"BOOLEAN-VALUE-VARIATION-POINT");
        } // if contents is present
        //
        if (this.m_SCOPE != null)
        {
            // SCOPE uses the type name ECUC-SCOPE-ENUM.
            this.m_SCOPE.ToXml(sbXml, @"SCOPE", @"ECUC-SCOPE-ENUM");
        } // if contents is present
        //
        if (this.m_CONFIGURATION_CLASS_AFFECTION != null)
        {
            // Written with a tag equal to the field name and the type name
            // ECUC-CONFIGURATION-CLASS-AFFECTION.
            this.m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, @"CONFIGURATION-CLASS-AFFECTION", @"ECUC-CONFIGURATION-CLASS-AFFECTION");
        } // if contents is present
        //
        if (this.m_IMPLEMENTATION_CONFIG_CLASSES != null)
        {
            // The three configuration-class wrappers (implementation, multiplicity, value) are
            // separated by ORIGIN and the three BOOLEAN children in the order;
            // VALUE-CONFIG-CLASSES comes later.
            this.m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, @"IMPLEMENTATION-CONFIG-CLASSES");
        } // if contents is present
        //
        if (this.m_MULTIPLICITY_CONFIG_CLASSES != null)
        {
            // Multiplicity configuration classes directly follow the implementation ones.
            this.m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, @"MULTIPLICITY-CONFIG-CLASSES");
        } // if contents is present
        //
        if (this.m_ORIGIN != null)
        {
            // ORIGIN is the only STRING-typed child.
            this.m_ORIGIN.ToXml(sbXml, @"ORIGIN", @"STRING");
        } // if contents is present
        //
        if (this.m_POST_BUILD_VARIANT_MULTIPLICITY != null)
        {
            // The first of three consecutive BOOLEAN children; each one names the type string
            // BOOLEAN.
            this.m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, @"POST-BUILD-VARIANT-MULTIPLICITY", @"BOOLEAN");
        } // if contents is present
        //
        if (this.m_POST_BUILD_VARIANT_VALUE != null)
        {
            // POST-BUILD-VARIANT-VALUE follows POST-BUILD-VARIANT-MULTIPLICITY, in the same order
            // fwq tests them.
            this.m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, @"POST-BUILD-VARIANT-VALUE", @"BOOLEAN");
        } // if contents is present
        //
        if (this.m_REQUIRES_INDEX != null)
        {
            // REQUIRES-INDEX closes the run of three BOOLEAN children.
            this.m_REQUIRES_INDEX.ToXml(sbXml, @"REQUIRES-INDEX", @"BOOLEAN");
        } // if contents is present
        //
        if (this.m_VALUE_CONFIG_CLASSES != null)
        {
            // VALUE-CONFIG-CLASSES sits after REQUIRES-INDEX and before DERIVATION.
            this.m_VALUE_CONFIG_CLASSES.ToXml(sbXml, @"VALUE-CONFIG-CLASSES");
        } // if contents is present
        //
        if (this.m_DERIVATION != null)
        {
            // DERIVATION is written as ECUC-DERIVATION-SPECIFICATION.
            this.m_DERIVATION.ToXml(sbXml, @"DERIVATION", @"ECUC-DERIVATION-SPECIFICATION");
        } // if contents is present
        //
        if (this.m_SYMBOLIC_NAME_VALUE != null)
        {
            // SYMBOLIC-NAME-VALUE and WITH-AUTO are the last two BOOLEAN children.
            this.m_SYMBOLIC_NAME_VALUE.ToXml(sbXml, @"SYMBOLIC-NAME-VALUE", @"BOOLEAN");
        } // if contents is present
        //
        if (this.m_WITH_AUTO != null)
        {
            // WITH-AUTO comes right before the variants wrapper.
            this.m_WITH_AUTO.ToXml(sbXml, @"WITH-AUTO", @"BOOLEAN");
        } // if contents is present
        //
        if (this.m_ECUC_LINKER_SYMBOL_DEF_VARIANTS != null)
        {
            // The variants wrapper is always the last child written, matching the final slot in
            // fwq.
            this.m_ECUC_LINKER_SYMBOL_DEF_VARIANTS.ToXml(sbXml, @"ECUC-LINKER-SYMBOL-DEF-VARIANTS");
        } // if contents is present
        //
        //  end tag
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    /// <summary>
    /// Public reading entry point: builds a scanner over the whole string, passing it the element
    /// name and false, and returns what fwq builds. The using declaration disposes the scanner when
    /// the method exits, also when fwq throws.
    /// </summary>
    public static ECUC_LINKER_SYMBOL_DEF FromXml(string sXml)
    {
        // The same parameterless d.h.oop call that ToXml makes, issued before the scanner is
        // created.
        d.h.oop.__n27e57941036901c1dd22e0d4();
        using global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, @"ECUC-LINKER-SYMBOL-DEF", false);
        // The end-tag flag from fwq is discarded here; only callers that use fwq directly see it.
        return fwq(scanner, out bool _);
    }

    /// <summary>
    /// Reads one element from a scanner whose cursor is past the tag name, at the attribute area,
    /// and returns a new instance. bScanEndTag reports whether the child part was scanned. The
    /// cursor s.__nfbf985a0b409cfd823ca7453 indexes UTF-16 units in the buffer at
    /// s.__nc02178d24f5ed778c06f45b1, which every check reads through raw pointers; hence unsafe.
    /// </summary>
    internal static unsafe ECUC_LINKER_SYMBOL_DEF fwq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        // Created empty first so the attribute and element readers can fill its fields one by one;
        // the same object is returned whether or not any child matched.
        ECUC_LINKER_SYMBOL_DEF @this = new ECUC_LINKER_SYMBOL_DEF();
        //
        // attribute(s)/element(s)
        //

        bool bS = false, bT = false, bUUID = false;
        // Loops over the attributes in any order; each pass tests the cursor for S=, T= or UUID=,
        // and only a '>' or '/>' at the cursor ends the loop.
        while (true)//  attribute checks
        {
            // Skip white space
            s.__n5e747b5623309ecb8547ce49();

            // Five covers the widest read below: the UUID test reads four units in one 64-bit
            // value plus a fifth unit, while S= and T= need two.
            s.__n25847212264bcb4a2fbc2383(2 + 3);

            // The candidate attribute name is stored on the scanner before each test and set to
            // null once the loop ends.
            s.__n24ab43d3dfc57203cd8291af = @"S";
            // Reads two UTF-16 units as one 32-bit value; on a little-endian machine the first
            // unit is the low half, so (('=' << 16) | 'S') equals the text S= and a name such as
            // SX= fails at once.
            if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == (((uint)'=' << 16) | 'S'))
            {
                //  consume S
                s.__nfbf985a0b409cfd823ca7453 += 2;
                //
                //  read attribute S
                if (bS) throw new XmlScanException(Error.RepeatedProperty, @"S", s.__nc56c8504fd170a4b9af90909);
                // The cursor sits just past the equals sign, so the value call starts at the
                // opening quote; a second S has already been rejected with RepeatedProperty on the
                // line above.
                @this.m_S = s.__n895a7a184db74916e849a5ff();
                // Set only after the value call returns, so a value call that throws leaves the
                // flag false.
                bS = true; // property has been set
            } // if attribute S permitted
            else
            {

                // Same two-unit test as for S, with T in the low half and '=' in the high half.
                s.__n24ab43d3dfc57203cd8291af = @"T";
                // Reached only when the S test failed; the nested else chain tries the three names
                // in turn from the same cursor position.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == (((uint)'=' << 16) | 'T'))
                {
                    //  consume T
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    //
                    //  read attribute T
                    if (bT) throw new XmlScanException(Error.RepeatedProperty, @"T", s.__nc56c8504fd170a4b9af90909);
                    // Stores T; a second T=... in the same tag throws RepeatedProperty before
                    // reaching here.
                    @this.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true; // property has been set
                } // if attribute T permitted
                else
                {

                    s.__n24ab43d3dfc57203cd8291af = @"UUID";
                    // The first unit is compared alone as a cheap filter. Then four units read as
                    // one 64-bit value minus a constant, ORed with the fifth unit minus '=', give
                    // zero only when every difference is zero, so one branch checks all five
                    // characters.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == ((ushort)'U')
                    && (*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 19140611954507861uL
                    | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - (ushort)'=')) == 0uL)
                    {
                        //  consume UUID
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        //
                        //  read attribute UUID
                        if (bUUID) throw new XmlScanException(Error.RepeatedProperty, @"UUID", s.__nc56c8504fd170a4b9af90909);
                        // The cursor has moved five units, past the name and the equals sign,
                        // before the value is read.
                        @this.m_UUID = s.__n895a7a184db74916e849a5ff();
                        bUUID = true; // property has been set
                    } // if attribute UUID permitted
                    else
                    {
                        // Either '>' or the two-unit '/>' ends the attribute area; the cursor is
                        // left on that character so the code after the loop can tell the two cases
                        // apart.
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == ((ushort)'>')
                        || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == ((ushort)'/')
                            && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == ((ushort)'>')))
                        {
                            // start tag terminate
                            break;
                        }

                        // Any other text at the cursor, such as an unknown attribute, goes to this
                        // call; if it returns, the loop tries the three names again from the
                        // cursor's new position.
                        s.__n81a45d805e05f83160c284ff();

                    } // not expected, fast fail
                }
            }
        }
        // Terminate name
        s.__n24ab43d3dfc57203cd8291af = null;
        // Defaults to true, since a start tag closed by a plain '>' has content to scan; only the
        // other path can set it to false.
        bScanEndTag = true;

        // is the start tag closed by '>'?
        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
        {
            // Steps over the '>' that closes the start tag.
            s.__nfbf985a0b409cfd823ca7453++;
        } // if found end of start tag
        else bScanEndTag = s.__nfe493f531edc16447b242354();
        // When the start tag did not end in a plain '>', the result of
        // s.__nfe493f531edc16447b242354 lands here; if false, no child slot is visited and the
        // object keeps only its attributes.
        if (bScanEndTag)
        {
            //
            // element
            // SHORT-NAME (IDENTIFIER)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Each child slot raises the depth s.__n422bc3492ff34cb974613531, stores its tag name
            // at that index of s.__n47583fe7b7ca5a7c666238e6 and lowers the depth afterwards. The
            // array thus names the slot being scanned, and the push happens even when the tag
            // proves absent.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"SHORT-NAME";
            // 12 covers the 11 units of the opening match (the 10-character name plus the unit
            // before it) and one unit more.
            s.__n25847212264bcb4a2fbc2383(12);

            // Tests the unit before the name, then the name in 64- and 32-bit chunks, and last
            // calls s.__nc8d19c0233e2ff22d8e08c18 with 11; only if all succeed does the cursor
            // move 11 units and IDENTIFIER.aed run. SHORT-NAME is the only child whose absence
            // throws, here TagExpected.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 83
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23081287397408851uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18296208496590932uL
                        | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 4522061u)
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(11u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 11;

                // read the tag
                @this.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bFound);
                // bFound from aed decides whether the end-tag steps run; when it is false the
                // block goes straight to the depth pop and the cursor stays where aed left it.
                if (bFound)
                {
                    // 13 is exactly what the end steps read: 12 units of closing prefix and name,
                    // plus one for the '>' check.
                    s.__n25847212264bcb4a2fbc2383(13);

                    // Uses the same name constants as the opening test, each read one unit further
                    // on, because the first 32-bit read covers a two-unit prefix; any mismatched
                    // chunk makes the OR nonzero.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23081287397408851uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18296208496590932uL
                            | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 4522061u)
                        ) != 0uL
                    )
                    {
                        // Called with the element name when the text at the cursor is not this
                        // element's closing tag.
                        s.__ne0e72642323c3b9944a1ee93(@"SHORT-NAME");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // Moves past the 12 units of prefix and name whether or not the call above
                    // ran.
                    s.__nfbf985a0b409cfd823ca7453 += 12;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        // Steps over the '>' closing the end tag; any other unit there is passed
                        // to s.__nf4a8642634f5dd9ed1159f35 instead.
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            else throw new XmlScanException(Error.TagExpected, @"SHORT-NAME", s.__nc56c8504fd170a4b9af90909);

            // Restores the depth raised for SHORT-NAME; the missing-tag branch throws before this
            // line, so the pop runs only on the normal path.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // SHORT-NAME-FRAGMENTS
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Second slot; the name has 20 characters, so the opening match moves the cursor 21
            // units and the closing match 22.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"SHORT-NAME-FRAGMENTS";
            // 22 is one unit beyond the 21 units of the opening comparison.
            s.__n25847212264bcb4a2fbc2383(22);

            // Optional: if the opening does not match, the block is skipped without an error and
            // the LONG-NAME slot tests the same position.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 83
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23081287397408851uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18296208496590932uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 19703441647796301uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 21673878153658450uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 23362783849349189uL
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(21u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 21;

                // read the tag
                @this.m_SHORT_NAME_FRAGMENTS = ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS.fwe(s, out bool bFound);
                // The fragments wrapper is read by fwe on its class-specific type; the field is
                // assigned before bFound is examined.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(23);

                    // Five 64-bit chunks cover the 20 name characters after the two-unit closing
                    // prefix.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23081287397408851uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18296208496590932uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 19703441647796301uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 21673878153658450uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 23362783849349189uL
                        ) != 0uL
                    )
                    {
                        // Reached on a closing-tag mismatch after the fragments content.
                        s.__ne0e72642323c3b9944a1ee93(@"SHORT-NAME-FRAGMENTS");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 22 = 2 prefix units + 20 name characters.
                    s.__nfbf985a0b409cfd823ca7453 += 22;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Pops SHORT-NAME-FRAGMENTS so the next slot writes its name at the same depth.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // LONG-NAME (MULTILANGUAGE-LONG-NAME)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // The name has 9 characters: the opening moves 10 units and the closing 11.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"LONG-NAME";
            // 11 is one beyond the 10 units compared in the opening test.
            s.__n25847212264bcb4a2fbc2383(11);

            // Two 64-bit chunks take name characters one to eight and a 16-bit read at offset 9
            // takes the ninth; the separate one-unit test at offset 1 rejects most other tags
            // before the wide reads.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 76
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19985058359083084uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 21673852384706605uL
                        | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 'E')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(10u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 10;

                // read the tag
                @this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bFound);
                // MULTILANGUAGE_LONG_NAME.aeo fills m_LONG_NAME before bFound is checked, so the
                // parsed content is already stored when the end-tag steps run.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(12);

                    // Two 64-bit reads and one 16-bit read, each one unit further than in the
                    // opening test, match the closing name.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19985058359083084uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 21673852384706605uL
                            | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 'E')
                        ) != 0uL
                    )
                    {
                        // Receives the name LONG-NAME when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"LONG-NAME");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 11 = 2 prefix units + 9 name characters.
                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Depth restored for the DESC slot that follows.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // DESC (MULTI-LANGUAGE-OVERVIEW-PARAGRAPH)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // The shortest name in the sequence: 4 characters, so 5 units for the opening and 6
            // for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"DESC";
            // 6 leaves one unit beyond the 5 compared.
            s.__n25847212264bcb4a2fbc2383(6);

            // A single 64-bit read at offset 1 covers all four name characters, so no trailing 32-
            // or 16-bit chunk is needed.
            if 
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                && 
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 68
                    && *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 18859179926421572uL
                       == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(5u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 5;

                // read the tag
                @this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bFound);
                // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa reads the content; the end steps run only
                // when it reports bFound.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(7);

                    // The closing check needs only the 32-bit prefix read and one 64-bit read at
                    // offset 2.
                    if 
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 18859179926421572uL
                        ) != 0uL
                    )
                    {
                        // Receives DESC when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"DESC");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 6 = 2 prefix units + 4 name characters.
                    s.__nfbf985a0b409cfd823ca7453 += 6;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after DESC.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // CATEGORY (CATEGORY-STRING)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Eight characters: 9 units for the opening and 10 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"CATEGORY";
            // 10 is one beyond the 9 units compared.
            s.__n25847212264bcb4a2fbc2383(10);

            // Two 64-bit reads at offsets 1 and 5 hold exactly the eight name characters.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 67
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19422134174548035uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 25051625119744071uL
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(9u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 9;

                // read the tag
                @this.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bFound);
                // CATEGORY_STRING.afb reads the value; a missing CATEGORY leaves m_CATEGORY null.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(11);

                    // Same two constants as the opening, read at offsets 2 and 6 after the prefix.
                    if 
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19422134174548035uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 25051625119744071uL
                        ) != 0uL
                    )
                    {
                        // Receives CATEGORY when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"CATEGORY");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 10 = 2 + 8.
                    s.__nfbf985a0b409cfd823ca7453 += 10;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after CATEGORY.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // ADMIN-DATA (ADMIN-DATA)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Ten characters: the opening moves 11 units and the closing 12, as for SHORT-NAME.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ADMIN-DATA";
            // 12 is one beyond the 11 units compared.
            s.__n25847212264bcb4a2fbc2383(12);

            // Two 64-bit reads plus a 32-bit read at offset 9; the 32-bit difference wraps within
            // 32 bits and is zero-extended before the OR, so it is zero only on an exact match of
            // those two units.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 65
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 20548004016816193uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18296165546917966uL
                        | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 4259924u)
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(11u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 11;

                // read the tag
                @this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bFound);
                // Read through the fully qualified ValreRex.ASLL.ADMIN_DATA type by agd.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(13);

                    // The closing check shifts all three chunks one unit right to skip the
                    // two-unit prefix.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 20548004016816193uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18296165546917966uL
                            | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 4259924u)
                        ) != 0uL
                    )
                    {
                        // Receives ADMIN-DATA when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"ADMIN-DATA");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 12 = 2 + 10.
                    s.__nfbf985a0b409cfd823ca7453 += 12;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after ADMIN-DATA.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // INTRODUCTION (DOCUMENTATION-BLOCK)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Twelve characters: 13 units for the opening and 14 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"INTRODUCTION";
            // 14 is one beyond the 13 units compared.
            s.__n25847212264bcb4a2fbc2383(14);

            // Three 64-bit reads at offsets 1, 5 and 9 cover the twelve name characters with no
            // remainder.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 73
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23081308872638537uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18859188516290639uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 21955387490631764uL
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(13u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 13;

                // read the tag
                @this.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bFound);
                // DOCUMENTATION_BLOCK.afx reads the content into m_INTRODUCTION.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(15);

                    // Three 64-bit reads at offsets 2, 6 and 10 after the prefix.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23081308872638537uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18859188516290639uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 21955387490631764uL
                        ) != 0uL
                    )
                    {
                        // Receives INTRODUCTION when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"INTRODUCTION");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 14 = 2 + 12.
                    s.__nfbf985a0b409cfd823ca7453 += 14;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after INTRODUCTION.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // ANNOTATIONS
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Eleven characters: 12 units for the opening and 13 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ANNOTATIONS";
            // 13 is one beyond the 12 units compared.
            s.__n25847212264bcb4a2fbc2383(13);

            // Eleven characters split as 4+4+2+1: two 64-bit reads, a 32-bit read at offset 9 and
            // a 16-bit read at offset 11.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 65
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 22236858172702785uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 20548034081390676uL
                        | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 5111887u)
                        | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 11u) * 2u)) - 'S')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(12u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 12;

                // read the tag
                @this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bFound);
                // Read by ValreRex.ASLL.ANNOTATIONS.ohw, a reader on the shared annotations type
                // rather than on a class-specific wrapper.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(14);

                    // The 32-bit and 16-bit chunks move to offsets 10 and 12 in the closing check.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 22236858172702785uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 20548034081390676uL
                            | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 5111887u)
                            | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2u)) - 'S')
                        ) != 0uL
                    )
                    {
                        // Receives ANNOTATIONS when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"ANNOTATIONS");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 13 = 2 + 11.
                    s.__nfbf985a0b409cfd823ca7453 += 13;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after ANNOTATIONS; the ECUC-specific children start with the next
            // slot.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // RELATED-TRACE-ITEM-REF
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 22 characters: the opening moves 23 units and the closing 24.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"RELATED-TRACE-ITEM-REF";
            // 24 is one beyond the 23 units compared.
            s.__n25847212264bcb4a2fbc2383(24);

            // 22 = 5×4 + 2: five 64-bit reads from offset 1 to 17 and a final 32-bit read at
            // offset 21.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 82
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 18296199908229202uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 12666666014277716uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 18859102617862228uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 23644211579256901uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 23081141368848453uL
                        | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 4587589u)
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(23u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 23;

                // read the tag
                @this.m_RELATED_TRACE_ITEM_REF = ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF.fwf(s, out bool bFound);
                // Read by fwf on the class-specific RELATED-TRACE-ITEM-REF wrapper.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(25);

                    // Six chunks, each shifted one unit right of its opening position.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 18296199908229202uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 12666666014277716uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 18859102617862228uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 23644211579256901uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 23081141368848453uL
                            | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 4587589u)
                        ) != 0uL
                    )
                    {
                        // Receives RELATED-TRACE-ITEM-REF when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"RELATED-TRACE-ITEM-REF");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 24 = 2 + 22.
                    s.__nfbf985a0b409cfd823ca7453 += 24;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after RELATED-TRACE-ITEM-REF.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // ECUC-VALIDATION-CONDS
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 21 characters: 22 units for the opening and 23 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ECUC-VALIDATION-CONDS";
            // 23 is one beyond the 22 units compared.
            s.__n25847212264bcb4a2fbc2383(23);

            // The first 64-bit constant also opens the ECUC-COND and
            // ECUC-LINKER-SYMBOL-DEF-VARIANTS checks; only the later chunks tell the three tags
            // apart. Layout: five 64-bit reads plus a 16-bit read at offset 21.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 69
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 18859188516225093uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 21392377408520237uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 23644177221025865uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 12666708964606025uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 19140633428951107uL
                        | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 'S')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(22u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 22;

                // read the tag
                @this.m_ECUC_VALIDATION_CONDS = ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS.fwh(s, out bool bFound);
                // Read by fwh on the class-specific validation-conditions wrapper.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(24);

                    // Same constants, the final 16-bit read moved to offset 22.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 18859188516225093uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 21392377408520237uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 23644177221025865uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 12666708964606025uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 19140633428951107uL
                            | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 'S')
                        ) != 0uL
                    )
                    {
                        // Receives ECUC-VALIDATION-CONDS when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"ECUC-VALIDATION-CONDS");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 23 = 2 + 21.
                    s.__nfbf985a0b409cfd823ca7453 += 23;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after ECUC-VALIDATION-CONDS.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // ECUC-COND (ECUC-CONDITION-SPECIFICATION)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Nine characters: 10 units for the opening and 11 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ECUC-COND";
            // 11 is one beyond the 10 units compared.
            s.__n25847212264bcb4a2fbc2383(11);

            // Two 64-bit reads and a 16-bit read at offset 9; the first 64-bit constant equals the
            // one in the ECUC-VALIDATION-CONDS check above, so the second chunk is what separates
            // the two.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 69
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 18859188516225093uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 21955387490238509uL
                        | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 'D')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(10u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 10;

                // read the tag
                @this.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.frh(s, out bool bFound);
                // ECUC_CONDITION_SPECIFICATION.frh reads the condition into m_ECUC_COND.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(12);

                    // The closing check reads the same three chunks one unit further on.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 18859188516225093uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 21955387490238509uL
                            | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 'D')
                        ) != 0uL
                    )
                    {
                        // Receives ECUC-COND when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"ECUC-COND");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 11 = 2 + 9.
                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after ECUC-COND.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // LOWER-MULTIPLICITY (POSITIVE-INTEGER-VALUE-VARIATION-POINT)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 18 characters: 19 units for the opening and 20 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"LOWER-MULTIPLICITY";
            // 20 is one beyond the 19 units compared.
            s.__n25847212264bcb4a2fbc2383(20);
            
            // Four 64-bit reads and a 32-bit read at offset 17; from offset 5 on, the constants
            // equal those of the UPPER-MULTIPLICITY check, so only the first chunk separates LOWER
            // from UPPER.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 76
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19422147060367436uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 23925703735836754uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 22518311674970188uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 20547961067470924uL
                        | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 5832788u)
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(19u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 19;

                // read the tag
                @this.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc(s, out bool bFound);
                // POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc reads the value; the same reader
                // serves the upper bound in the next slot.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(21);

                    // Five chunks shifted one unit right for the closing tag.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19422147060367436uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 23925703735836754uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 22518311674970188uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 20547961067470924uL
                            | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 5832788u)
                        ) != 0uL
                    )
                    {
                        // Receives LOWER-MULTIPLICITY when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"LOWER-MULTIPLICITY");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 20 = 2 + 18.
                    s.__nfbf985a0b409cfd823ca7453 += 20;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after LOWER-MULTIPLICITY.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // UPPER-MULTIPLICITY (POSITIVE-INTEGER-VALUE-VARIATION-POINT)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Same length as LOWER-MULTIPLICITY, so the same 19/20 and 20/21 values appear.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"UPPER-MULTIPLICITY";
            // 20 is one beyond the 19 units compared.
            s.__n25847212264bcb4a2fbc2383(20);

            // The first four 64-bit constants are shared with the UPPER-MULTIPLICITY-INFINITE
            // check that follows; the 32-bit read at offset 17 and the call with 19u complete this
            // shorter name.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 85
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19422116995661909uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 23925703735836754uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 22518311674970188uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 20547961067470924uL
                        | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 5832788u)
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(19u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 19;

                // read the tag
                @this.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc(s, out bool bFound);
                // jsc again; m_UPPER_MULTIPLICITY is filled independently of m_LOWER_MULTIPLICITY.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(21);

                    // Closing check with the chunks at offsets 2 to 18.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19422116995661909uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 23925703735836754uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 22518311674970188uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 20547961067470924uL
                            | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 5832788u)
                        ) != 0uL
                    )
                    {
                        // Receives UPPER-MULTIPLICITY when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"UPPER-MULTIPLICITY");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 20 = 2 + 18.
                    s.__nfbf985a0b409cfd823ca7453 += 20;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth before the INFINITE slot tests the same cursor position.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // UPPER-MULTIPLICITY-INFINITE (BOOLEAN-VALUE-VARIATION-POINT)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 27 characters: 28 units for the opening and 29 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"UPPER-MULTIPLICITY-INFINITE";
            // 29 is one beyond the 28 units compared.
            s.__n25847212264bcb4a2fbc2383(29);

            // 27 = 6×4 + 2 + 1: six 64-bit reads, a 32-bit read at offset 25 and a 16-bit read at
            // offset 27.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 85
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19422116995661909uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 23925703735836754uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 22518311674970188uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 20547961067470924uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 20547866579238996uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 21955361720631374uL
                        | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 5505097u)
                        | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 27u) * 2u)) - 'E')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(28u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 28;

                // read the tag
                @this.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.awz(s, out bool bFound);
                // BOOLEAN_VALUE_VARIATION_POINT.awz reads the value into
                // m_UPPER_MULTIPLICITY_INFINITE.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(30);

                    // The 32-bit and 16-bit reads move to offsets 26 and 28 in the closing check.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19422116995661909uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 23925703735836754uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 22518311674970188uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 20547961067470924uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 20547866579238996uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 21955361720631374uL
                            | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 5505097u)
                            | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 28u) * 2u)) - 'E')
                        ) != 0uL
                    )
                    {
                        // Receives UPPER-MULTIPLICITY-INFINITE when the closing tag does not
                        // match.
                        s.__ne0e72642323c3b9944a1ee93(@"UPPER-MULTIPLICITY-INFINITE");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 29 = 2 + 27.
                    s.__nfbf985a0b409cfd823ca7453 += 29;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after UPPER-MULTIPLICITY-INFINITE.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // SCOPE (ECUC-SCOPE-ENUM)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Five characters: 6 units for the opening and 7 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"SCOPE";
            // 7 is one beyond the 6 units compared.
            s.__n25847212264bcb4a2fbc2383(7);

            // One 64-bit read for four characters plus a 16-bit read at offset 5.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 83
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 22518337443659859uL
                        | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 'E')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(6u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 6;

                // read the tag
                @this.m_SCOPE = ECUC_SCOPE_ENUM.nzs(s, out bool bFound);
                // ECUC_SCOPE_ENUM.nzs reads the scope value into m_SCOPE.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(8);

                    // The closing check needs the prefix read, one 64-bit read and one 16-bit read
                    // at offset 6.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 22518337443659859uL
                            | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 'E')
                        ) != 0uL
                    )
                    {
                        // Receives SCOPE when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"SCOPE");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 7 = 2 + 5.
                    s.__nfbf985a0b409cfd823ca7453 += 7;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after SCOPE.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // CONFIGURATION-CLASS-AFFECTION (ECUC-CONFIGURATION-CLASS-AFFECTION)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 29 characters: 30 units for the opening and 31 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"CONFIGURATION-CLASS-AFFECTION";
            // 31 is one beyond the 30 units compared.
            s.__n25847212264bcb4a2fbc2383(31);

            // 29 = 7×4 + 1: seven 64-bit reads from offset 1 to 25 and a 16-bit read at offset 29.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 67
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19703583382372419uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 23081313167147081uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 22236836698259521uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 21392385995767886uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 12666730439704641uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 19422074045333569uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 22236836698259523uL
                        | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2u)) - 'N')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(30u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 30;

                // read the tag
                @this.m_CONFIGURATION_CLASS_AFFECTION = ECUC_CONFIGURATION_CLASS_AFFECTION.frl(s, out bool bFound);
                // ECUC_CONFIGURATION_CLASS_AFFECTION.frl reads the content.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(32);

                    // Eight reads in the closing check, the 16-bit one at offset 30.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19703583382372419uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 23081313167147081uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 22236836698259521uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 21392385995767886uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 12666730439704641uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 19422074045333569uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 22236836698259523uL
                            | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2u)) - 'N')
                        ) != 0uL
                    )
                    {
                        // Receives CONFIGURATION-CLASS-AFFECTION when the closing tag does not
                        // match.
                        s.__ne0e72642323c3b9944a1ee93(@"CONFIGURATION-CLASS-AFFECTION");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 31 = 2 + 29.
                    s.__nfbf985a0b409cfd823ca7453 += 31;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after CONFIGURATION-CLASS-AFFECTION.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // IMPLEMENTATION-CONFIG-CLASSES
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Also 29 characters, so the counts match the slot above.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"IMPLEMENTATION-CONFIG-CLASSES";
            // 31 is one beyond the 30 units compared.
            s.__n25847212264bcb4a2fbc2383(31);

            // Same chunk layout as the CONFIGURATION-CLASS-AFFECTION test, with its own constants.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 73
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 21392441832439881uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 21955344541220933uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 20548034081390676uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 18859016718254159uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 20547973952700495uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 21392385995767879uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 19422129880760385uL
                        | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2u)) - 'S')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(30u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 30;

                // read the tag
                @this.m_IMPLEMENTATION_CONFIG_CLASSES = ECUC_LINKER_SYMBOL_DEFIMPLEMENTATION_CONFIG_CLASSES.fwj(s, out bool bFound);
                // Read by fwj on the class-specific implementation-config-classes wrapper.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(32);

                    // Closing check with every chunk one unit further on.
                    if 
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 21392441832439881uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 21955344541220933uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 20548034081390676uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 18859016718254159uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 20547973952700495uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 21392385995767879uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 19422129880760385uL
                            | (uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2u)) - 'S')
                        ) != 0uL
                    )
                    {
                        // Receives IMPLEMENTATION-CONFIG-CLASSES when the closing tag does not
                        // match.
                        s.__ne0e72642323c3b9944a1ee93(@"IMPLEMENTATION-CONFIG-CLASSES");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 31 = 2 + 29.
                    s.__nfbf985a0b409cfd823ca7453 += 31;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after IMPLEMENTATION-CONFIG-CLASSES.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // MULTIPLICITY-CONFIG-CLASSES
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 27 characters: 28 units for the opening and 29 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"MULTIPLICITY-CONFIG-CLASSES";
            // 29 is one beyond the 28 units compared.
            s.__n25847212264bcb4a2fbc2383(29);

            // Same 6×4 + 2 + 1 layout as the UPPER-MULTIPLICITY-INFINITE test.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 77
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23644224466780237uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 20547999722635337uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 25051633709285443uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 21955387490238509uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 12666678899441734uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 23362702244839491uL
                        | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 4522067u)
                        | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 27u) * 2u)) - 'S')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(28u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 28;

                // read the tag
                @this.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_LINKER_SYMBOL_DEFMULTIPLICITY_CONFIG_CLASSES.fwl(s, out bool bFound);
                // Read by fwl on the class-specific multiplicity-config-classes wrapper.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(30);

                    // The 32-bit and 16-bit reads move to offsets 26 and 28.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23644224466780237uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 20547999722635337uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 25051633709285443uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 21955387490238509uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 12666678899441734uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 23362702244839491uL
                            | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 4522067u)
                            | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 28u) * 2u)) - 'S')
                        ) != 0uL
                    )
                    {
                        // Receives MULTIPLICITY-CONFIG-CLASSES when the closing tag does not
                        // match.
                        s.__ne0e72642323c3b9944a1ee93(@"MULTIPLICITY-CONFIG-CLASSES");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 29 = 2 + 27.
                    s.__nfbf985a0b409cfd823ca7453 += 29;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after MULTIPLICITY-CONFIG-CLASSES.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // ORIGIN (STRING)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Six characters: 7 units for the opening and 8 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ORIGIN";
            // 8 is one beyond the 7 units compared.
            s.__n25847212264bcb4a2fbc2383(8);

            // One 64-bit read and a 32-bit read at offset 5 cover the six characters.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 79
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19985036884443215uL
                        | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 5111881u)
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(7u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 7;

                // read the tag
                @this.m_ORIGIN = STRING.aee(s, out bool bFound);
                // STRING.aee reads the text into m_ORIGIN.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(9);

                    // The closing check reads one 64-bit and one 32-bit chunk after the prefix.
                    if 
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19985036884443215uL
                            | (uint)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 5111881u)
                        ) != 0uL
                    )
                    {
                        // Receives ORIGIN when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"ORIGIN");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 8 = 2 + 6.
                    s.__nfbf985a0b409cfd823ca7453 += 8;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after ORIGIN.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // POST-BUILD-VARIANT-MULTIPLICITY (BOOLEAN)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 31 characters: 32 units for the opening and 33 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"POST-BUILD-VARIANT-MULTIPLICITY";
            // 33 is one beyond the 32 units compared.
            s.__n25847212264bcb4a2fbc2383(33);

            // 31 = 7×4 + 2 + 1; the first four 64-bit constants are shared with the
            // POST-BUILD-VARIANT-VALUE test in the next slot, so the later chunks tell the two
            // apart.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 80
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23644254531158096uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 20548038376423469uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 24207041275101260uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 18296187024179265uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 21673766485753934uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 20548034082111573uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 18859136977207376uL
                        | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2u)) - 5505097u)
                        | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 31u) * 2u)) - 'Y')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(32u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 32;

                // read the tag
                @this.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.nvw(s, out bool bFound);
                // BOOLEAN.nvw reads the flag; four more slots use the same reader.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(34);

                    // Ten reads in the closing check, the last two at offsets 30 and 32.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23644254531158096uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 20548038376423469uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 24207041275101260uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 18296187024179265uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 21673766485753934uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 20548034082111573uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 18859136977207376uL
                            | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2u)) - 5505097u)
                            | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 32u) * 2u)) - 'Y')
                        ) != 0uL
                    )
                    {
                        // Receives POST-BUILD-VARIANT-MULTIPLICITY when the closing tag does not
                        // match.
                        s.__ne0e72642323c3b9944a1ee93(@"POST-BUILD-VARIANT-MULTIPLICITY");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 33 = 2 + 31.
                    s.__nfbf985a0b409cfd823ca7453 += 33;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after POST-BUILD-VARIANT-MULTIPLICITY.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // POST-BUILD-VARIANT-VALUE (BOOLEAN)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 24 characters: 25 units for the opening and 26 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"POST-BUILD-VARIANT-VALUE";
            // 26 is one beyond the 25 units compared.
            s.__n25847212264bcb4a2fbc2383(26);

            // 24 = 6×4: six 64-bit reads with no narrower remainder.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 80
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23644254531158096uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 20548038376423469uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 24207041275101260uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 18296187024179265uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 24207041276149838uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 19422138470236225uL
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(25u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 25;

                // read the tag
                @this.m_POST_BUILD_VARIANT_VALUE = BOOLEAN.nvw(s, out bool bFound);
                // BOOLEAN.nvw again, stored in m_POST_BUILD_VARIANT_VALUE.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(27);

                    // Six 64-bit reads from offset 2 after the prefix.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23644254531158096uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 20548038376423469uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 24207041275101260uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 18296187024179265uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 24207041276149838uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 19422138470236225uL
                        ) != 0uL
                    )
                    {
                        // Receives POST-BUILD-VARIANT-VALUE when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"POST-BUILD-VARIANT-VALUE");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 26 = 2 + 24.
                    s.__nfbf985a0b409cfd823ca7453 += 26;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after POST-BUILD-VARIANT-VALUE.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // REQUIRES-INDEX (BOOLEAN)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 14 characters: 15 units for the opening and 16 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"REQUIRES-INDEX";
            // 16 is one beyond the 15 units compared.
            s.__n25847212264bcb4a2fbc2383(16);

            // 14 = 3×4 + 2: three 64-bit reads and a 32-bit read at offset 13.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 82
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23925720917278802uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 23362719425101897uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 19140633428557869uL
                        | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 5767237u)
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(15u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 15;

                // read the tag
                @this.m_REQUIRES_INDEX = BOOLEAN.nvw(s, out bool bFound);
                // BOOLEAN.nvw fills m_REQUIRES_INDEX.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(17);

                    // The 32-bit read moves to offset 14 in the closing check.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23925720917278802uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 23362719425101897uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 19140633428557869uL
                            | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 5767237u)
                        ) != 0uL
                    )
                    {
                        // Receives REQUIRES-INDEX when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"REQUIRES-INDEX");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 16 = 2 + 14.
                    s.__nfbf985a0b409cfd823ca7453 += 16;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after REQUIRES-INDEX.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // VALUE-CONFIG-CLASSES
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 20 characters: 21 units for the opening and 22 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"VALUE-CONFIG-CLASSES";
            // 22 is one beyond the 21 units compared.
            s.__n25847212264bcb4a2fbc2383(22);

            // 20 = 5×4: five 64-bit reads from offset 1 to 17.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 86
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23925699442180182uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 22236810925899845uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 19985036883656782uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 18296199908098093uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 23362719425167443uL
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(21u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 21;

                // read the tag
                @this.m_VALUE_CONFIG_CLASSES = ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES.fwn(s, out bool bFound);
                // Read by fwn on the class-specific value-config-classes wrapper.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(23);

                    // Five 64-bit reads from offset 2.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23925699442180182uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 22236810925899845uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 19985036883656782uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 18296199908098093uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 23362719425167443uL
                        ) != 0uL
                    )
                    {
                        // Receives VALUE-CONFIG-CLASSES when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"VALUE-CONFIG-CLASSES");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 22 = 2 + 20.
                    s.__nfbf985a0b409cfd823ca7453 += 22;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after VALUE-CONFIG-CLASSES.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // DERIVATION (ECUC-DERIVATION-SPECIFICATION)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Ten characters: 11 units for the opening and 12 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"DERIVATION";
            // 12 is one beyond the 11 units compared.
            s.__n25847212264bcb4a2fbc2383(12);

            // Two 64-bit reads and a 32-bit read at offset 9.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 68
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 20548025491718212uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 20548034081390678uL
                        | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 5111887u)
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(11u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 11;

                // read the tag
                @this.m_DERIVATION = ECUC_DERIVATION_SPECIFICATION.fsg(s, out bool bFound);
                // ECUC_DERIVATION_SPECIFICATION.fsg reads the content into m_DERIVATION.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(13);

                    // Same three constants, read one unit further on.
                    if 
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 20548025491718212uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 20548034081390678uL
                            | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 5111887u)
                        ) != 0uL
                    )
                    {
                        // Receives DERIVATION when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"DERIVATION");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 12 = 2 + 10.
                    s.__nfbf985a0b409cfd823ca7453 += 12;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after DERIVATION.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // SYMBOLIC-NAME-VALUE (BOOLEAN)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 19 characters: 20 units for the opening and 21 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"SYMBOLIC-NAME-VALUE";
            // 21 is one beyond the 20 units compared.
            s.__n25847212264bcb4a2fbc2383(21);

            // 19 = 4×4 + 2 + 1: four 64-bit reads, a 32-bit read at offset 17 and a 16-bit read at
            // offset 19.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 83
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 18577679181217875uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18859136977207375uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 21673852384706605uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 18296242856329285uL
                        | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 5570636u)
                        | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2u)) - 'E')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(20u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 20;

                // read the tag
                @this.m_SYMBOLIC_NAME_VALUE = BOOLEAN.nvw(s, out bool bFound);
                // BOOLEAN.nvw fills m_SYMBOLIC_NAME_VALUE.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(22);

                    // The last two reads move to offsets 18 and 20.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 18577679181217875uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18859136977207375uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 21673852384706605uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 18296242856329285uL
                            | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 5570636u)
                            | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2u)) - 'E')
                        ) != 0uL
                    )
                    {
                        // Receives SYMBOLIC-NAME-VALUE when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"SYMBOLIC-NAME-VALUE");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 21 = 2 + 19.
                    s.__nfbf985a0b409cfd823ca7453 += 21;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after SYMBOLIC-NAME-VALUE.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // WITH-AUTO (BOOLEAN)
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // Nine characters: 10 units for the opening and 11 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"WITH-AUTO";
            // 11 is one beyond the 10 units compared.
            s.__n25847212264bcb4a2fbc2383(11);

            // Two 64-bit reads and a 16-bit read at offset 9.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 87
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 20266559105204311uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 23644263120175149uL
                        | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 'O')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(10u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 10;

                // read the tag
                @this.m_WITH_AUTO = BOOLEAN.nvw(s, out bool bFound);
                // BOOLEAN.nvw fills m_WITH_AUTO, the last of the five BOOLEAN children.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(12);

                    // The 16-bit read moves to offset 10 in the closing check.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 20266559105204311uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 23644263120175149uL
                            | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 'O')
                        ) != 0uL
                    )
                    {
                        // Receives WITH-AUTO when the closing tag does not match.
                        s.__ne0e72642323c3b9944a1ee93(@"WITH-AUTO");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 11 = 2 + 9.
                    s.__nfbf985a0b409cfd823ca7453 += 11;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Restores the depth after WITH-AUTO.
            s.__n422bc3492ff34cb974613531 -= 1;
            //
            // element
            // ECUC-LINKER-SYMBOL-DEF-VARIANTS
            s.__n5e747b5623309ecb8547ce49();

            // Set the tag name
            s.__n422bc3492ff34cb974613531 += 1;
            // 31 characters: 32 units for the opening and 33 for the closing.
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ECUC-LINKER-SYMBOL-DEF-VARIANTS";
            // 33 is one beyond the 32 units compared.
            s.__n25847212264bcb4a2fbc2383(33);

            // 31 = 7×4 + 2 + 1; the first 64-bit constant is shared with the two other ECUC- tags
            // in this method, so the later chunks decide.
            if
            (
                *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60
                &&
                (
                    *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 69
                    &&
                    (
                        *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 18859188516225093uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 21955361721024557uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 12666726143819851uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 18577679181217875uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 19140491694833743uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 24207041275232325uL
                        | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 18296187024179265uL
                        | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2u)) - 5505102u)
                        | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 31u) * 2u)) - 'S')
                    ) == 0uL
                )
                && s.__nc8d19c0233e2ff22d8e08c18(32u)
            )
            {
                // consume the tag start
                s.__nfbf985a0b409cfd823ca7453 += 32;

                // read the tag
                @this.m_ECUC_LINKER_SYMBOL_DEF_VARIANTS = ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS.fwp(s, out bool bFound);
                // Read by fwp on the class-specific variants wrapper.
                if (bFound)
                {
                    s.__n25847212264bcb4a2fbc2383(34);

                    // Ten reads in the closing check, the last two at offsets 30 and 32.
                    if
                    (
                        (
                            *(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 18859188516225093uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 21955361721024557uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 12666726143819851uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 18577679181217875uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 19140491694833743uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 24207041275232325uL
                            | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 18296187024179265uL
                            | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2u)) - 5505102u)
                            | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 32u) * 2u)) - 'S')
                        ) != 0uL
                    )
                    {
                        // Receives ECUC-LINKER-SYMBOL-DEF-VARIANTS when the closing tag does not
                        // match.
                        s.__ne0e72642323c3b9944a1ee93(@"ECUC-LINKER-SYMBOL-DEF-VARIANTS");
                    } // did not find end tag, we must have missed a tag ?bad mannered XML?
                    // 33 = 2 + 31.
                    s.__nfbf985a0b409cfd823ca7453 += 33;

                    // consume '>'
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    } // if end tag terminate
                    else s.__nf4a8642634f5dd9ed1159f35();
                } // if the element needs an end tag
            } // if new XML tag is allowed
            // Final pop: the depth is back at its value before the first child slot.
            s.__n422bc3492ff34cb974613531 -= 1;
            // Whitespace after the last child is skipped, so the caller's closing-tag check starts
            // on the next markup.
            s.__n5e747b5623309ecb8547ce49();
         } // needs termination
         else
         {
            // Scan whitespace to end of element
            s.__n5e747b5623309ecb8547ce49();
         }
        // Returns the instance in all non-throwing paths; every child not found at its slot is
        // still null.
        return @this;
    } // fwq
}
