/*
 * Converts three wrapper classes to and from XML text, each holding a list of one repeated child
 * element. Writing goes through ToXml, which wraps ToXmlATb with a trailing line break. ToXmlATb
 * emits the start tag, then each non-null child through the child's own ToXml, then the end tag.
 * Reading starts at FromXml, which opens a scanner on the string and hands it to FromXmlATb. That
 * method reads past the start tag, repeatedly matches a child start tag in place, passes each
 * child to the child type's FromXmlATb and checks that child's end tag, advancing the scanner's
 * shared position counter and tag stack in a fixed order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  #region CRYPTO-MODULE-INSTANTIATION
public partial class CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null until a child is read or a caller sets it. Both ToXmlATb and FromXmlATb treat
    /// null as "no children", so an element with no children reads back as a null list rather than
    /// an empty one.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
          get
          {
              return m_SHORT_NAME_FRAGMENT;
          }
          set
          {
              m_SHORT_NAME_FRAGMENT = value;
          }
    }
  #region Serialization

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlATb(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlATb(XmlStreamWriter sbXml, string sTag)
    {
        // Passes 5 plus the tag length to GetSize before the start-tag appends, which write '<',
        // the tag, '>' and a line break. For the tag SHORT-NAME-FRAGMENTS (20 characters) this is
        // 25.
        int iMaxSize = 5 + sTag.Length;
        sbXml.GetSize((uint)(iMaxSize));
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        
        // A null list writes only the start and end tags. Null entries inside the list are
        // skipped, so they are gone after a later read.
        if(m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (SHORT_NAME_FRAGMENT spSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
            {
                if (spSHORT_NAME_FRAGMENT != null)
                {
                    spSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Builds a scanner over the whole string with the expected root tag name, lets FromXmlATb
    /// parse from it, and disposes the scanner on return. The end-tag flag is discarded here.
    /// </summary>
    public static CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        bool bScanEndTag;
        using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            return FromXmlATb(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Expects the scanner positioned just past this element's start tag name. Returns a new object
    /// whose list holds one entry per consecutive SHORT-NAME-FRAGMENT child. bScanEndTag tells the
    /// caller whether it must still check this element's end tag, which this method never consumes.
    /// </summary>
    internal static unsafe CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXmlATb(XmlScanner s, out bool bScanEndTag)
    {
        CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS x = new CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS();
	  bScanEndTag = true;
        #region read the attributes and the closing bracket of the start tag
        // The buffer holds two-byte characters, so the character index m_byCount is doubled to get
        // a byte offset. A '>' here means there are no attributes and content follows. Otherwise
        // ReadAttributesOfTag consumes the attributes, and its result decides whether content and
        // an end tag follow.
        if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) == '>') { s.m_byCount++; } else { bScanEndTag = s.ReadAttributesOfTag(); }
        #endregion
        // When false, the tag-stack push and the child loop are skipped and the object is returned
        // with a null list.
        if (bScanEndTag)
        {
            // Pushes the child tag name onto the scanner's tag stack for the length of the loop.
            // The pop after the loop must stay paired with this push.
            s.m_byTagStack++;
            s.m_tagStack[s.m_byTagStack] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                s.ScanOverWhitespace();
                // Makes 21 characters available: '<', the 19 characters of the child name, and one
                // more for IsEndOfTagName(20).
                s.ScanAhead(21);
                // Matches a child start tag in place. It checks '<' and the first name character,
                // then compares the name in four-character 64-bit blocks plus a two-character and
                // a one-character tail, ORing the differences so any mismatch gives a nonzero
                // result. IsEndOfTagName rejects a longer name with the same prefix. Anything
                // else, such as this element's end tag, ends the loop and leaves the position on
                // it for the caller.
                if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) != '<' || *(ushort*)((byte*)s.m_wb + (s.m_byCount + 1) * 2) != 'S' || (*(long*)((byte*)s.m_wb + (s.m_byCount + 1) * 2) - 23081287397408851L | *(long*)((byte*)s.m_wb + (s.m_byCount + 5) * 2) - 18296208496590932L | *(long*)((byte*)s.m_wb + (s.m_byCount + 9) * 2) - 19703441647796301L | *(long*)((byte*)s.m_wb + (s.m_byCount + 13) * 2) - 21673878153658450L | (long)(*(uint*)((byte*)s.m_wb + (s.m_byCount + 17) * 2) - 5111877u) | (long)(uint)(*(ushort*)((byte*)s.m_wb + (s.m_byCount + 19) * 2) - 'T')) != 0L || !s.IsEndOfTagName(20))
                    break;

                // Skips '<' and the 19-character name, leaving the child's FromXmlATb at the same
                // kind of position this method expects.
                s.m_byCount += 20;
                // Created only on the first match, so an element with no children keeps a null
                // list.
                if (x.m_SHORT_NAME_FRAGMENT == null) { x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }

                bool endTagScanned;
                x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlATb(s, out endTagScanned));

                // The child reports whether its end tag is still unread; this method checks it,
                // just as its own caller checks this element's end tag.
                if (endTagScanned)
                {
                    s.ScanAhead(22);
                    // Compares the first two characters as one 32-bit value, then the same name
                    // constants as the start-tag check, each shifted one position later. A
                    // mismatch throws with the expected child name. ScanAhead(22) covers these 21
                    // characters plus the '>' read next.
                    if (((long)(*(uint*)((byte*)s.m_wb + s.m_byCount * 2) - 3080252u) | *(long*)((byte*)s.m_wb + (s.m_byCount + 2) * 2) - 23081287397408851L | *(long*)((byte*)s.m_wb + (s.m_byCount + 6) * 2) - 18296208496590932L | *(long*)((byte*)s.m_wb + (s.m_byCount + 10) * 2) - 19703441647796301L | *(long*)((byte*)s.m_wb + (s.m_byCount + 14) * 2) - 21673878153658450L | (long)(*(uint*)((byte*)s.m_wb + (s.m_byCount + 18) * 2) - 5111877u) | (long)(uint)(*(ushort*)((byte*)s.m_wb + (s.m_byCount + 20) * 2) - 'T')) != 0L) { s.ThrowSpecificTagExpected("SHORT-NAME-FRAGMENT"); }
            // Moves past the 21 compared characters, so the next character must be the closing
            // '>'.
            s.m_byCount += 21;
                    if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) != '>') { s.ThrowTagOpeningNotClosed(); } else s.m_byCount++;
                }
}
            // Shrinks the list's capacity to its count once no more children can be added.
            if (x.m_SHORT_NAME_FRAGMENT != null) x.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.m_byTagStack--;
            // In both branches the position ends on the next non-whitespace character, ready for
            // the caller's end-tag check or the next sibling.
            s.ScanOverWhitespace();
        }
        else
            s.ScanOverWhitespace();
        return x;
    }

    #endregion
}
public partial class CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS
{
    /// <summary>
    /// Same null convention as the other list fields: a null list means no children, both when
    /// written and when read.
    /// </summary>
    protected List<CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING> m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING;
    public List<CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING> CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING
    {
          get
          {
              return m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING;
          }
          set
          {
              m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING = value;
          }
    }
  #region Serialization

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlATb(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlATb(XmlStreamWriter sbXml, string sTag)
    {
        int iMaxSize = 5 + sTag.Length;
        sbXml.GetSize((uint)(iMaxSize));
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        
        if(m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING != null)
        {
            foreach (CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING spCRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING in m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING)
            {
                if (spCRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING != null)
                {
                    spCRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING.ToXml(sbXml, "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING", "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Same flow as the other FromXml methods, with the root tag name of this element.
    /// </summary>
    public static CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS FromXml(string sXml)
    {
        bool bScanEndTag;
        using (XmlScanner s = new XmlScanner(sXml, "CERTIFICATE-TO-KEY-SLOT-MAPPINGS", false))
        {
            return FromXmlATb(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Follows the same steps as the other FromXmlATb methods, collecting
    /// CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING children until the next tag no longer matches.
    /// </summary>
    internal static unsafe CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS FromXmlATb(XmlScanner s, out bool bScanEndTag)
    {
        CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS x = new CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS();
	  bScanEndTag = true;
        #region read the attributes and the closing bracket of the start tag
        if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) == '>') { s.m_byCount++; } else { bScanEndTag = s.ReadAttributesOfTag(); }
        #endregion
        if (bScanEndTag)
        {
            s.m_byTagStack++;
            s.m_tagStack[s.m_byTagStack] = "CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING";
            while (true)
            {
                s.ScanOverWhitespace();
                // 47 characters cover '<', the 45-character child name and the character checked
                // by IsEndOfTagName(46).
                s.ScanAhead(47);
                // Eleven 64-bit blocks plus a one-character tail compare the name. A mismatch, or
                // a longer name with this prefix, ends the loop.
                if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) != '<' || *(ushort*)((byte*)s.m_wb + (s.m_byCount + 1) * 2) != 'C' || (*(long*)((byte*)s.m_wb + (s.m_byCount + 1) * 2) - 22518380394315843L | *(long*)((byte*)s.m_wb + (s.m_byCount + 5) * 2) - 18859016718319700L | *(long*)((byte*)s.m_wb + (s.m_byCount + 9) * 2) - 20548034082504773L | *(long*)((byte*)s.m_wb + (s.m_byCount + 13) * 2) - 18296161253785670L | *(long*)((byte*)s.m_wb + (s.m_byCount + 17) * 2) - 23644091321745492L | *(long*)((byte*)s.m_wb + (s.m_byCount + 21) * 2) - 23081235856031823L | *(long*)((byte*)s.m_wb + (s.m_byCount + 25) * 2) - 22236883942637657L | *(long*)((byte*)s.m_wb + (s.m_byCount + 29) * 2) - 25051569284907053L | *(long*)((byte*)s.m_wb + (s.m_byCount + 33) * 2) - 22236849583095853L | *(long*)((byte*)s.m_wb + (s.m_byCount + 37) * 2) - 18296204201623636L | *(long*)((byte*)s.m_wb + (s.m_byCount + 41) * 2) - 21955361721286736L | (long)(uint)(*(ushort*)((byte*)s.m_wb + (s.m_byCount + 45) * 2) - 'G')) != 0L || !s.IsEndOfTagName(46))
                    break;

                // Skips '<' and the 45-character name before the child parses its attributes.
                s.m_byCount += 46;
                if (x.m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING == null) { x.m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING = new List<CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING>(); }

                bool endTagScanned;
                x.m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING.Add(ValreRex.ASLL.CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING.FromXmlATb(s, out endTagScanned));

                if (endTagScanned)
                {
                    s.ScanAhead(48);
                    // The end-tag comparison spans 47 characters, and ScanAhead(48) leaves room
                    // for the closing '>'.
                    if (((long)(*(uint*)((byte*)s.m_wb + s.m_byCount * 2) - 3080252u) | *(long*)((byte*)s.m_wb + (s.m_byCount + 2) * 2) - 22518380394315843L | *(long*)((byte*)s.m_wb + (s.m_byCount + 6) * 2) - 18859016718319700L | *(long*)((byte*)s.m_wb + (s.m_byCount + 10) * 2) - 20548034082504773L | *(long*)((byte*)s.m_wb + (s.m_byCount + 14) * 2) - 18296161253785670L | *(long*)((byte*)s.m_wb + (s.m_byCount + 18) * 2) - 23644091321745492L | *(long*)((byte*)s.m_wb + (s.m_byCount + 22) * 2) - 23081235856031823L | *(long*)((byte*)s.m_wb + (s.m_byCount + 26) * 2) - 22236883942637657L | *(long*)((byte*)s.m_wb + (s.m_byCount + 30) * 2) - 25051569284907053L | *(long*)((byte*)s.m_wb + (s.m_byCount + 34) * 2) - 22236849583095853L | *(long*)((byte*)s.m_wb + (s.m_byCount + 38) * 2) - 18296204201623636L | *(long*)((byte*)s.m_wb + (s.m_byCount + 42) * 2) - 21955361721286736L | (long)(uint)(*(ushort*)((byte*)s.m_wb + (s.m_byCount + 46) * 2) - 'G')) != 0L) { s.ThrowSpecificTagExpected("CRYPTO-CERTIFICATE-TO-CRYPTO-KEY-SLOT-MAPPING"); }
            // Steps over the 47 compared characters so the closing '>' can be checked.
            s.m_byCount += 47;
                    if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) != '>') { s.ThrowTagOpeningNotClosed(); } else s.m_byCount++;
                }
}
            // Trims only when at least one child was read, because otherwise the list is still
            // null.
            if (x.m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING != null) x.m_CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING.TrimExcess();
            s.m_byTagStack--;
            s.ScanOverWhitespace();
        }
        else
            s.ScanOverWhitespace();
        return x;
    }

    #endregion
}
public partial class CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES
{
    /// <summary>
    /// Null until the first CRYPTO-CERTIFICATE child is read or a caller assigns a list.
    /// </summary>
    protected List<CRYPTO_CERTIFICATE> m_CRYPTO_CERTIFICATE;
    public List<CRYPTO_CERTIFICATE> CRYPTO_CERTIFICATE
    {
          get
          {
              return m_CRYPTO_CERTIFICATE;
          }
          set
          {
              m_CRYPTO_CERTIFICATE = value;
          }
    }
  #region Serialization

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlATb(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlATb(XmlStreamWriter sbXml, string sTag)
    {
        int iMaxSize = 5 + sTag.Length;
        sbXml.GetSize((uint)(iMaxSize));
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        
        if(m_CRYPTO_CERTIFICATE != null)
        {
            foreach (CRYPTO_CERTIFICATE spCRYPTO_CERTIFICATE in m_CRYPTO_CERTIFICATE)
            {
                if (spCRYPTO_CERTIFICATE != null)
                {
                    spCRYPTO_CERTIFICATE.ToXml(sbXml, "CRYPTO-CERTIFICATE", "CRYPTO-CERTIFICATE");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Same flow as the other FromXml methods, with the root tag name of this element.
    /// </summary>
    public static CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES FromXml(string sXml)
    {
        bool bScanEndTag;
        using (XmlScanner s = new XmlScanner(sXml, "CRYPTO-CERTIFICATES", false))
        {
            return FromXmlATb(s, out bScanEndTag);
        }
    }

    /// <summary>
    /// Collects consecutive CRYPTO-CERTIFICATE children in the same way as the other FromXmlATb
    /// methods.
    /// </summary>
    internal static unsafe CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES FromXmlATb(XmlScanner s, out bool bScanEndTag)
    {
        CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES x = new CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES();
	  bScanEndTag = true;
        #region read the attributes and the closing bracket of the start tag
        if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) == '>') { s.m_byCount++; } else { bScanEndTag = s.ReadAttributesOfTag(); }
        #endregion
        if (bScanEndTag)
        {
            s.m_byTagStack++;
            s.m_tagStack[s.m_byTagStack] = "CRYPTO-CERTIFICATE";
            while (true)
            {
                s.ScanOverWhitespace();
                // 20 characters cover '<', the 18-character child name and the character checked
                // by IsEndOfTagName(19).
                s.ScanAhead(20);
                // Four 64-bit blocks plus a two-character tail compare the name. Any difference,
                // or a longer name, ends the loop.
                if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) != '<' || *(ushort*)((byte*)s.m_wb + (s.m_byCount + 1) * 2) != 'C' || (*(long*)((byte*)s.m_wb + (s.m_byCount + 1) * 2) - 22518380394315843L | *(long*)((byte*)s.m_wb + (s.m_byCount + 5) * 2) - 18859016718319700L | *(long*)((byte*)s.m_wb + (s.m_byCount + 9) * 2) - 20548034082504773L | *(long*)((byte*)s.m_wb + (s.m_byCount + 13) * 2) - 18296161253785670L | (long)(*(uint*)((byte*)s.m_wb + (s.m_byCount + 17) * 2) - 4522068u)) != 0L || !s.IsEndOfTagName(19))
                    break;

                // Skips '<' and the 18-character name.
                s.m_byCount += 19;
                if (x.m_CRYPTO_CERTIFICATE == null) { x.m_CRYPTO_CERTIFICATE = new List<CRYPTO_CERTIFICATE>(); }

                bool endTagScanned;
                x.m_CRYPTO_CERTIFICATE.Add(ValreRex.ASLL.CRYPTO_CERTIFICATE.FromXmlATb(s, out endTagScanned));

                if (endTagScanned)
                {
                    s.ScanAhead(21);
                    // The end-tag comparison spans 20 characters, and ScanAhead(21) leaves room
                    // for the '>' that follows.
                    if (((long)(*(uint*)((byte*)s.m_wb + s.m_byCount * 2) - 3080252u) | *(long*)((byte*)s.m_wb + (s.m_byCount + 2) * 2) - 22518380394315843L | *(long*)((byte*)s.m_wb + (s.m_byCount + 6) * 2) - 18859016718319700L | *(long*)((byte*)s.m_wb + (s.m_byCount + 10) * 2) - 20548034082504773L | *(long*)((byte*)s.m_wb + (s.m_byCount + 14) * 2) - 18296161253785670L | (long)(*(uint*)((byte*)s.m_wb + (s.m_byCount + 18) * 2) - 4522068u)) != 0L) { s.ThrowSpecificTagExpected("CRYPTO-CERTIFICATE"); }
            // Steps over the 20 compared characters so the closing '>' is next.
            s.m_byCount += 20;
                    if (*(ushort*)((byte*)s.m_wb + s.m_byCount * 2) != '>') { s.ThrowTagOpeningNotClosed(); } else s.m_byCount++;
                }
}
            if (x.m_CRYPTO_CERTIFICATE != null) x.m_CRYPTO_CERTIFICATE.TrimExcess();
            // Pops the child name pushed before the loop, restoring the tag stack for the caller.
            s.m_byTagStack--;
            s.ScanOverWhitespace();
        }
        else
            s.ScanOverWhitespace();
        return x;
    }

    #endregion
}
#endregion

	
}
