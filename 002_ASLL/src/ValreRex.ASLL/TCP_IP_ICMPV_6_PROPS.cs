/*
 * Maps one XML element, with two optional attributes S and T and up to five child elements, onto
 * an object and back. ToXml writes the start tag and attributes, then has each non-null child
 * write itself in a fixed order, and then closes the tag; null fields are left out. FromXml wraps
 * the input string in an XmlStreamScanner and hands it to FromXml_. FromXml_ reads the attributes
 * in any order, then tries each child name once, in the same fixed order, by comparing raw UTF-16
 * units at the scanner position. Each child is parsed by its own FromXml_, and the shared scanner
 * index _i, depth and context stack carry the position between them.
 */
using ValreRex.Xml.Dialects.File_TCP_IP_ICMPV_6_PROPS;
using static RuntimeSupport;
using System.Runtime.CompilerServices;
using System.Text;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
  ///<summary>
  ///<para>Container for attributes and sub-elements of the TCP-IP-ICMPV-6-PROPS element type.</para>
  ///</summary>
  public partial class TCP_IP_ICMPV_6_PROPS : ARObjectBase
  {

    /// <summary>Contained element holder</summary>
    protected BOOLEAN m_TCP_IP_ICMP_V_6_ECHO_REPLY_AVOID_FRAGMENTATION;

    /// <summary>Contained element holder</summary>
    protected BOOLEAN m_TCP_IP_ICMP_V_6_ECHO_REPLY_ENABLED;

    /// <summary>Contained element holder</summary>
    protected POSITIVE_INTEGER m_TCP_IP_ICMP_V_6_HOP_LIMIT;

    /// <summary>Contained element holder</summary>
    protected BOOLEAN m_TCP_IP_ICMP_V_6_MSG_DESTINATION_UNREACHABLE_ENABLED;

    /// <summary>Contained element holder</summary>
    protected BOOLEAN m_TCP_IP_ICMP_V_6_MSG_PARAMETER_PROBLEM_ENABLED;

    /// <summary>
    /// A null value means the element is absent: ToXml_ skips it, and FromXml_ leaves it null when
    /// the tag is not found at its turn.
    /// </summary>
    public BOOLEAN TCP_IP_ICMP_V_6_ECHO_REPLY_AVOID_FRAGMENTATION
    {
      get {
        return m_TCP_IP_ICMP_V_6_ECHO_REPLY_AVOID_FRAGMENTATION;
      }
      set {
        m_TCP_IP_ICMP_V_6_ECHO_REPLY_AVOID_FRAGMENTATION = value;
      }
    }

    public BOOLEAN TCP_IP_ICMP_V_6_ECHO_REPLY_ENABLED
    {
      get {
        return m_TCP_IP_ICMP_V_6_ECHO_REPLY_ENABLED;
      }
      set {
        m_TCP_IP_ICMP_V_6_ECHO_REPLY_ENABLED = value;
      }
    }

    /// <summary>
    /// Unlike the four flag children, this one is a POSITIVE_INTEGER and is written with the type
    /// name "POSITIVE-INTEGER".
    /// </summary>
    public POSITIVE_INTEGER TCP_IP_ICMP_V_6_HOP_LIMIT
    {
      get {
        return m_TCP_IP_ICMP_V_6_HOP_LIMIT;
      }
      set {
        m_TCP_IP_ICMP_V_6_HOP_LIMIT = value;
      }
    }

    public BOOLEAN TCP_IP_ICMP_V_6_MSG_DESTINATION_UNREACHABLE_ENABLED
    {
      get {
        return m_TCP_IP_ICMP_V_6_MSG_DESTINATION_UNREACHABLE_ENABLED;
      }
      set {
        m_TCP_IP_ICMP_V_6_MSG_DESTINATION_UNREACHABLE_ENABLED = value;
      }
    }

    public BOOLEAN TCP_IP_ICMP_V_6_MSG_PARAMETER_PROBLEM_ENABLED
    {
      get {
        return m_TCP_IP_ICMP_V_6_MSG_PARAMETER_PROBLEM_ENABLED;
      }
      set {
        m_TCP_IP_ICMP_V_6_MSG_PARAMETER_PROBLEM_ENABLED = value;
      }
    }

    /// <summary>
    /// Public entry point: writes the element through ToXml_ and then appends CR LF after the end
    /// tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      oop.Enter();
      ToXml_(sbXml, sTag, sType); sbXml.Append('\r', '\n');
    }


    /// <summary>
    /// Writes the element under the given tag name; sType is the type name the caller expects at
    /// this position and only decides whether an xsi:type attribute is written.
    /// </summary>
    internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // compute maximal space needed for the fix parts
      int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0 ) + 5 + (m_T != null ? m_T.Length*8 : 0 ) + 20 + 12;
      // i is an upper bound for the text written before the children: tag text, attribute names
      // and quotes, and 8 output units per S or T character to allow for escaping. With no
      // attributes and the tag TCP-IP-ICMPV-6-PROPS (20 characters), i = 5 + 20 + 5 + 0 + 5 + 0 +
      // 20 + 12 = 67.
      sbXml.PosOut((uint)i);

      // start element tag
      sbXml.Append('<');
      sbXml.Append(sTag);
      // When the caller expects another type here, the actual type is stated with xsi:type; for
      // tag "X" and sType "Y" the output begins <X xsi:type="TCP-IP-ICMPV-6-PROPS".
      if (sType != "TCP-IP-ICMPV-6-PROPS")
        sbXml.Append(" xsi:type=\"TCP-IP-ICMPV-6-PROPS\"");

      // add attributes
      if ((object)m_S != null)
      {
        sbXml.Append(" S=\"");
        // The value goes through AppendEscaped rather than Append, which is why the size estimate
        // allows 8 units for each character.
        sbXml.AppendEscaped(m_S);
        sbXml.Append('\"');
      }
      if ((object)m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('\"');
      }
      // The start tag is always closed with '>' and a line break, even when no child is set, so an
      // object with every field null still yields a start tag followed by the end tag.
      sbXml.Append('>', '\r', '\n');

      // add sub-elements

      if (m_TCP_IP_ICMP_V_6_ECHO_REPLY_AVOID_FRAGMENTATION != null)
      {
        // Children are written in this fixed order, which is the order FromXml_ tests them in; a
        // child written out of this order would not be matched when read back.
        m_TCP_IP_ICMP_V_6_ECHO_REPLY_AVOID_FRAGMENTATION.ToXml(sbXml, "TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION", "BOOLEAN");
      }

      if (m_TCP_IP_ICMP_V_6_ECHO_REPLY_ENABLED != null)
      {
        m_TCP_IP_ICMP_V_6_ECHO_REPLY_ENABLED.ToXml(sbXml, "TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED", "BOOLEAN");
      }

      if (m_TCP_IP_ICMP_V_6_HOP_LIMIT != null)
      {
        m_TCP_IP_ICMP_V_6_HOP_LIMIT.ToXml(sbXml, "TCP-IP-ICMP-V-6-HOP-LIMIT", "POSITIVE-INTEGER");
      }

      if (m_TCP_IP_ICMP_V_6_MSG_DESTINATION_UNREACHABLE_ENABLED != null)
      {
        m_TCP_IP_ICMP_V_6_MSG_DESTINATION_UNREACHABLE_ENABLED.ToXml(sbXml, "TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED", "BOOLEAN");
      }

      if (m_TCP_IP_ICMP_V_6_MSG_PARAMETER_PROBLEM_ENABLED != null)
      {
        m_TCP_IP_ICMP_V_6_MSG_PARAMETER_PROBLEM_ENABLED.ToXml(sbXml, "TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED", "BOOLEAN");
      }

      // end element tag
      sbXml.AppendETag(sTag);
    }


    /// <summary>
    /// Parses a whole XML string whose root is this element type and returns the new object; the
    /// using block disposes the scanner when parsing ends, also on an exception.
    /// </summary>
    public static TCP_IP_ICMPV_6_PROPS FromXml(string sXml)
    {
      oop.Enter();
      using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TCP-IP-ICMPV-6-PROPS", false))
      {
        // The end-tag flag is discarded with out _.
        return FromXml_(scanner, out _);
      }
    }

    /// <summary>
    /// Builds an object from the scanner, whose _i indexes 16-bit units in the buffer at _PTR;
    /// every raw read multiplies an index by 2 to get a byte offset. As the child calls below show,
    /// a FromXml_ is called with _i just past the element name. bScanEndTag is true when the start
    /// tag ended with '&gt;' and otherwise carries the result of s.Read() for a "/&gt;" ending.
    /// </summary>
    internal unsafe static TCP_IP_ICMPV_6_PROPS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      // construct new instance
      TCP_IP_ICMPV_6_PROPS newObj = new TCP_IP_ICMPV_6_PROPS();

      // test single optional attribute S
      bool optS = false;
      // test single optional attribute T
      bool optT = false;
      // Loops over attributes until the start tag ends; S and T may come in either order, and optS
      // and optT record which ones have been seen.
      do
      {
        // Whitespace before each attribute is skipped; PosIn(2) asks for the two units that the
        // uint reads below cover.
        s.SkipWS();
        // checking minimal space for attribute mandatory start of element test
        s.PosIn(2);

        // attribute S
        s._CONTEXT = "S";
        // Reads two 16-bit units at once as a uint and compares them with the constant labelled
        // Str_S; on a match _i moves past both units and GetString reads the value.
        if (*(uint*)((byte*)s._PTR + 2*(nint)s._i) /* Str_S */ == 3997779u)
        {
          s._i += 2;
          // A second S on the same element throws DuplicateAttribute at the current location
          // instead of overwriting the first value.
          if (optS)
            throw new XmlScanException(Error.DuplicateAttribute, "S", s._LOCATION);
          newObj.m_S = s.GetString();
          optS = true;
        }
        else
        {
          // attribute T
          s._CONTEXT = "T";
          if (*(uint*)((byte*)s._PTR + 2*(nint)s._i) /* Str_T */ == 3997780u)
          {
            s._i += 2;
            if (optT)
              throw new XmlScanException(Error.DuplicateAttribute, "T", s._LOCATION);
            newObj.m_T = s.GetString();
            optT = true;
          }
          else
          {
            // start element tag is mandatory; start tag or short element tag ending?
            if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) /* Str_GT */ == 62 || ( *(ushort*)((byte*)s._PTR + 2*(nint)s._i) /* Str_SLASH_GT */ == 47 && *(ushort*)((byte*)s._PTR + 2*(nint)(s._i+1) ) /* Str_GT */ == 62 ) )
              break;  // start tag is found

            // Anything that is neither S, T, '>' nor "/>" is passed to SkipUnexpected, and the
            // loop tests again from the new position.
            s.SkipUnexpected();
          }
        }

      } while (true);
      // Clears the attribute context set during the loop, now that the end of the start tag has
      // been found.
      s._CONTEXT = null;

      // mandatory start tag is available

      bScanEndTag = true;
      // With '>' the element has content, so _i steps over it and bScanEndTag stays true;
      // otherwise _i is at "/>" and s.Read() sets the flag, and a false result skips the child
      // scan.
      if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) /* Str_GT */ == 62)
        s._i++;
      else
        bScanEndTag = s.Read();  // read in start tag terminator


      // scan elements
      if (bScanEndTag)
      {
        // Each child is tried once, in the order ToXml_ writes them; a child that is absent or out
        // of order leaves its field null, and the next name is tried at the same position.
        s.SkipWS();
        // _depth is raised and the child name stored in _context while its test and parse run,
        // then lowered after the block whether or not it matched.
        s._depth++;
        s._context[s._depth] = "TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION";
        // Requests 48 units from _i: '<', the 46-character name and one more for IsTagEnd(47),
        // covering every unit read below (offsets 0 to 47).
        s.PosIn(48 /*OPENINGELEMTAG + "TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION" + TERM*/);
        // The unit at offset 21 is checked first because it separates most siblings: '-' for both
        // ECHO-REPLY names, 'L' for HOP-LIMIT, 'D' for DESTINATION and 'P' for PARAMETER. The name
        // is then compared four units per long; each difference is zero only on an exact match, so
        // the OR of all of them is zero only if every part matches. IsTagEnd is given 47, the
        // offset just past the name.
        if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 0x3C /*Str_LT*/ &&
            *(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 21)) == 0x2D &&
            ((*(long*)((byte*)s._PTR + 2*(nint)(s._i + 1)) - 0x002D005000430054L) |   // "TCP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 5)) - 0x0049002D00500049L) |   // "IP-I"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 9)) - 0x002D0050004D0043L) |   // "CMP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 13)) - 0x002D0036002D0056L) |  // "V-6-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 17)) - 0x004F004800430045L) |  // "ECHO"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 21)) - 0x005000450052002DL) |  // "-REP"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 25)) - 0x0041002D0059004CL) |  // "LY-A"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 29)) - 0x00440049004F0056L) |  // "VOID"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 33)) - 0x004100520046002DL) |  // "-FRA"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 37)) - 0x004E0045004D0047L) |  // "GMEN"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 41)) - 0x0049005400410054L) |  // "TATI"
             (*(uint*)((byte*)s._PTR + 2*(nint)(s._i + 45)) - 0x004E004Fu)) == 0L &&  // "ON"
            s.IsTagEnd(47))
        {
          // Moves past '<' and the 46-character name, so the child's FromXml_ starts where its
          // attributes would begin.
          s._i += 47;
          bool bFilled;
          // The child parser reports through bFilled whether a closing tag follows; when it is
          // false nothing more is consumed for this child.
          newObj.m_TCP_IP_ICMP_V_6_ECHO_REPLY_AVOID_FRAGMENTATION = ValreRex.ASLL.BOOLEAN.FromXml_(s, out bFilled);
          if (bFilled)
          {
            // Requests 49 units: "</", the 46-character name and the final '>'.
            s.PosIn(49 /*CLOSINGELEMTAG + "TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION" + TERM*/);
            // Checks "</" and the name with the same subtract-and-OR test; any difference calls
            // EndTagError with the expected name.
            if (((long)(*(uint*)((byte*)s._PTR + 2*(nint)s._i) - 0x002F003Cu) |        // "</"
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 2)) - 0x002D005000430054L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 6)) - 0x0049002D00500049L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 10)) - 0x002D0050004D0043L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 14)) - 0x002D0036002D0056L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 18)) - 0x004F004800430045L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 22)) - 0x005000450052002DL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 26)) - 0x0041002D0059004CL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 30)) - 0x00440049004F0056L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 34)) - 0x004100520046002DL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 38)) - 0x004E0045004D0047L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 42)) - 0x0049005400410054L) |
                (*(uint*)((byte*)s._PTR + 2*(nint)(s._i + 46)) - 0x004E004Fu)) != 0L)
              s.EndTagError("TCP-IP-ICMP-V-6-ECHO-REPLY-AVOID-FRAGMENTATION");
            // Moves past "</" and the name (2 + 46 = 48) to where '>' should be.
            s._i += 48;

            // A '>' right here is stepped over; otherwise ReadMore is called with _i still at that
            // unit.
            if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 62 /*Str_GT*/)
              s._i++; else s.ReadMore();  // read in more input
          }
        }
        // Lowered even when the child did not match, so the depth is the same before each sibling
        // test.
        s._depth--;

        s.SkipWS();
        s._depth++;
        s._context[s._depth] = "TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED";
        // Same steps for the next child: '<' plus 34 name units plus one terminator gives 36; the
        // name is eight longs and one uint, and 35 is skipped.
        s.PosIn(36 /*OPENINGELEMTAG + "TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED" + TERM*/);
        if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 0x3C /*Str_LT*/ &&
            *(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 21)) == 0x2D &&
            ((*(long*)((byte*)s._PTR + 2*(nint)(s._i + 1)) - 0x002D005000430054L) |   // "TCP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 5)) - 0x0049002D00500049L) |   // "IP-I"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 9)) - 0x002D0050004D0043L) |   // "CMP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 13)) - 0x002D0036002D0056L) |  // "V-6-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 17)) - 0x004F004800430045L) |  // "ECHO"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 21)) - 0x005000450052002DL) |  // "-REP"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 25)) - 0x0045002D0059004CL) |  // "LY-E"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 29)) - 0x004C00420041004EL) |  // "NABL"
             (*(uint*)((byte*)s._PTR + 2*(nint)(s._i + 33)) - 0x00440045u)) == 0L &&  // "ED"
            s.IsTagEnd(35))
        {
          s._i += 35;
          bool bFilled;
          newObj.m_TCP_IP_ICMP_V_6_ECHO_REPLY_ENABLED = ValreRex.ASLL.BOOLEAN.FromXml_(s, out bFilled);
          if (bFilled)
          {
            // The closing check asks for "</", 34 name units and '>', 37 in all, and then skips
            // 36.
            s.PosIn(37 /*CLOSINGELEMTAG + "TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED" + TERM*/);
            if (((long)(*(uint*)((byte*)s._PTR + 2*(nint)s._i) - 0x002F003Cu) |        // "</"
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 2)) - 0x002D005000430054L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 6)) - 0x0049002D00500049L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 10)) - 0x002D0050004D0043L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 14)) - 0x002D0036002D0056L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 18)) - 0x004F004800430045L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 22)) - 0x005000450052002DL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 26)) - 0x0045002D0059004CL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 30)) - 0x004C00420041004EL) |
                (*(uint*)((byte*)s._PTR + 2*(nint)(s._i + 34)) - 0x00440045u)) != 0L)
              s.EndTagError("TCP-IP-ICMP-V-6-ECHO-REPLY-ENABLED");
            s._i += 36;

            if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 62 /*Str_GT*/)
              s._i++; else s.ReadMore();  // read in more input
          }
        }
        s._depth--;

        s.SkipWS();
        s._depth++;
        s._context[s._depth] = "TCP-IP-ICMP-V-6-HOP-LIMIT";
        // For this 25-unit name the counts are 27 to request, 26 to skip and 28 for the closing
        // tag; six longs cover 24 units, so the last unit, at offset 25, is compared as a single
        // ushort.
        s.PosIn(27 /*OPENINGELEMTAG + "TCP-IP-ICMP-V-6-HOP-LIMIT" + TERM*/);
        if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 0x3C /*Str_LT*/ &&
            *(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 21)) == 0x4C &&
            ((*(long*)((byte*)s._PTR + 2*(nint)(s._i + 1)) - 0x002D005000430054L) |   // "TCP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 5)) - 0x0049002D00500049L) |   // "IP-I"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 9)) - 0x002D0050004D0043L) |   // "CMP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 13)) - 0x002D0036002D0056L) |  // "V-6-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 17)) - 0x002D0050004F0048L) |  // "HOP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 21)) - 0x0049004D0049004CL) |  // "LIMI"
             (long)((uint)*(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 25)) - 0x54u)) == 0L &&  // "T"
            s.IsTagEnd(26))
        {
          s._i += 26;
          bool bFilled;
          // POSITIVE_INTEGER's own FromXml_ reads the content, so any check on the number happens
          // there, not in this method.
          newObj.m_TCP_IP_ICMP_V_6_HOP_LIMIT = ValreRex.ASLL.POSITIVE_INTEGER.FromXml_(s, out bFilled);
          if (bFilled)
          {
            s.PosIn(28 /*CLOSINGELEMTAG + "TCP-IP-ICMP-V-6-HOP-LIMIT" + TERM*/);
            if (((long)(*(uint*)((byte*)s._PTR + 2*(nint)s._i) - 0x002F003Cu) |        // "</"
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 2)) - 0x002D005000430054L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 6)) - 0x0049002D00500049L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 10)) - 0x002D0050004D0043L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 14)) - 0x002D0036002D0056L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 18)) - 0x002D0050004F0048L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 22)) - 0x0049004D0049004CL) |
                (long)((uint)*(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 26)) - 0x54u)) != 0L)
              s.EndTagError("TCP-IP-ICMP-V-6-HOP-LIMIT");
            s._i += 27;

            if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 62 /*Str_GT*/)
              s._i++; else s.ReadMore();  // read in more input
          }
        }
        s._depth--;

        s.SkipWS();
        s._depth++;
        s._context[s._depth] = "TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED";
        // The 51-unit name is compared as twelve longs, one uint and one ushort; the counts are 53
        // to request, 52 to skip and 54 for the closing tag.
        s.PosIn(53 /*OPENINGELEMTAG + "TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED" + TERM*/);
        if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 0x3C /*Str_LT*/ &&
            *(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 21)) == 0x44 &&
            ((*(long*)((byte*)s._PTR + 2*(nint)(s._i + 1)) - 0x002D005000430054L) |   // "TCP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 5)) - 0x0049002D00500049L) |   // "IP-I"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 9)) - 0x002D0050004D0043L) |   // "CMP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 13)) - 0x002D0036002D0056L) |  // "V-6-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 17)) - 0x002D00470053004DL) |  // "MSG-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 21)) - 0x0054005300450044L) |  // "DEST"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 25)) - 0x00540041004E0049L) |  // "INAT"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 29)) - 0x002D004E004F0049L) |  // "ION-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 33)) - 0x00450052004E0055L) |  // "UNRE"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 37)) - 0x0041004800430041L) |  // "ACHA"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 41)) - 0x002D0045004C0042L) |  // "BLE-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 45)) - 0x00420041004E0045L) |  // "ENAB"
             (*(uint*)((byte*)s._PTR + 2*(nint)(s._i + 49)) - 0x0045004Cu) |          // "LE"
             (long)((uint)*(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 51)) - 0x44u)) == 0L &&  // "D"
            s.IsTagEnd(52))
        {
          s._i += 52;
          bool bFilled;
          newObj.m_TCP_IP_ICMP_V_6_MSG_DESTINATION_UNREACHABLE_ENABLED = ValreRex.ASLL.BOOLEAN.FromXml_(s, out bFilled);
          if (bFilled)
          {
            s.PosIn(54 /*CLOSINGELEMTAG + "TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED" + TERM*/);
            if (((long)(*(uint*)((byte*)s._PTR + 2*(nint)s._i) - 0x002F003Cu) |        // "</"
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 2)) - 0x002D005000430054L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 6)) - 0x0049002D00500049L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 10)) - 0x002D0050004D0043L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 14)) - 0x002D0036002D0056L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 18)) - 0x002D00470053004DL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 22)) - 0x0054005300450044L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 26)) - 0x00540041004E0049L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 30)) - 0x002D004E004F0049L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 34)) - 0x00450052004E0055L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 38)) - 0x0041004800430041L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 42)) - 0x002D0045004C0042L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 46)) - 0x00420041004E0045L) |
                (*(uint*)((byte*)s._PTR + 2*(nint)(s._i + 50)) - 0x0045004Cu) |
                (long)((uint)*(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 52)) - 0x44u)) != 0L)
              s.EndTagError("TCP-IP-ICMP-V-6-MSG-DESTINATION-UNREACHABLE-ENABLED");
            s._i += 53;

            if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 62 /*Str_GT*/)
              s._i++; else s.ReadMore();  // read in more input
          }
        }
        s._depth--;

        s.SkipWS();
        s._depth++;
        s._context[s._depth] = "TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED";
        // The 45-unit name is eleven longs and one ushort; it gives 47 to request, 46 to skip and
        // 48 for the closing check.
        s.PosIn(47 /*OPENINGELEMTAG + "TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED" + TERM*/);
        if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 0x3C /*Str_LT*/ &&
            *(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 21)) == 0x50 &&
            ((*(long*)((byte*)s._PTR + 2*(nint)(s._i + 1)) - 0x002D005000430054L) |   // "TCP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 5)) - 0x0049002D00500049L) |   // "IP-I"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 9)) - 0x002D0050004D0043L) |   // "CMP-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 13)) - 0x002D0036002D0056L) |  // "V-6-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 17)) - 0x002D00470053004DL) |  // "MSG-"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 21)) - 0x0041005200410050L) |  // "PARA"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 25)) - 0x004500540045004DL) |  // "METE"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 29)) - 0x00520050002D0052L) |  // "R-PR"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 33)) - 0x0045004C0042004FL) |  // "OBLE"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 37)) - 0x004E0045002D004DL) |  // "M-EN"
             (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 41)) - 0x0045004C00420041L) |  // "ABLE"
             (long)((uint)*(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 45)) - 0x44u)) == 0L &&  // "D"
            s.IsTagEnd(46))
        {
          s._i += 46;
          bool bFilled;
          newObj.m_TCP_IP_ICMP_V_6_MSG_PARAMETER_PROBLEM_ENABLED = ValreRex.ASLL.BOOLEAN.FromXml_(s, out bFilled);
          if (bFilled)
          {
            s.PosIn(48 /*CLOSINGELEMTAG + "TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED" + TERM*/);
            if (((long)(*(uint*)((byte*)s._PTR + 2*(nint)s._i) - 0x002F003Cu) |        // "</"
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 2)) - 0x002D005000430054L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 6)) - 0x0049002D00500049L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 10)) - 0x002D0050004D0043L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 14)) - 0x002D0036002D0056L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 18)) - 0x002D00470053004DL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 22)) - 0x0041005200410050L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 26)) - 0x004500540045004DL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 30)) - 0x00520050002D0052L) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 34)) - 0x0045004C0042004FL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 38)) - 0x004E0045002D004DL) |
                (*(long*)((byte*)s._PTR + 2*(nint)(s._i + 42)) - 0x0045004C00420041L) |
                (long)((uint)*(ushort*)((byte*)s._PTR + 2*(nint)(s._i + 46)) - 0x44u)) != 0L)
              s.EndTagError("TCP-IP-ICMP-V-6-MSG-PARAMETER-PROBLEM-ENABLED");
            s._i += 47;

            if (*(ushort*)((byte*)s._PTR + 2*(nint)s._i) == 62 /*Str_GT*/)
              s._i++; else s.ReadMore();  // read in more input
          }
        }
        s._depth--;

        // Whitespace after the last child is skipped; this element's own end tag is not consumed
        // here and is left to the caller.
        s.SkipWS();
      }
      else  // start tag was empty
        s.SkipWS();

      // Fields for children that were not found stay null, which ToXml_ treats as absent.
      return newObj;
    }
  }
}
