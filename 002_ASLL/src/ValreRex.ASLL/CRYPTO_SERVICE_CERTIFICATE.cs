/*
 * Converts one certificate element between its XML text and this object, in both directions. ToXml
 * and ToXmlBody write the start tag with the S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the closing tag. FromXml opens a scanner over a string and hands
 * it to scan, which reads in two stages. Stage 1 loops over the attributes until the start tag
 * closes. Stage 2 tries each child tag once, at the current position, in the same order the writer
 * uses. Reader and writer must therefore keep the same child sequence.
 */
using XmlStructScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_CERTIFICATE;
using System.Diagnostics;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
/// --------------------------------------------------------
/// <summary>Auto-extracted class XmlStruct 'CRYPTO-SERVICE-CERTIFICATE'.</summary>
/// <remarks>Created from client class template V3.0</remarks>
/// --------------------------------------------------------
public class CRYPTO_SERVICE_CERTIFICATE : ARIdentifiable
{
  //---------------Properties ---------------
  protected CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

  /// <summary>
  /// Together with the other m_ fields declared here, this holds the children specific to this
  /// element. The shared name, description and attribute fields (m_S, m_T, m_UUID, m_SHORT_NAME and
  /// the rest) are not declared here, so they come from ARIdentifiable or its ancestors.
  /// </summary>
  protected VARIATION_POINT m_VARIATION_POINT;

  protected CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM m_ALGORITHM_FAMILY;

  protected CRYPTO_CERTIFICATE_FORMAT_ENUM m_FORMAT;

  protected POSITIVE_INTEGER m_MAXIMUM_LENGTH;

