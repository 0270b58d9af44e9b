/*
 * Writes and parses an XML element that holds a list of child fragment elements. WriteXml emits
 * the start tag, each non-null child through its own ToXml, then the end tag, and ToXml adds a
 * trailing CRLF. FromXml opens a scanner and hands it to ReadXml. ReadXml finishes the start tag,
 * then reads children one by one, handing each to SHORT_NAME_FRAGMENT.ReadXml and consuming its
 * end tag. Every step advances the scanner's shared pos and level.
 */
using StringXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
   public class PHYSICAL_DIMENSIONSHORT_NAME_FRAGMENTS
   {

      /// <summary>
      /// Stays null until a child is added or parsed, and WriteXml then emits an empty element.
      /// </summary>
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
         set
         { 
		this.m_SHORT_NAME_FRAGMENT = value;
	 }
         get
         { 
		return this.m_SHORT_NAME_FRAGMENT;
		
	 }
      }

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
	    this.WriteXml(sbXml, sTag);
	    sbXml.Append('\r', '\n');
      }

      internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
	    // Reserves room for '<', the tag, '>' and CRLF: five characters plus the tag length.
	    sbXml.EnsureCapacity((uint)(5 + sTag.Length));
	    sbXml.Append('<');
	    sbXml.Append((string)sTag);
	    sbXml.Append('>', '\r', '\n');
	    if (this.m_SHORT_NAME_FRAGMENT != null)
	    {
		   foreach (var ae in this.m_SHORT_NAME_FRAGMENT)
		   {
			 // Null entries are skipped, so they are lost on a write and read back.
			 if (ae != null) ae.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
		   }
	    }

	    sbXml.WriteEndTag(sTag);
      }

      public static PHYSICAL_DIMENSIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
	    // The out flag from ReadXml is discarded here.
	    using (var s = new StringXmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
	    {
		   bool bScanEndTag;
		   return ReadXml(s, out bScanEndTag);
       }
      }

      /// <summary>
      /// Expects s.pos just past the start tag's name. When ReadAttributes returns false,
      /// bScanEndTag stays false and no children are read.
      /// </summary>
      internal static unsafe PHYSICAL_DIMENSIONSHORT_NAME_FRAGMENTS ReadXml(StringXmlParser s, out bool bScanEndTag)
      {

	    var o = new PHYSICAL_DIMENSIONSHORT_NAME_FRAGMENTS();

	    bScanEndTag = true;
	    if (s.pString[s.pos] == '>') { s.pos++; }
	    else { bScanEndTag = s.ReadAttributes(); }

	    if (bScanEndTag)
	    {

		  s.level++;
		  s.names[s.level] = "SHORT-NAME-FRAGMENT";

			while (true)
			{

			      s.SkipWhitespace();
			      s.EnsureCapacity(21);
			      // EnsureCapacity(21) guarantees enough characters for this test. It compares the
			      // characters at pos against fixed constants in 8-, 4- and 2-byte chunks and
			      // requires the name to end at offset 20. Any mismatch ends the loop.
			      if (
			 s.pString[s.pos + 0] == 60 && s.pString[s.pos + 1] == 83 &&
			 (*(long*)(s.pString + s.pos + 1) - 23081287397408851) == 0 &&
			 (*(long*)(s.pString + s.pos + 5) - 18296208496590932) == 0 &&
			 (*(long*)(s.pString + s.pos + 9) - 19703441647796301) == 0 &&
			 (*(long*)(s.pString + s.pos + 13) - 21673878153658450) == 0 &&
			 (*(uint*)(s.pString + s.pos + 17) - 5111877) == 0 &&
			 (*(s.pString + s.pos + 19) - 84) == 0 &&
			 s.IsTagNameEnd(20)
			 )
			      {
				    s.pos += 20;

				    // The list is created lazily, so an element with no children leaves the
				    // property null.
				    if (o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
				    bool bScanEndTag2;
				    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag2));
				    // When the child reports an end tag, the next 21 characters must match the
				    // closing tag, or an end-tag mismatch is thrown.
				    if (bScanEndTag2)
				    {
					  s.EnsureCapacity(22);
					  if ((*(uint*)(s.pString + s.pos) - 3080252) != 0 ||
						(*(long*)(s.pString + s.pos + 2) - 23081287397408851) != 0 ||
						(*(long*)(s.pString + s.pos + 6) - 18296208496590932) != 0 ||
						(*(long*)(s.pString + s.pos + 10) - 19703441647796301) != 0 ||
						(*(long*)(s.pString + s.pos + 14) - 21673878153658450) != 0 ||
						(*(uint*)(s.pString + s.pos + 18) - 5111877) != 0 ||
						(*(s.pString + s.pos + 20) - 84) != 0
						)
					  {
						s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
					  }
					  s.pos += 21;
					  // A '>' right after the name is consumed directly; otherwise SkipToTagEnd
					  // moves past the rest of the tag.
					  if (s.pString[s.pos] == '>')
					  {
						s.pos++;
					  }
					  else
					  {
						s.SkipToTagEnd();
					  }
				    }
			      }
			      else
			      {
				    // Espera ending tag
				    break;
			      }
			}
		  // Shrinks the list's capacity to its count once parsing is done.
		  if (o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();

		  //--> Finish
		  s.level--;

		  s.SkipWhitespace();
	    }
	    else
	    {
		  s.SkipWhitespace();
	    }
	    // This element's own end tag is left for the caller to consume.
	    return o;
      }


   } // End Class
} // End Namespace
