/*
 * Writes an ASYNCHRONOUS-SERVER-CALL-POINT XML element and reads one back into a new object. ToXml
 * runs a toolbox check and then __ToXml, which writes the start tag with the optional S, T and
 * UUID attributes. It then has each non-null child object write itself, in a fixed order, and
 * closes the tag. FromXml wraps the text in a scanner and hands it to Scan, which reads the
 * attributes and then tries the same child elements in the same order. Every Scan call shares the
 * scanner's buffer position, its element path stack and its current-item slot, so each step must
 * leave them consistent.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASYNCHRONOUS_SERVER_CALL_POINT;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ASYNCHRONOUS_SERVER_CALL_POINT : ARIdentifiable
  {
    /// <summary>
    /// Child values that belong to this element type alone; the identifiable parts written and read
    /// alongside them (m_S, m_T, m_UUID, m_SHORT_NAME and so on) are not declared here. Every field
    /// may be null, and a null field is left out of the XML entirely.
    /// </summary>
    protected ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected RTE_API_RETURN_VALUE_PROVISION_ENUM m_RETURN_VALUE_PROVISION;
    protected R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF m_OPERATION_IREF;
    protected TIME_VALUE m_TIMEOUT;
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// Plain get/set wrappers over the protected fields, with no validation, so callers can assign
    /// null to drop a child from the output.
    /// </summary>
    public ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public RTE_API_RETURN_VALUE_PROVISION_ENUM RETURN_VALUE_PROVISION { get { return m_RETURN_VALUE_PROVISION; } set { m_RETURN_VALUE_PROVISION = value; } }
    public R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF OPERATION_IREF { get { return m_OPERATION_IREF; } set { m_OPERATION_IREF = value; } }
    public TIME_VALUE TIMEOUT { get { return m_TIMEOUT; } set { m_TIMEOUT = value; } }
    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
    /// <summary>
    /// Public entry point for writing. It differs from __ToXml by running the toolbox require call
    /// first and by ending the element with a CR LF pair, so consecutive top-level elements land on
    /// separate lines.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Runs before anything is written. Only the public entry points FromXml and ToXml make this
      // call; the internal __ToXml and Scan do not.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      __ToXml(sbXml, sTag, sType);
      // The line break comes after the end tag that __ToXml writes. It is not written for nested
      // use through __ToXml.
      sbXml.Write('\r', '\n');
    }
    /// <summary>
    /// Writes the element without a trailing newline. sTag is the element name to use and sType is
    /// the type name the caller expects, and the two may differ. sTag must not be null, because its
    /// Length is read for the capacity estimate.
    /// </summary>
    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimated character count for the start tag, which lets the writer grow once instead of
      // repeatedly. Each present attribute value adds eight times its length to allow for
      // escaping. Example: sTag "ASYNCHRONOUS-SERVER-CALL-POINT" (30 chars) with S, T and UUID all
      // null gives 5+30+5+5+8+30+12 = 95. Children are not counted here; each one sizes its own
      // output.
      int __iCount = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_UUID != null ? (m_UUID.Length * 8) : 0) + 30 + 12;
      // The cast to uint assumes the sum stays positive. This holds unless attribute lengths are
      // large enough to overflow int.
      sbXml.AddCapacity((uint)__iCount);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // When the caller's expected type name differs from this element's own type, an xsi:type
      // attribute records the concrete type. That way a reader expecting a more general type can
      // still tell which one was written.
      if (sType != "ASYNCHRONOUS-SERVER-CALL-POINT")
        sbXml.Write(" xsi:type=\"ASYNCHRONOUS-SERVER-CALL-POINT\"");
      // Attribute values pass through Escape, so quotes and markup characters inside them cannot
      // break out of the quoted value. A null attribute is omitted rather than written as empty.
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.Escape(m_S);
        sbXml.Write('"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.Escape(m_T);
        sbXml.Write('"');
      }
      if (m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.Escape(m_UUID);
        sbXml.Write('"');
      }
      // Closes the start tag and starts a new line. Children follow, and each one writes its own
      // trailing line break.
      sbXml.Write('>', '\r', '\n');
      // The children are emitted in this exact order. Scan tries them in the same order and only
      // once each, so moving a block here without moving its counterpart in Scan would leave that
      // element unread on the way back in.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with only a tag and no type name, unlike
      // the other children.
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
      // The element and type names passed here are the same pairs that Scan matches and passes to
      // Invalid when it reads the element back.
      if (m_RETURN_VALUE_PROVISION != null)
      {
        m_RETURN_VALUE_PROVISION.ToXml(sbXml, "RETURN-VALUE-PROVISION", "RTE-API-RETURN-VALUE-PROVISION-ENUM");
      }
      if (m_OPERATION_IREF != null)
      {
        m_OPERATION_IREF.ToXml(sbXml, "OPERATION-IREF", "R-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF");
      }
      if (m_TIMEOUT != null)
      {
        m_TIMEOUT.ToXml(sbXml, "TIMEOUT", "TIME-VALUE");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      // Writes the matching end tag for sTag, so nested calls with a custom tag name stay
      // balanced.
      sbXml.WriteEndTag(sTag);
    }
    /// <summary>
    /// Parses a whole XML string whose root is expected to be an ASYNCHRONOUS-SERVER-CALL-POINT
    /// element. The end-tag flag from Scan is discarded because nothing follows the root.
    /// </summary>
    public static ASYNCHRONOUS_SERVER_CALL_POINT FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The using block disposes the scanner even when Scan throws an XmlScanException for a
      // duplicate attribute or a missing SHORT-NAME.
      using (XmlScanner __scanner = new XmlScanner(
      sXml, "ASYNCHRONOUS-SERVER-CALL-POINT", false))
      {
        return Scan(__scanner, out _);
      }
    }
    /// <summary>
    /// Reads one element after its tag name has already been consumed, starting at the attributes.
    /// The buffer holds 2-byte characters, so the byte address of character i is bufferPointer + (i
    /// &lt;&lt; 1); for example, index 7 is byte offset 14. Comparisons read several characters at
    /// once as ushort, uint or long. bScanEndTag tells the caller whether the element had content
    /// and a closing tag to check.
    /// </summary>
    internal static unsafe ASYNCHRONOUS_SERVER_CALL_POINT Scan(XmlScanner __scanner, out bool bScanEndTag)
    {
      // A fresh object is returned even when every optional part is absent. Its fields stay null
      // unless a matching attribute or child is found.
      ASYNCHRONOUS_SERVER_CALL_POINT __scannee = new ASYNCHRONOUS_SERVER_CALL_POINT();
      // One flag per attribute, so a second occurrence of the same attribute is rejected rather
      // than silently overwriting the first.
      bool bScanS = false;
      bool bScanT = false;
      bool bScanUUID = false;
      // Attribute loop. Each pass either consumes one attribute, skips an unknown one, or stops at
      // the end of the start tag.
      while (true)
      {
        __scanner.SkipWhitespace();
        // Requests 5 characters, which is the widest span the tests below read: four characters as
        // a long plus one more at index + 4.
        __scanner.Expect(5);
        __scanner.item = "S";
        // Reads two characters as one uint, so the name and the '=' are matched together. A name
        // that merely starts with S, such as a longer attribute, does not match here because its
        // second character is not '='.
        if (*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*S=*/0x3d0053)
        {
          // Skips the two matched characters, which leaves the scanner positioned at the quoted
          // value for ScanAttributeValue.
          __scanner.iBufferIndex += 2;
          // The duplicate check comes before reading the value, so the exception reports the
          // attribute while the scanner still sits at it.
          if (bScanS)
            throw new XmlScanException(Error.DuplicateAttribute, "S", __scanner.data);
          __scannee.m_S = __scanner.ScanAttributeValue();
          bScanS = true;
        }
        else
        {
          __scanner.item = "T";
          if (*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*T=*/0x3d0054)
          {
            __scanner.iBufferIndex += 2;
            if (bScanT)
              throw new XmlScanException(Error.DuplicateAttribute, "T", __scanner.data);
            __scannee.m_T = __scanner.ScanAttributeValue();
            bScanT = true;
          }
          else
          {
            __scanner.item = "UUID";
            // UUID plus '=' spans five characters. The first four are compared as one long and the
            // fifth as a separate ushort. The leading single-character test exits early for most
            // other attributes before the wider read is made.
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*U*/0x55 && (*(long*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 19140611954507861) == 0 && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 4) << 1)) == /*=*/0x3d)
            {
              __scanner.iBufferIndex += 5;
              if (bScanUUID)
                throw new XmlScanException(Error.DuplicateAttribute, "UUID", __scanner.data);
              __scannee.m_UUID = __scanner.ScanAttributeValue();
              bScanUUID = true;
            }
            else
              if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e || (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*/*/0x2f && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*>*/0x3e))
            {
              // Both '>' and '/>' end the attribute list. Any other text that is none of the three
              // known attributes goes to SkipInvalidAttribute, so unknown attributes are tolerated
              // rather than rejected.
              break;
            }
            else
              __scanner.SkipInvalidAttribute();
          }
        }
      }
      // Clears the current-item marker now that attribute handling is over.
      __scanner.item = null;
      bScanEndTag = true;
      // A plain '>' means the element has content to scan, and it is consumed here. Otherwise the
      // tag ended with '/>', and ExpectEndTag decides the flag.
      if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
      {
        __scanner.iBufferIndex++;
      }
      else
      {
        bScanEndTag = __scanner.ExpectEndTag();
      }
      // When the flag is false, no children are tried at all; only whitespace is skipped and the
      // empty object is returned.
      if (bScanEndTag)
      {
        __scanner.SkipWhitespace();
        // Each child slot pushes its element name onto the scanner's path before matching and pops
        // it afterwards. The pushes and pops must stay paired so that later slots and the caller
        // see the right depth.
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "SHORT-NAME";
        // Requests 12 characters before the comparisons below read up to the eleventh character
        // after the current position.
        __scanner.Expect(12);
        // Tests the opening tag with fixed multi-character constants, after a cheap check of the
        // first two characters. Check(11) then examines the character right after the name, so a
        // longer tag name that merely starts the same way is not taken as a match.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*S*/0x53 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 23081287397408851) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 18296208496590932) == 0 && (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - 4522061) == 0 && __scanner.Check(11))
        {
          // Eleven is '<' plus the 10-character name SHORT-NAME, which leaves the scanner at the
          // child's attributes for IDENTIFIER.Scan.
          __scanner.iBufferIndex += 11;
          __scannee.m_SHORT_NAME = IDENTIFIER.Scan(__scanner, out bool bScanIdentifier);
          // The child's own flag says whether it had content. Only then is a separate closing tag
          // expected; a self-closed child has nothing more to consume.
          if (bScanIdentifier)
          {
            __scanner.Expect(13);
            // The differences from the expected constants are OR-ed together, so any single
            // mismatching part makes the result non-zero and sends the element name to Invalid.
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 23081287397408851) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 18296208496590932) | (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 4522061)) != 0)
              __scanner.Invalid("SHORT-NAME");
            // Twelve is '</' plus the 10-character name. What follows should be '>'; if it is not,
            // SkipIncompleteElement handles the rest of the tag.
            __scanner.iBufferIndex += 12;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only required child here. Every later slot simply leaves its field
          // null when its tag does not appear at the current position.
          throw new XmlScanException(Error.PremierElementMissing, "SHORT-NAME", __scanner.data);
        }
        // Pops SHORT-NAME before the next slot pushes its own name, keeping the path depth
        // unchanged across slots.
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "SHORT-NAME-FRAGMENTS";
        __scanner.Expect(22);
        // Same open-tag pattern for the 20-character SHORT-NAME-FRAGMENTS. Because the slots are
        // tried strictly in sequence, a child that appears out of order is not picked up by an
        // earlier slot.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*S*/0x53 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 23081287397408851) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 18296208496590932) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - 19703441647796301) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 13) << 1)) - 21673878153658450) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 17) << 1)) - 23362783849349189) == 0 && __scanner.Check(21))
        {
          __scanner.iBufferIndex += 21;
          // Delegates to the type dedicated to this element's fragment list. It receives the same
          // scanner, so its reads advance the shared position.
          __scannee.m_SHORT_NAME_FRAGMENTS = ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS.Scan(__scanner, out bool bScanASYNCHRONOUSSERVERCALLPOINTSHORTNAME_FRAGMENTS);
          if (bScanASYNCHRONOUSSERVERCALLPOINTSHORTNAME_FRAGMENTS)
          {
            __scanner.Expect(23);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 23081287397408851) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 18296208496590932) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 19703441647796301) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 14) << 1)) - 21673878153658450) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 18) << 1)) - 23362783849349189)) != 0)
              __scanner.Invalid("SHORT-NAME-FRAGMENTS");
            __scanner.iBufferIndex += 22;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        // From here on, every slot repeats one shape: push the name, request enough characters,
        // match the open tag, scan the child, verify the close tag, and pop the name.
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "LONG-NAME";
        __scanner.Expect(11);
        // The open-tag advance is the name length plus one for '<' (LONG-NAME: 9 + 1 = 10). The
        // close-tag advance is one more for '/' (11).
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*L*/0x4c && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 19985058359083084) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 21673852384706605) == 0 && (*(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - /*E*/0x45) == 0 && __scanner.Check(10))
        {
          __scanner.iBufferIndex += 10;
          __scannee.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(__scanner, out bool bScanMULTILANGUAGELONGNAME);
          if (bScanMULTILANGUAGELONGNAME)
          {
            __scanner.Expect(12);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 19985058359083084) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 21673852384706605) | (*(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 69)) != 0)
              __scanner.Invalid("LONG-NAME");
            __scanner.iBufferIndex += 11;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "DESC";
        __scanner.Expect(6);
        // For the short name DESC, one long covering four characters plus Check(5) is enough to
        // confirm the opening tag.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*D*/0x44 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 18859179926421572) == 0 && __scanner.Check(5))
        {
          __scanner.iBufferIndex += 5;
          __scannee.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(__scanner, out bool bScanMULTILANGUAGEOVERVIEWPARAGRAPH);
          if (bScanMULTILANGUAGEOVERVIEWPARAGRAPH)
          {
            __scanner.Expect(7);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 18859179926421572)) != 0)
              __scanner.Invalid("DESC");
            __scanner.iBufferIndex += 6;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "CATEGORY";
        __scanner.Expect(10);
        // The CATEGORY value is read by CATEGORY_STRING.Scan and stored in the inherited category
        // field.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*C*/0x43 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 19422134174548035) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 25051625119744071) == 0 && __scanner.Check(9))
        {
          __scanner.iBufferIndex += 9;
          __scannee.m_CATEGORY = CATEGORY_STRING.Scan(__scanner, out bool bScanCATEGORYSTRING);
          if (bScanCATEGORYSTRING)
          {
            __scanner.Expect(11);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 19422134174548035) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 25051625119744071)) != 0)
              __scanner.Invalid("CATEGORY");
            __scanner.iBufferIndex += 10;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "ADMIN-DATA";
        __scanner.Expect(12);
        // Fully qualified type name, because the field-like names ADMIN_DATA and ANNOTATIONS would
        // otherwise be ambiguous in this scope.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*A*/0x41 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 20548004016816193) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 18296165546917966) == 0 && (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - 4259924) == 0 && __scanner.Check(11))
        {
          __scanner.iBufferIndex += 11;
          __scannee.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(__scanner, out bool bScanADMINDATA);
          if (bScanADMINDATA)
          {
            __scanner.Expect(13);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 20548004016816193) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 18296165546917966) | (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 4259924)) != 0)
              __scanner.Invalid("ADMIN-DATA");
            __scanner.iBufferIndex += 12;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "INTRODUCTION";
        __scanner.Expect(14);
        // INTRODUCTION is read as a DOCUMENTATION_BLOCK, the same type ToXml names for it.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*I*/0x49 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 23081308872638537) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 18859188516290639) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - 21955387490631764) == 0 && __scanner.Check(13))
        {
          __scanner.iBufferIndex += 13;
          __scannee.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(__scanner, out bool bScanDOCUMENTATIONBLOCK);
          if (bScanDOCUMENTATIONBLOCK)
          {
            __scanner.Expect(15);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 23081308872638537) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 18859188516290639) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 21955387490631764)) != 0)
              __scanner.Invalid("INTRODUCTION");
            __scanner.iBufferIndex += 14;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "ANNOTATIONS";
        __scanner.Expect(13);
        // ANNOTATIONS is 11 characters, so the advances are 12 for the open tag and 13 for the
        // close tag.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*A*/0x41 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 22236858172702785) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 20548034081390676) == 0 && (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - 5111887) == 0 && (*(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 11) << 1)) - /*S*/0x53) == 0 && __scanner.Check(12))
        {
          __scanner.iBufferIndex += 12;
          __scannee.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(__scanner, out bool bScanANNOTATIONS);
          if (bScanANNOTATIONS)
          {
            __scanner.Expect(14);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 22236858172702785) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 20548034081390676) | (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 5111887) | (*(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 12) << 1)) - 83)) != 0)
              __scanner.Invalid("ANNOTATIONS");
            __scanner.iBufferIndex += 13;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "RETURN-VALUE-PROVISION";
        __scanner.Expect(24);
        // RETURN-VALUE-PROVISION is 22 characters, so Expect(24) covers '<', the name and the
        // following character that Check(23) examines.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*R*/0x52 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 23925733802180690) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 24207041275756626) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - 19422138470236225) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 13) << 1)) - 22236875352703021) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 17) << 1)) - 20548029786947670) == 0 && (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 21) << 1)) - 5111887) == 0 && __scanner.Check(23))
        {
          __scanner.iBufferIndex += 23;
          __scannee.m_RETURN_VALUE_PROVISION = RTE_API_RETURN_VALUE_PROVISION_ENUM.Scan(__scanner, out bool bScanRTEAPIRETURNVALUEPROVISIONENUM);
          if (bScanRTEAPIRETURNVALUEPROVISIONENUM)
          {
            __scanner.Expect(25);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 23925733802180690) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 24207041275756626) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 19422138470236225) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 14) << 1)) - 22236875352703021) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 18) << 1)) - 20548029786947670) | (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 22) << 1)) - 5111887)) != 0)
              __scanner.Invalid("RETURN-VALUE-PROVISION");
            __scanner.iBufferIndex += 24;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "OPERATION-IREF";
        __scanner.Expect(16);
        // The operation reference is scanned by its own instance-reference type, which consumes
        // everything up to its closing tag.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*O*/0x4f && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 23081244448260175) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 22236836698259521) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - 23081261625835598) == 0 && (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 13) << 1)) - 4587589) == 0 && __scanner.Check(15))
        {
          __scanner.iBufferIndex += 15;
          __scannee.m_OPERATION_IREF = R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF.Scan(__scanner, out bool bScanROPERATIONINATOMICSWCINSTANCEREF);
          if (bScanROPERATIONINATOMICSWCINSTANCEREF)
          {
            __scanner.Expect(17);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 23081244448260175) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 22236836698259521) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 23081261625835598) | (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 14) << 1)) - 4587589)) != 0)
              __scanner.Invalid("OPERATION-IREF");
            __scanner.iBufferIndex += 16;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "TIMEOUT";
        __scanner.Expect(9);
        // TIMEOUT is matched with a long, a uint and a final single-character test, which covers
        // its 7 characters after '<'.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*T*/0x54 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 19422104110301268) == 0 && (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 5570639) == 0 && (*(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 7) << 1)) - /*T*/0x54) == 0 && __scanner.Check(8))
        {
          __scanner.iBufferIndex += 8;
          __scannee.m_TIMEOUT = TIME_VALUE.Scan(__scanner, out bool bScanTIMEVALUE);
          if (bScanTIMEVALUE)
          {
            __scanner.Expect(10);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 19422104110301268) | (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 5570639) | (*(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 8) << 1)) - 84)) != 0)
              __scanner.Invalid("TIMEOUT");
            __scanner.iBufferIndex += 9;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
        __scanner.pathIndex++;
        __scanner.path[__scanner.pathIndex] = "VARIATION-POINT";
        __scanner.Expect(17);
        // VARIATION-POINT is the last slot. Any content after it is left for the caller, which
        // handles the closing tag of this element.
        if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*<*/0x3c && *(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) == /*V*/0x56 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 1) << 1)) - 20548025491456086) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 5) << 1)) - 22236836698259521) == 0 && (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 9) << 1)) - 22236866760474702) == 0 && (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 13) << 1)) - 5111881) == 0 && (*(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 15) << 1)) - /*T*/0x54) == 0 && __scanner.Check(16))
        {
          __scanner.iBufferIndex += 16;
          __scannee.m_VARIATION_POINT = VARIATION_POINT.Scan(__scanner, out bool bScanVARIATIONPOINT);
          if (bScanVARIATIONPOINT)
          {
            __scanner.Expect(18);
            if (((*(uint*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) - 3080252) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 2) << 1)) - 20548025491456086) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 6) << 1)) - 22236836698259521) | (*(long*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 10) << 1)) - 22236866760474702) | (*(uint*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 14) << 1)) - 5111881) | (*(ushort*)((long)__scanner.bufferPointer + ((__scanner.iBufferIndex + 16) << 1)) - 84)) != 0)
              __scanner.Invalid("VARIATION-POINT");
            __scanner.iBufferIndex += 17;
            if (*(ushort*)((long)__scanner.bufferPointer + (__scanner.iBufferIndex << 1)) == /*>*/0x3e)
            {
              __scanner.iBufferIndex++;
            }
            else
            {
              __scanner.SkipIncompleteElement();
            }
          }
        }
        // Pops the last slot's name and skips whitespace. The scanner is left at whatever follows
        // the children, normally this element's own closing tag.
        __scanner.pathIndex--;
        __scanner.SkipWhitespace();
      }
      else
      {
        // A self-closed element has no children, so only trailing whitespace is consumed before
        // returning.
        __scanner.SkipWhitespace();
      }
      // The caller receives the populated object. It also receives bScanEndTag through the out
      // parameter, which tells it whether to expect a closing tag for this element.
      return __scannee;
    }
  }
}