  protected CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF m_NEXT_HIGHER_CERTIFICATE_REF;
  /// <summary>
  /// These accessors read and write the fields with no checks. A property left null means ToXmlBody
  /// writes no element for it, and after scan it means that child tag was not found in the input.
  /// </summary>
  public CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
    get { return this.m_SHORT_NAME_FRAGMENTS; }
    set { this.m_SHORT_NAME_FRAGMENTS = value; }
  }
  public VARIATION_POINT VARIATION_POINT
  {
    get { return this.m_VARIATION_POINT; }
    set { this.m_VARIATION_POINT = value; }
  }
  public CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM ALGORITHM_FAMILY
  {
    get { return this.m_ALGORITHM_FAMILY; }
    set { this.m_ALGORITHM_FAMILY = value; }
  }
  public CRYPTO_CERTIFICATE_FORMAT_ENUM FORMAT
  {
    get { return this.m_FORMAT; }
    set { this.m_FORMAT = value; }
  }
  public POSITIVE_INTEGER MAXIMUM_LENGTH
  {
    get { return this.m_MAXIMUM_LENGTH; }
    set { this.m_MAXIMUM_LENGTH = value; }
  }
  public CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF NEXT_HIGHER_CERTIFICATE_REF
  {
    get { return this.m_NEXT_HIGHER_CERTIFICATE_REF; }
    set { this.m_NEXT_HIGHER_CERTIFICATE_REF = value; }
  }

  //---------------Serialize ---------------

  /// ----------------------------------------------------
  /// <summary>Serialize all XML struct values into one XML string, formatted as a valid XML-Element.</summary>
  /// <param name="sbXml">StringBuilder to write to.</param>
  /// <param name="sTag">Name of surrounding XML-Tag.</param>
  /// ----------------------------------------------------
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {

    // The license check runs before anything is written, so if it throws, nothing reaches sbXml.
    LicenseGuard.Check();
    this.ToXmlBody(sbXml, sTag, sType);
    // ToXmlBody ends right after the closing tag, so the line break is added only here; callers
    // that need the element inline can call ToXmlBody directly.
    sbXml.Append("\r\n");
  }

  /// ----------------------------------------------------
  /// <summary>Write the XML element without a trailing line break.</summary>
  /// <param name="sbXml">StringBuilder to write to.</param>
  /// <param name="sTag">Name of surrounding XML-Tag.</param>
  /// ----------------------------------------------------
  internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Reserve the estimated output length.
    int nAllocate =
      (5 + sTag.Length + 5 +
       (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 +
       (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 +
       (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 26 + 12);

    // The estimate covers only the start tag and its attributes, at 8 per attribute character plus
    // fixed overhead; child elements are not counted. For example, sTag of 26 characters, S and T
    // null and a 36-character UUID give 5+26+5+0+5+0+8+288+26+12 = 375.
    sbXml.Reserve((uint)nAllocate);
    sbXml.Append('<');
    sbXml.Append(sTag);

    // The xsi:type attribute is added only when the caller's expected type name differs from this
    // element's own, for example when the slot is typed as a base class. Passing the exact name
    // suppresses it.
    if (sType != "CRYPTO-SERVICE-CERTIFICATE")
    {
      sbXml.Append(" xsi:type=\"CRYPTO-SERVICE-CERTIFICATE\"");
    }

    // Each attribute is written only when its value is non-null, and values go through
    // AppendEscaped so that quotes and markup in the text cannot break the attribute.
    if (this.m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(this.m_S);
      sbXml.Append('"');
    }
    if (this.m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(this.m_T);
      sbXml.Append('"');
    }
    if (this.m_UUID != null)
    {
      sbXml.Append(" UUID=\"");
      sbXml.AppendEscaped(this.m_UUID);
      sbXml.Append('"');
    }

    // The start tag is always written with a separate closing tag, never self-closed, even when
    // every child below is null.
    sbXml.Append(">\r\n");

    // Write the given elements.
    if (this.m_SHORT_NAME != null)
    {
      // The children are written in exactly the order in which scan's stage 2 tests them. Moving
      // one here without moving its scan block would make scan miss it on read-back.
      this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (this.m_SHORT_NAME_FRAGMENTS != null)
    {
      // Unlike most children, SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with only a tag
      // name and no type name argument.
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
    // The last four children are the fields declared in this class. They follow the children that
    // are not declared here, which are written first.
    if (this.m_ALGORITHM_FAMILY != null)
    {
      this.m_ALGORITHM_FAMILY.ToXml(sbXml, "ALGORITHM-FAMILY", "CRYPTO-CERTIFICATE-ALGORITHM-FAMILY-ENUM");
    }
    if (this.m_FORMAT != null)
    {
      this.m_FORMAT.ToXml(sbXml, "FORMAT", "CRYPTO-CERTIFICATE-FORMAT-ENUM");
    }
    if (this.m_MAXIMUM_LENGTH != null)
    {
      this.m_MAXIMUM_LENGTH.ToXml(sbXml, "MAXIMUM-LENGTH", "POSITIVE-INTEGER");
    }
    if (this.m_NEXT_HIGHER_CERTIFICATE_REF != null)
    {
      this.m_NEXT_HIGHER_CERTIFICATE_REF.ToXml(sbXml, "NEXT-HIGHER-CERTIFICATE-REF", "CRYPTO-SERVICE-CERTIFICATENEXT-HIGHER-CERTIFICATE-REF");
    }
    //--End Of Writing	

    sbXml.Append("</");
    // The closing tag reuses sTag, so the caller-supplied name must match the one used for the
    // start tag above.
    sbXml.Append(sTag);
    sbXml.Append(">");
  }


  //---------------Deserialize ---------------

  /// ----------------------------------------------------
  /// <summary>Deserialize XML into the given struct.</summary>
  /// <param name="sXml">XML string to be parsed.</param>
  /// <returns>Parsed 'CRYPTO_SERVICE_CERTIFICATE' struct, or null if the struct doesn't match.</returns>
  /// ----------------------------------------------------
  public static CRYPTO_SERVICE_CERTIFICATE FromXml(string sXml)
  {
	// Debug.Assert is active only in debug builds. In release builds a null sXml goes straight on
	// to the scanner.
	Debug.Assert(( sXml != null ),"Input is NULL.");

	LicenseGuard.Check();
	// The scanner is created for this element's tag name and disposed by the using block once scan
	// returns or throws.
	using (XmlStructScanner ss = new XmlStructScanner(sXml,"CRYPTO-SERVICE-CERTIFICATE",false))
	{
      bool bDeadOn;
      // The end-tag flag matters only to callers nested inside a parent element, so it is
      // discarded at this top level.
      return(scan(ss,out bDeadOn));
	}
  }

  /// ----------------------------------------------------
  /// <param name="s">Scanner object that contains the string to be parsed.</param>
  /// <param name="bScanEndTag">True if this is the answer, or false when someone else has to scan for the end tag.</param>
  /// <returns>Parsed 'CRYPTO_SERVICE_CERTIFICATE' struct, or null if the struct doesn't match.</returns>
  /// ----------------------------------------------------
  internal unsafe static CRYPTO_SERVICE_CERTIFICATE scan(XmlStructScanner s, out bool bScanEndTag)
  {
    // A fresh object is filled field by field. Children whose tags are not found stay null.
    CRYPTO_SERVICE_CERTIFICATE obj = new CRYPTO_SERVICE_CERTIFICATE();

    // These flags enforce that each attribute appears at most once. A second occurrence throws
    // RepeatedTag instead of overwriting the first value.
    bool Got_S = false;
    bool Got_T = false;
    bool Got_UUID = false;


    //---------- CRYPTO_SERVICE_CERTIFICATE processor(Stage 1)------------

    while (true)
    {
      // Each pass tests the current attribute position against S=, T= and UUID= in turn. The 5
      // passed to InitAfter equals the length of the longest prefix tested, UUID=.
      s.Start();
      s.InitAfter(5);
      s.sCurField = "S";

            // s.b is addressed in bytes and nExtractPos counts UTF-16 characters, hence the *2.
            // Reading two characters as one uint places the first character in the low half, as
            // the S= comment shows, which holds on little-endian platforms.
            if (*(uint*)(s.b + (s.nExtractPos * 2)) == 0x003D0053 /*S=*/)
            {
			   // The position is advanced past the two-character prefix before the duplicate
			   // check, so the exception is raised with the scanner already past the name.
			   s.nExtractPos+=2;
			   if (Got_S) { throw new XmlScanException(Error.RepeatedTag, "S", s.sFileName); }
               obj.m_S=s.ExtractString(); 
			   Got_S=true;
			}
      else
      {
        s.sCurField = "T";

              if (*(uint*)(s.b + (s.nExtractPos * 2)) == 0x003D0054 /*T=*/)
              {
			     s.nExtractPos+=2;
			     if (Got_T) { throw new XmlScanException(Error.RepeatedTag, "T", s.sFileName); }
                 obj.m_T=s.ExtractString(); 
			     Got_T=true;
			  }
        else
        {
          s.sCurField = "UUID";

                // A one-character test screens out most attributes cheaply. Only then are four
                // characters read as one long and the fifth as a ushort. Each difference is zero
                // only on an exact match, so OR-ing them and comparing to zero checks all five
                // characters with one branch.
                if (*(ushort*)(s.b + (s.nExtractPos * 2)) == 0x55 /*UUID=*/
                    && ((*(long*)(s.b + (s.nExtractPos * 2)) - 0x0044004900550055)
                        | (long)(uint)(*(ushort*)(s.b + (s.nExtractPos + 4) * 2) - 0x3D)) == 0)
                {
                 // Five characters are skipped, the full length of the UUID= prefix, before the
                 // value is extracted.
                 s.nExtractPos+=5;
			     if (Got_UUID) { throw new XmlScanException(Error.RepeatedTag, "UUID", s.sFileName); }
                 obj.m_UUID=s.ExtractString(); 
			     Got_UUID=true;
			  }
        else
        {
          /// ---- Look for end of our struct ----

          if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/ 
             || (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x2f && *(ushort*)(s.b+(s.nExtractPos*2) + 2) == 0x3e) /* '/' '>' */)
          {
            // Both '>' and '/>' end the attribute loop. Anything else is treated as an unknown
            // attribute and handed to OnUnknownAttribute, after which the loop tries again.
            break; // End of our struct
          }
		  /// Ignore all unknown XAttributes
          s.OnUnknownAttribute(); 
        }
        }
      }
    }
    // The field marker is cleared once attributes are done, so the child scanning below runs with
    // no attribute named as current.
    s.sCurField = null;

    // Scan an eventual endtag.
    bScanEndTag = true;
    // A plain '>' means the element has content. It is consumed here, and bScanEndTag stays true
    // so stage 2 reads the children.
    if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3E /*>*/)
    {
      s.nExtractPos++;
    }
    else
    {
      // Otherwise the tag is the '/>' form, and ScanEndTag decides the flag. When it returns
      // false, stage 2 is skipped entirely: no children are read and the SHORT-NAME requirement is
      // not enforced.
      bScanEndTag = s.ScanEndTag();
    }
    //---------- CRYPTO_SERVICE_CERTIFICATE processor(Stage 2)------------
    if (bScanEndTag)
    {
      // Every child block below follows the same pattern. Raise nIndent and record the expected
      // tag, test the start tag at the current position, call the child type's scan, then match
      // the closing tag if the child reported content. Finally lower nIndent again.
      s.Start();
      // nIndent and sIndentTags form a stack of open tag names shared with the child scanners.
      // Each increment here is paired with a decrement after the block, whether or not the child
      // was found.
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "SHORT-NAME";
      // The number passed to InitAfter is the start tag's length plus one. "<SHORT-NAME" is 11
      // characters, giving 12, and the 11 reappears in CanSpot and in the advance.
      s.InitAfter(12);

      // First the '<' and the first letter are checked as a quick filter. Then the remaining
      // letters are compared four per long and two per uint against packed UTF-16 constants. The
      // OR of the differences is zero only when every character matches.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<S*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x53
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x0052004F00480053) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x0041004E002D0054) |
                 (long)(*(uint*)(s.b+ (s.nExtractPos +  9)*2) - 0x0045004Du) ) == 0 
                && s.CanSpot(11))
      {
		        // The position moves past "<SHORT-NAME" onto whatever follows the name, such as
		        // attributes or '>', which the child scanner handles.
		        s.nExtractPos += 11;
            bool SHORT_NAME_Met;
            // SHORT_NAME_Met is the child's bScanEndTag. When it is false the child was
            // self-closed, so no closing tag is looked for.
            obj.m_SHORT_NAME = IDENTIFIER.scan(s,out SHORT_NAME_Met);
            if (SHORT_NAME_Met)
            {
              // Scan the end tag.
              s.InitAfter(13);

              // The closing tag "</SHORT-NAME" is 12 characters. The leading '<' and '/' are read
              // as one uint, then the name is compared in the same chunks as the start tag,
              // shifted by one position.
              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x0052004F00480053) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x0041004E002D0054) 
                                 | (long)(*(uint*)(s.b+ (s.nExtractPos +  10)*2) - 0x0045004Du)
                                 ) != 0)
			   {
			     // A mismatched closing tag only produces a warning. Scanning continues and still
			     // advances by the full tag length below.
			     s.WarnMissingEndTag("SHORT-NAME");
			   }

			   s.nExtractPos += 12;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 // If the closing '>' is not directly next, SliceEndTag deals with the rest of the
				 // closing tag.
				 s.SliceEndTag();
               }
            } //IDENTIFIER.scan()

      }
      else
      {
        // SHORT-NAME is the only child whose absence throws. Every other child block simply leaves
        // its field null when its tag is not at the current position.
        throw new XmlScanException(Error.NoChildTag, "SHORT-NAME", s.sFileName);
      }
      // Restores the depth raised before the SHORT-NAME test. Skipping this would leave the next
      // child one level too deep.
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "SHORT-NAME-FRAGMENTS";
      s.InitAfter(22);

      // "<SHORT-NAME-FRAGMENTS" is 21 characters: the '<' plus five longs of four characters each,
      // checked from position 1. That is why CanSpot is given 21 and InitAfter 22.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<S*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x53
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x0052004F00480053) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x0041004E002D0054) |
                 (*(long*)(s.b+ (s.nExtractPos +  9)*2) -  0x0046002D0045004D) |
                 (*(long*)(s.b+ (s.nExtractPos +  13)*2) -  0x004D004700410052) |
                 (*(long*)(s.b+ (s.nExtractPos +  17)*2) -  0x00530054004E0045)) == 0 
                && s.CanSpot(21))
      {
		        s.nExtractPos += 21;
            bool SHORT_NAME_FRAGMENTS_Met;
            // The child scanner is tested only here, right after SHORT-NAME. If the fragments tag
            // appears later in the input, this block does not see it.
            obj.m_SHORT_NAME_FRAGMENTS = CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS.scan(s,out SHORT_NAME_FRAGMENTS_Met);
            if (SHORT_NAME_FRAGMENTS_Met)
            {
              // Scan the end tag.
              s.InitAfter(23);

              // The closing tag is 22 characters: a uint for '<' and '/' plus five longs for the
              // name.
              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x0052004F00480053) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x0041004E002D0054) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  10)*2) - 0x0046002D0045004D) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  14)*2) - 0x004D004700410052)
                                 | (*(long*)(s.b+ (s.nExtractPos +  18)*2) - 0x00530054004E0045)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("SHORT-NAME-FRAGMENTS");
			   }

			   // The advance covers the closing tag up to the '>', which is eaten or sliced next,
			   // as in every block.
			   s.nExtractPos += 22;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "LONG-NAME";
      s.InitAfter(11);

      // "<LONG-NAME" is 10 characters: two longs plus a final ushort for the last letter, with
      // CanSpot(10) and InitAfter(11). The (long)(uint) casts let the short difference join the OR
      // without changing whether it is zero.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<L*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x4C
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x0047004E004F004C) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x004D0041004E002D) |
                 (long)(uint)(*(ushort*)(s.b+ (s.nExtractPos +  9)*2) - 0x45) ) == 0 
                && s.CanSpot(10))
      {
		        s.nExtractPos += 10;
            bool LONG_NAME_Met;
            obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.scan(s,out LONG_NAME_Met);
            if (LONG_NAME_Met)
            {
              // Scan the end tag.
              s.InitAfter(12);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x0047004E004F004C) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x004D0041004E002D) 
                                 | (long)(uint)(*(ushort*)(s.b+ (s.nExtractPos +  10)*2) - 0x45)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("LONG-NAME");
			   }

			   s.nExtractPos += 11;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //MULTILANGUAGE_LONG_NAME.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "DESC";
      s.InitAfter(6);

      // "<DESC" is the shortest tag here, at 5 characters. One long covers all four letters after
      // '<', and the closing "</DESC" needs just a uint plus one long, giving the advance of 6.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<D*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x44
            && (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x0043005300450044) == 0 
                && s.CanSpot(5))
      {
		        s.nExtractPos += 5;
            bool DESC_Met;
            obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.scan(s,out DESC_Met);
            if (DESC_Met)
            {
              // Scan the end tag.
              s.InitAfter(7);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x0043005300450044) 
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("DESC");
			   }

			   s.nExtractPos += 6;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "CATEGORY";
      s.InitAfter(10);

      // "<CATEGORY" is 9 characters, checked as two longs after '<'. The closing tag is 10
      // characters, matching the advance of 10 further down.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<C*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x43
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x0045005400410043) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x00590052004F0047)) == 0 
                && s.CanSpot(9))
      {
		        s.nExtractPos += 9;
            bool CATEGORY_Met;
            obj.m_CATEGORY = CATEGORY_STRING.scan(s,out CATEGORY_Met);
            if (CATEGORY_Met)
            {
              // Scan the end tag.
              s.InitAfter(11);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x0045005400410043) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x00590052004F0047) 
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("CATEGORY");
			   }

			   s.nExtractPos += 10;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //CATEGORY_STRING.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "ADMIN-DATA";
      s.InitAfter(12);

      // "<ADMIN-DATA" is 11 characters: two longs and one uint after '<'. The fully qualified
      // ValreRex.ASLL.ADMIN_DATA in the scan call is needed because an inherited member shares the
      // name.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<A*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x41
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x0049004D00440041) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x00410044002D004E) |
                 (long)(*(uint*)(s.b+ (s.nExtractPos +  9)*2) - 0x00410054u)) == 0 
                && s.CanSpot(11))
      {
		        s.nExtractPos += 11;
            bool ADMIN_DATA_Met;
            obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.scan(s,out ADMIN_DATA_Met);
            if (ADMIN_DATA_Met)
            {
              // Scan the end tag.
              s.InitAfter(13);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x0049004D00440041) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x00410044002D004E) 
                                 | (long)(*(uint*)(s.b+ (s.nExtractPos +  10)*2) - 0x00410054u)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("ADMIN-DATA");
			   }

			   s.nExtractPos += 12;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //ADMIN_DATA.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "INTRODUCTION";
      s.InitAfter(14);

      // "<INTRODUCTION" is 13 characters: three longs after '<'. The closing "</INTRODUCTION" at
      // 14 characters matches the advance further down.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<I*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x49
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x00520054004E0049) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x004300550044004F) |
                 (*(long*)(s.b+ (s.nExtractPos +  9)*2) -  0x004E004F00490054)) == 0 
                && s.CanSpot(13))
      {
		        s.nExtractPos += 13;
            bool INTRODUCTION_Met;
            obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.scan(s,out INTRODUCTION_Met);
            if (INTRODUCTION_Met)
            {
              // Scan the end tag.
              s.InitAfter(15);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x00520054004E0049) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x004300550044004F) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  10)*2) - 0x004E004F00490054) 
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("INTRODUCTION");
			   }

			   s.nExtractPos += 14;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //DOCUMENTATION_BLOCK.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "ANNOTATIONS";
      s.InitAfter(13);

      // "<ANNOTATIONS" is 12 characters: two longs, a uint and a ushort after '<'. This first
      // letter repeats the one tested for ADMIN-DATA, so the full comparison tells them apart.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<A*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x41
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x004F004E004E0041) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x0049005400410054) |
                 (long)(*(uint*)(s.b+ (s.nExtractPos +  9)*2) - 0x004E004Fu) |
                 (long)(uint)(*(ushort*)(s.b+ (s.nExtractPos +  11)*2) - 0x53)) == 0 
                && s.CanSpot(12))
      {
		        s.nExtractPos += 12;
            bool ANNOTATIONS_Met;
            obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.scan(s,out ANNOTATIONS_Met);
            if (ANNOTATIONS_Met)
            {
              // Scan the end tag.
              s.InitAfter(14);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x004F004E004E0041) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x0049005400410054) 
                                 | (long)(*(uint*)(s.b+ (s.nExtractPos +  10)*2) - 0x004E004Fu)
                                 | (long)(uint)(*(ushort*)(s.b+ (s.nExtractPos +  12)*2) - 0x53)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("ANNOTATIONS");
			   }

			   s.nExtractPos += 13;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //ValreRex.ASLL.ANNOTATIONS.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "VARIATION-POINT";
      s.InitAfter(17);

      // "<VARIATION-POINT" is 16 characters. This is the first of the children declared in this
      // class, and its result is stored in m_VARIATION_POINT.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<V*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x56
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x0049005200410056) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x004F004900540041) |
                 (*(long*)(s.b+ (s.nExtractPos +  9)*2) -  0x004F0050002D004E) |
                 (long)(*(uint*)(s.b+ (s.nExtractPos +  13)*2) - 0x004E0049u) |
                 (long)(uint)(*(ushort*)(s.b+ (s.nExtractPos +  15)*2) - 0x54)) == 0 
                && s.CanSpot(16))
      {
		        s.nExtractPos += 16;
            bool VARIATION_POINT_Met;
            obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.scan(s,out VARIATION_POINT_Met);
            if (VARIATION_POINT_Met)
            {
              // Scan the end tag.
              s.InitAfter(18);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x0049005200410056) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x004F004900540041) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  10)*2) - 0x004F0050002D004E) 
                                 | (long)(*(uint*)(s.b+ (s.nExtractPos +  14)*2) - 0x004E0049u)
                                 | (long)(uint)(*(ushort*)(s.b+ (s.nExtractPos +  16)*2) - 0x54)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("VARIATION-POINT");
			   }

			   s.nExtractPos += 17;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //ValreRex.ASLL.VARIATION_POINT.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "ALGORITHM-FAMILY";
      s.InitAfter(18);

      // "<ALGORITHM-FAMILY" is 17 characters: four longs after '<'. The enum child's own scan
      // reads the element content.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<A*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x41
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x004F0047004C0041) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x0048005400490052) |
                 (*(long*)(s.b+ (s.nExtractPos +  9)*2) -  0x00410046002D004D) |
                 (*(long*)(s.b+ (s.nExtractPos +  13)*2) -  0x0059004C0049004D)) == 0 
                && s.CanSpot(17))
      {
		        s.nExtractPos += 17;
            bool ALGORITHM_FAMILY_Met;
            obj.m_ALGORITHM_FAMILY = CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM.scan(s,out ALGORITHM_FAMILY_Met);
            if (ALGORITHM_FAMILY_Met)
            {
              // Scan the end tag.
              s.InitAfter(19);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x004F0047004C0041) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x0048005400490052) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  10)*2) - 0x00410046002D004D) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  14)*2) - 0x0059004C0049004D)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("ALGORITHM-FAMILY");
			   }

			   s.nExtractPos += 18;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //CRYPTO_CERTIFICATE_ALGORITHM_FAMILY_ENUM.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "FORMAT";
      s.InitAfter(8);

      // "<FORMAT" is 7 characters: one long and one uint after '<', with CanSpot(7) and
      // InitAfter(8).
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<F*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x46
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x004D0052004F0046) | 
                 (long)(*(uint*)(s.b+ (s.nExtractPos +  5)*2) - 0x00540041u)) == 0 
                && s.CanSpot(7))
      {
		        s.nExtractPos += 7;
            bool FORMAT_Met;
            obj.m_FORMAT = CRYPTO_CERTIFICATE_FORMAT_ENUM.scan(s,out FORMAT_Met);
            if (FORMAT_Met)
            {
              // Scan the end tag.
              s.InitAfter(9);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x004D0052004F0046) 
                                 | (long)(*(uint*)(s.b+ (s.nExtractPos +  6)*2) - 0x00540041u)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("FORMAT");
			   }

			   s.nExtractPos += 8;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //CRYPTO_CERTIFICATE_FORMAT_ENUM.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "MAXIMUM-LENGTH";
      s.InitAfter(16);

      // "<MAXIMUM-LENGTH" is 15 characters: three longs and a uint after '<'. The value inside is
      // parsed by POSITIVE_INTEGER.scan, not here.
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<M*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x4D
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x004900580041004D) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x002D004D0055004D) |
                 (*(long*)(s.b+ (s.nExtractPos +  9)*2) -  0x0047004E0045004C) |
                 (long)(*(uint*)(s.b+ (s.nExtractPos +  13)*2) - 0x00480054u)) == 0 
                && s.CanSpot(15))
      {
		        s.nExtractPos += 15;
            bool MAXIMUM_LENGTH_Met;
            obj.m_MAXIMUM_LENGTH = POSITIVE_INTEGER.scan(s,out MAXIMUM_LENGTH_Met);
            if (MAXIMUM_LENGTH_Met)
            {
              // Scan the end tag.
              s.InitAfter(17);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x004900580041004D) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x002D004D0055004D) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  10)*2) - 0x0047004E0045004C) 
                                 | (long)(*(uint*)(s.b+ (s.nExtractPos +  14)*2) - 0x00480054u)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("MAXIMUM-LENGTH");
			   }

			   s.nExtractPos += 16;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //POSITIVE_INTEGER.scan()

      }
      s.nIndent--;




      s.Start();
      s.nIndent++;
      s.sIndentTags[s.nIndent] = "NEXT-HIGHER-CERTIFICATE-REF";
      s.InitAfter(29);

      // The longest tag, "<NEXT-HIGHER-CERTIFICATE-REF", is 28 characters: six longs, a uint and a
      // ushort after '<'. That gives CanSpot(28) and InitAfter(29).
      if (*(ushort*)(s.b+ (s.nExtractPos*2)) == 0x3C  /*<N*/
            && *(ushort*)(s.b+ (s.nExtractPos + 1)*2) == 0x4E
            && ( (*(long*)(s.b+ (s.nExtractPos +  1)*2) -  0x005400580045004E) | 
                 (*(long*)(s.b+ (s.nExtractPos +  5)*2) -  0x004700490048002D) |
                 (*(long*)(s.b+ (s.nExtractPos +  9)*2) -  0x002D005200450048) |
                 (*(long*)(s.b+ (s.nExtractPos +  13)*2) -  0x0054005200450043) |
                 (*(long*)(s.b+ (s.nExtractPos +  17)*2) -  0x0043004900460049) |
                 (*(long*)(s.b+ (s.nExtractPos +  21)*2) -  0x002D004500540041) |
                 (long)(*(uint*)(s.b+ (s.nExtractPos +  25)*2) - 0x00450052u) |
                 (long)(uint)(*(ushort*)(s.b+ (s.nExtractPos +  27)*2) - 0x46)) == 0 
                && s.CanSpot(28))
      {
		        // The position moves past the full 28-character start tag before the reference
		        // child scans its own content.
		        s.nExtractPos += 28;
            bool NEXT_HIGHER_CERTIFICATE_REF_Met;
            obj.m_NEXT_HIGHER_CERTIFICATE_REF = CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF.scan(s,out NEXT_HIGHER_CERTIFICATE_REF_Met);
            if (NEXT_HIGHER_CERTIFICATE_REF_Met)
            {
              // Scan the end tag.
              s.InitAfter(30);

              if ( ((long)(*(uint*)(s.b+ s.nExtractPos*2) - 0x002F003Cu)
                                 | (*(long*)(s.b+ (s.nExtractPos +  2)*2) - 0x005400580045004E) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  6)*2) - 0x004700490048002D) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  10)*2) - 0x002D005200450048) 
                                 | (*(long*)(s.b+ (s.nExtractPos +  14)*2) - 0x0054005200450043)
                                 | (*(long*)(s.b+ (s.nExtractPos +  18)*2) - 0x0043004900460049)
                                 | (*(long*)(s.b+ (s.nExtractPos +  22)*2) - 0x002D004500540041)
                                 | (long)(*(uint*)(s.b+ (s.nExtractPos +  26)*2) - 0x00450052u)
                                 | (long)(uint)(*(ushort*)(s.b+ (s.nExtractPos +  28)*2) - 0x46)
                                 ) != 0)
			   {
			     s.WarnMissingEndTag("NEXT-HIGHER-CERTIFICATE-REF");
			   }

			   // The closing tag is 29 characters: '<' and '/' plus the 27-character name.
			   s.nExtractPos += 29;
               // Eat possible endtag.
               if (*(ushort*)(s.b+(s.nExtractPos*2)) == 0x3e /*>*/)
               {
                 s.nExtractPos++;
               }
               else
               {
				 s.SliceEndTag();
               }
            } //CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF.scan()

      }
      // This is the last child tested. Anything after it is left for the caller once this method
      // returns.
      s.nIndent--;

      // The scanner is restarted after the final child, so the caller resumes from a freshly
      // started position.
      s.Start();
    }
    else
    {
      // In the self-closed case the scanner is restarted as well, so both branches leave it in the
      // same state for the caller.
      s.Start();
    }
    // The object holds whatever attributes and children were found. Any that were absent stay
    // null, and the end-tag flag has already been set for the caller.
    return (obj);
  }
} // class CRYPTO_SERVICE_CERTIFICATE
} // namespace
