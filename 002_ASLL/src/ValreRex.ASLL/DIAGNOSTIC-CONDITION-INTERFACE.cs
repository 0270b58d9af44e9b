/*
 * Reads and writes one XML element that has three optional attributes, S, T and UUID, and a fixed
 * sequence of child elements. ToXml and WriteElement write the start tag and its attributes, then
 * each non-null child in a set order, then the end tag. FromXml opens a scanner over a string and
 * passes it to drm. drm reads the attributes in any order, then looks for each child exactly once,
 * in the same order the writer uses. Each child is parsed by that child type's own parser. Parsing
 * and writing use the same fields, so a value drm reads is written back under the same tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONDITION_INTERFACE;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;



namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the children that are specific to this element. The S, T, UUID and other shared
	/// members it reads and writes are not declared here. A null member means the element was
	/// absent: it is skipped on write and left null on read.
	/// </summary>
	public class DIAGNOSTIC_CONDITION_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// Each field below is null until a setter or drm assigns it. WriteElement uses null to
		/// mean "do not emit this child".
		/// </summary>
		protected DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT            m_VARIATION_POINT;
		protected DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		/// <summary>
		/// BOOLEAN is a reference type here, so the element can be absent (null) as well as true or
		/// false.
		/// </summary>
		protected BOOLEAN           m_IS_SERVICE;
		protected DIAGNOSTIC_CONDITION_INTERFACENAMESPACES m_NAMESPACES;
		/// <summary>
		/// This is the last child in both the write and the read sequence.
		/// </summary>
		protected SERVICE_PROVIDER_ENUM   m_SERVICE_KIND;

		public DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}

		public BOOLEAN IS_SERVICE
		{
			get { return m_IS_SERVICE; }
			set { m_IS_SERVICE = value; }
		}

		public DIAGNOSTIC_CONDITION_INTERFACENAMESPACES NAMESPACES
		{
            get { return m_NAMESPACES; }
			set { m_NAMESPACES = value; }
		}

		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get { return m_SERVICE_KIND; }
			set { m_SERVICE_KIND = value; }
		}

		/// <summary>
		/// Writes the full element and then a line break after its end tag. RuntimeCheck.Verify is
		/// called before anything is appended.
		/// </summary>
		public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
            // WriteElement appends no line break after the end tag. The pair appended next exists
            // only on this public path.
            WriteElement(sbXml, sTag, sType);
             sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Emits the start tag with its attributes, then every non-null child through that child's
		/// own ToXml, then the end tag. sTag is the element name to write. sType is the type the
		/// surrounding context expects.
		/// </summary>
		internal unsafe void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
            // Estimates the buffer room needed for the start tag. It adds fixed amounts plus eight
            // units per character of each attribute value that is present. Example: a 30-character
            // sTag, S and T null, and a 36-character UUID give 5+30+5+5+8+288+30+12 = 383.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 30 + 12;
			sbXml.Reserve((uint) iLen);
			sbXml.Append('<'); sbXml.Append(sTag);
			// When the expected type differs from this element's type, an xsi:type attribute is
			// added. A reader can then recover the concrete type from an element written under a
			// differently typed slot.
			if (sType != "DIAGNOSTIC-CONDITION-INTERFACE")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONDITION-INTERFACE\"");
			}
			// Each attribute is written only when it is non-null, and its value goes through
			// AppendEscaped. S, T and UUID are written in that fixed order, but drm accepts them
			// in any order.
			if (m_S != null)
			{
				sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"');
			}
			// Closes the start tag and starts a new line before the children.
			sbXml.Append('>', '\r', '\n');
            // The children follow the exact order that drm tests for them, so moving a line here
            // needs the same move in drm. SHORT-NAME is skipped when null, but drm throws
            // MissingElement without it, so a null short name writes output that FromXml rejects.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// Some children are called without a type name. Those calls use a two-argument ToXml,
			// so no type check applies to them.
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// BLUEPRINT-POLICYS and NAMESPACES are collection-style children. Like
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS, they take only a tag name.
			if (m_BLUEPRINT_POLICYS != null) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			if (m_SHORT_NAME_PATTERN != null) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			if (m_IS_SERVICE != null) m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            if (m_NAMESPACES != null) m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
			if (m_SERVICE_KIND != null) m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
			// Closes the element with the same tag name that opened it.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a complete string whose root is expected to be this element, and returns a new
		/// populated instance.
		/// </summary>
		public static unsafe DIAGNOSTIC_CONDITION_INTERFACE FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The scanner is created for this element's root name. Because drm begins by scanning
			// attributes, the scanner must leave the cursor just after the root element name. The
			// using block disposes the scanner even when parsing throws.
			using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-CONDITION-INTERFACE", false))
			{
                bool bScanEndTag;
				// bScanEndTag is discarded here, so this method does not match the root's end tag.
				return drm(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Parses attributes and children from a scanner positioned inside this element's start
		/// tag. It returns through bScanEndTag whether the caller must still consume this element's
		/// end tag, as this method does for each of its own children.
		/// </summary>
		internal static unsafe DIAGNOSTIC_CONDITION_INTERFACE drm(XmlScanner s, out bool bScanEndTag)
		{
			// Starts as an empty instance. Each attribute or child assigns its field only when
			// found.
			DIAGNOSTIC_CONDITION_INTERFACE mi = new DIAGNOSTIC_CONDITION_INTERFACE();

            // These flags make a second occurrence of the same attribute an error instead of a
            // silent overwrite.
            bool bHasS = false, bHasT = false, bHasUuid = false;
            for (; ; )
            {

                // Reserve(5) guarantees five buffered units, which is the widest attribute test
                // (UUID reads units 0 to 4). The shorter S and T tests read two units.
                // CurrentAttribute is set to each candidate name before its test.
                s.SkipWhitespace(); s.Reserve(5);
                s.CurrentAttribute = "S";
                // The buffer is addressed in two-byte units, so Position*2 is a byte offset. A
                // uint read compares two units at once against one packed constant.
                if (*(uint*)(s.Buffer + (nint)(s.Position*2)) == 3997779 
                    )
                {
                    // Skips the attribute name plus the unit after it. ReadAttributeValue then
                    // starts at the value.
                    s.Position += 2;
                    // The duplicate check runs after the cursor has moved, so the reported
                    // location is just past the repeated name.
                    if (bHasS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    mi.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)(s.Buffer + (nint)(s.Position*2)) == 3997780 
                    )
                {
                    s.Position += 2;
                    if (bHasT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    mi.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // A single-unit check rejects most positions cheaply. Then a four-unit long at
                // offset 0 and one more unit at offset 4 are compared by subtraction. The
                // differences are ORed so that one zero test means all five units match.
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 85 && (
                    *(long*)(s.Buffer + (nint)(s.Position*2)) - 19140611954507861L | 
                    (*(ushort*)(s.Buffer + (nint)((s.Position + 4)*2)) - 61))
                    == 0)
                {
                    // Steps over the five matched units before the value is read.
                    s.Position += 5;
                    if (bHasUuid) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                    mi.m_UUID = s.ReadAttributeValue();
                    bHasUuid = true;
                    continue;
                }
                // The loop ends at either of two start-tag endings. One is a single unit. The
                // other is a two-unit sequence that drm later hands to CloseStartTag.
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) 
                    == 62 || 
                    *(ushort*)(s.Buffer + (nint)(s.Position*2)) 
                    == 47 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) 
                    == 62 
                    ) break;
                // Any attribute other than S, T or UUID is skipped without error, and scanning
                // continues with the next one.
                s.SkipAttribute();
            }
            // Cleared after the loop so that later errors are not tied to the last candidate
            // attribute name.
            s.CurrentAttribute = null;
            // If the start tag ends with the single-unit form, the cursor steps over it and
            // children are expected. Otherwise CloseStartTag decides whether anything follows, and
            // a false result leaves every child field null.
            bScanEndTag = true;
            if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62)
            {
                s.Position++;
            }
            else bScanEndTag = s.CloseStartTag();
            // Children are tested in a fixed order, each at most once. A child that is out of
            // place is not matched at its own slot. SHORT-NAME is required, and every later child
            // is optional.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth goes up and ElementPath[Depth] names the child being looked for. Errors
                // raised inside the child parser therefore see the child in the path. Depth is
                // restored after each slot.
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                // Twelve units are buffered: the test reads units 0 to 10, and IsNameEnd inspects
                // unit 11.
                s.Reserve(12);
                // After a one-unit fast reject at offsets 0 and 1, the name is compared in windows
                // (longs at +1 and +5, a uint at +9). The subtraction differences are ORed and
                // tested once. The first two windows are the same as those of SHORT-NAME-FRAGMENTS
                // and SHORT-NAME-PATTERN, and the unit after the match is also checked through
                // IsNameEnd(11).
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 83 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 23081287397408851L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 18296208496590932L
                    | *(uint*)(s.Buffer + (nint)((s.Position+9)*2)) - 4522061) == 0
                    && s.IsNameEnd(11))
                {
                    // Moves past the eleven matched units, so the child parser starts at the
                    // child's attributes.
                    s.Position += 11;
                    bool bEndTag;
                    // The child parser works on the same scanner and cursor. It reports through
                    // bEndTag whether this method must consume the child's end tag.
                    mi.m_SHORT_NAME = IDENTIFIER.aed(s, out bEndTag);
                    // When bEndTag is false, the cursor is left where the child parser put it, and
                    // no end tag is matched.
                    if (bEndTag)
                    {
                        // Thirteen units are buffered: a two-unit prefix, the name windows shifted
                        // one unit further than in the start test, and the unit after the twelve
                        // skipped.
                        s.Reserve(13);
                        // Uses the same constants as the start test, offset by +1, behind a packed
                        // two-unit prefix check. Any mismatch throws through ThrowEndTagMismatch
                        // with the expected name.
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 23081287397408851L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 18296208496590932L
                            | *(uint*)(s.Buffer + (nint)((s.Position+10)*2)) - 4522061) != 0)
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        // Skips the whole end-tag prefix and name. If the next unit is not the
                        // single-unit tag end, SkipToTagEnd moves past whatever lies before it.
                        s.Position += 12;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                else throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
                // Restores the depth raised for SHORT-NAME before moving on to the next slot.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                // From here on, each slot has the same shape as SHORT-NAME, but with no else
                // branch. A missing child leaves its field null, and scanning continues at the
                // same cursor.
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // The name test reads units 0 to 20 and IsNameEnd inspects unit 21, hence 22.
                s.Reserve(22);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 83 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 23081287397408851L
                    | *(long*) (s.Buffer + (nint)((s.Position+5)*2)) - 18296208496590932L 
                    | *(long*) (s.Buffer + (nint) ((s.Position+9)*2)) - 19703441647796301L 
                    | *(long*) (s.Buffer + (nint) ((s.Position+13)*2)) - 21673878153658450L 
                    | *(long*) (s.Buffer + (nint) ((s.Position+17)*2)) - 23362783849349189L) == 0
                    && s.IsNameEnd(21))
                {
                    s.Position += 21;
                    bool bEndTag;
                    // The returned object owns the parsed fragments. Its tag is written again by
                    // WriteElement without a type name.
                    mi.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CONDITION_INTERFACESHORT_NAME_FRAGMENTS.drh(s, out bEndTag);
                    if (bEndTag)
                    {
                        // This is one more unit than the 22 skipped below, so the unit after the
                        // end-tag name is available for the tag-end check.
                        s.Reserve(23);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 23081287397408851L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2))- 18296208496590932L
                            |*(long*) (s.Buffer + (nint) ((s.Position+10)*2)) - 19703441647796301L
                            | *(long*)(s.Buffer + (nint)((s.Position+14)*2))- 21673878153658450L
                            | *(long*) (s.Buffer + (nint) ((s.Position+18)*2)) - 23362783849349189L) != 0)
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        s.Position += 22;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                // Each slot's Depth++ is matched by this Depth-- whether or not the child was
                // present.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "LONG-NAME";
                // This name test ends with a single-unit window at +9, and IsNameEnd inspects unit
                // 10.
                s.Reserve(11);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 76 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 19985058359083084L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 21673852384706605L 
                    | (*(ushort*)(s.Buffer + (nint)((s.Position+9)*2)) - 69)) == 0
                    && s.IsNameEnd(10))
                {
                    s.Position += 10;
                    bool bEndTag;
                    // The parsed value fills the LONG-NAME slot that WriteElement emits right
                    // after SHORT-NAME-FRAGMENTS.
                    mi.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(12);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 19985058359083084L 
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 21673852384706605L 
                            | (*(ushort*)(s.Buffer + (nint)((s.Position+10)*2)) - 69)) != 0)
                            s.ThrowEndTagMismatch("LONG-NAME");
                        s.Position += 11;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "DESC";
                // This is the shortest child test. One long covers units 1 to 4, and IsNameEnd
                // inspects unit 5, so six units are buffered.
                s.Reserve(6);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 68 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 18859179926421572L
                    ) == 0
                    && s.IsNameEnd(5))
                {
                    s.Position += 5;
                    bool bEndTag;
                    // The DESC child is parsed by the paragraph type that WriteElement also uses
                    // when writing it.
                    mi.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bEndTag);
                    if (bEndTag)
                    {
                        // Seven units are buffered: the two-unit prefix, one four-unit window, and
                        // the unit after the six skipped.
                        s.Reserve(7);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*) (s.Buffer + (nint)((s.Position+2)*2)) - 18859179926421572L 
                            ) != 0)
                            s.ThrowEndTagMismatch("DESC");
                        s.Position += 6;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "CATEGORY";
                // Two long windows at +1 and +5 cover the name, and IsNameEnd inspects unit 9, so
                // ten units are buffered.
                s.Reserve(10);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 67 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 19422134174548035L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 25051625119744071L 
                    ) == 0
                    && s.IsNameEnd(9))
                {
                    s.Position += 9;
                    bool bEndTag;
                    // The category is read through the string type that WriteElement names as its
                    // type.
                    mi.m_CATEGORY = CATEGORY_STRING.afb(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(11);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 19422134174548035L
                            | *(long*) (s.Buffer + (nint)((s.Position+6)*2)) - 25051625119744071L 
                            ) != 0)
                            s.ThrowEndTagMismatch("CATEGORY");
                        s.Position += 10;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                // Long windows at +1 and +5 and a uint at +9 cover units 1 to 10. IsNameEnd looks
                // at unit 11.
                s.Reserve(12);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 65 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 20548004016816193L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 18296165546917966L 
                    | (*(uint*)(s.Buffer + (nint)((s.Position+9)*2)) - 4259924)) == 0
                    && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    bool bEndTag;
                    // ADMIN-DATA uses its own parser, and the result is stored unchanged for the
                    // writer.
                    mi.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(13);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*) (s.Buffer + (nint)((s.Position+2)*2)) - 20548004016816193L 
                            |*(long*) (s.Buffer + (nint)((s.Position+6)*2)) - 18296165546917966L 
                            | (*(uint*)(s.Buffer + (nint)((s.Position+10)*2)) - 4259924)) != 0)
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        s.Position += 12;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "INTRODUCTION";
                // Three long windows cover units 1 to 12, and IsNameEnd inspects unit 13, so 14
                // units are buffered.
                s.Reserve(14);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 73 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 23081308872638537L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 18859188516290639L 
                    | *(long*)(s.Buffer + (nint)((s.Position+9)*2)) - 21955387490631764L 
                    ) == 0
                    && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    bool bEndTag;
                    // The introduction is parsed as a documentation block, which matches the type
                    // name WriteElement passes for it.
                    mi.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(15);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 23081308872638537L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 18859188516290639L
                            | *(long*)(s.Buffer + (nint)((s.Position+10)*2)) - 21955387490631764L 
                            ) != 0)
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        s.Position += 14;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                // The name test mixes long, uint and ushort windows to cover exactly units 1 to
                // 11, with IsNameEnd at unit 12.
                s.Reserve(13);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 65 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 22236858172702785L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 20548034081390676L
                    | (*(uint*)(s.Buffer + (nint)((s.Position+9)*2)) - 5111887)
                    | (*(ushort*)(s.Buffer + (nint)((s.Position+11)*2)) - 83)) == 0
                    && s.IsNameEnd(12))
                {
                    s.Position += 12;
                    bool bEndTag;
                    // ANNOTATIONS is written without a type name, like the other collection-style
                    // children.
                    mi.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(14);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 22236858172702785L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 20548034081390676L
                            | (*(uint*)(s.Buffer + (nint)((s.Position+10)*2)) - 5111887)
                            | (*(ushort*)(s.Buffer + (nint)((s.Position+12)*2)) - 83)) != 0)
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        s.Position += 13;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "VARIATION-POINT";
                // Seventeen units are buffered: units 0 to 15 for the name test and unit 16 for
                // IsNameEnd.
                s.Reserve(17);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 86 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 20548025491456086L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 22236836698259521L
                    | *(long*)(s.Buffer + (nint)((s.Position+9)*2)) - 22236866760474702L
                    | (*(uint*)(s.Buffer + (nint)((s.Position+13)*2)) - 5111881)
                    | (*(ushort*)(s.Buffer + (nint)((s.Position+15)*2)) - 84)) == 0
                    && s.IsNameEnd(16))
                {
                    s.Position += 16;
                    bool bEndTag;
                    // VARIATION_POINT is both the field type and the property name. This call goes
                    // to the type's parser.
                    mi.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(18);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 20548025491456086L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 22236836698259521L
                            |*(long*) (s.Buffer + (nint)((s.Position+10)*2)) - 22236866760474702L
                            | (*(uint*)(s.Buffer + (nint)((s.Position+14)*2)) - 5111881)
                            | (*(ushort*)(s.Buffer + (nint)((s.Position+16)*2)) - 84)) != 0)
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        s.Position += 17;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "BLUEPRINT-POLICYS";
                // Nineteen units are buffered for the widest read and IsNameEnd at unit 18. The
                // end-tag test below needs twenty.
                s.Reserve(19);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 66 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 19422138470236226L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 21955361721417808L
                    | *(long*)(s.Buffer + (nint)((s.Position+9)*2)) - 22236866760474708L
                    | *(long*)(s.Buffer + (nint)((s.Position+13)*2)) - 25051560694841420L 
                    | (*(ushort*)(s.Buffer + (nint)((s.Position+17)*2)) - 83)) == 0
                    && s.IsNameEnd(18))
                {
                    s.Position += 18;
                    bool bEndTag;
                    // Parsed by the type that WriteElement writes back under BLUEPRINT-POLICYS.
                    mi.m_BLUEPRINT_POLICYS = DIAGNOSTIC_CONDITION_INTERFACEBLUEPRINT_POLICYS.drj(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(20);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 19422138470236226L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 21955361721417808L
                            | *(long*)(s.Buffer + (nint)((s.Position+10)*2)) - 22236866760474708L
                            | *(long*)(s.Buffer + (nint)((s.Position+14)*2)) - 25051560694841420L 
                            | (*(ushort*)(s.Buffer + (nint)((s.Position+18)*2)) - 83)) != 0)
                            s.ThrowEndTagMismatch("BLUEPRINT-POLICYS");
                        s.Position += 19;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-PATTERN";
                s.Reserve(20);
                // Shares its first two name windows with the SHORT-NAME test. The windows at +9
                // onward and IsNameEnd(19) separate the two.
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 83 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 23081287397408851L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 18296208496590932L
                    | *(long*)(s.Buffer + (nint)((s.Position+9)*2)) - 22518191414902861L
                    | *(long*)(s.Buffer + (nint)((s.Position+13)*2)) - 19422134175793217L 
                    | (*(uint*)(s.Buffer + (nint)((s.Position+17)*2)) - 5111890)) == 0
                    && s.IsNameEnd(19))
                {
                    s.Position += 19;
                    bool bEndTag;
                    // The pattern is read as a plain string element.
                    mi.m_SHORT_NAME_PATTERN = STRING.aee(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(21);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 23081287397408851L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 18296208496590932L
                            | *(long*)(s.Buffer + (nint)((s.Position+10)*2)) - 22518191414902861L
                            | *(long*)(s.Buffer + (nint)((s.Position+14)*2)) - 19422134175793217L 
                            | (*(uint*)(s.Buffer + (nint)((s.Position+18)*2)) - 5111890)) != 0)
                            s.ThrowEndTagMismatch("SHORT-NAME-PATTERN");
                        s.Position += 20;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "IS-SERVICE";
                s.Reserve(12);
                // IsNameEnd at unit 11 follows windows covering units 1 to 10.
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 73 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 23362616345952329L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 20548042672439365L 
                    | (*(uint*)(s.Buffer + (nint)((s.Position+9)*2)) - 4522051)) == 0
                    && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    bool bEndTag;
                    // An absent IS-SERVICE leaves m_IS_SERVICE null, and WriteElement then omits
                    // the element.
                    mi.m_IS_SERVICE = BOOLEAN.nvw(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(13);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 23362616345952329L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 20548042672439365L 
                            | (*(uint*)(s.Buffer + (nint)((s.Position+10)*2)) - 4522051)) != 0)
                            s.ThrowEndTagMismatch("IS-SERVICE");
                        s.Position += 12;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "NAMESPACES";
                s.Reserve(12);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 78 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 19422104109776974L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 18859102617731155L 
                    | (*(uint*)(s.Buffer + (nint)((s.Position+9)*2)) - 5439557)) == 0
                    && s.IsNameEnd(11))
                {
                    s.Position += 11;
                    bool bEndTag;
                    // NAMESPACES is another collection-style child and is parsed by its own type.
                    mi.m_NAMESPACES = DIAGNOSTIC_CONDITION_INTERFACENAMESPACES.drl(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(13);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 19422104109776974L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 18859102617731155L 
                            | (*(uint*)(s.Buffer + (nint)((s.Position+10)*2)) - 5439557)) != 0)
                            s.ThrowEndTagMismatch("NAMESPACES");
                        s.Position += 12;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SERVICE-KIND";
                // Three long windows cover units 1 to 12, and IsNameEnd inspects unit 13, hence
                // 14.
                s.Reserve(14);
                if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 60 && *(ushort*)(s.Buffer + (nint)((s.Position+1)*2)) == 83 && (
                    *(long*)(s.Buffer + (nint)((s.Position+1)*2)) - 24207200188956755L
                    | *(long*)(s.Buffer + (nint)((s.Position+5)*2)) - 12666670309113929L
                    | *(long*)(s.Buffer + (nint)((s.Position+9)*2)) - 19140633428557899L 
                    ) == 0
                    && s.IsNameEnd(13))
                {
                    s.Position += 13;
                    bool bEndTag;
                    // Reads the last child in the sequence.
                    mi.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.oev(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.Reserve(15);
                        if ((*(uint*)(s.Buffer + (nint)(s.Position*2)) - 3080252
                            | *(long*)(s.Buffer + (nint)((s.Position+2)*2)) - 24207200188956755L
                            | *(long*)(s.Buffer + (nint)((s.Position+6)*2)) - 12666670309113929L
                            | *(long*)(s.Buffer + (nint)((s.Position+10)*2)) - 19140633428557899L 
                            ) != 0)
                            s.ThrowEndTagMismatch("SERVICE-KIND");
                        s.Position += 14;
                        if (*(ushort*)(s.Buffer + (nint)(s.Position*2)) == 62) s.Position++;
                        else s.SkipToTagEnd();
                    }
                }
                // Restores the depth after the final slot, so Depth is back to its value on entry.
                s.Depth--;
                // Leaves the cursor at the next non-whitespace unit. The caller sees this
                // element's end tag or any unmatched content there.
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            // The instance is returned whether or not children were present. Every optional child
            // that was absent stays null.
            return mi;
        }
	}
}
