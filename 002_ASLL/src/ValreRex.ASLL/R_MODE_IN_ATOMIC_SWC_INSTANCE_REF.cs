using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_MODE_IN_ATOMIC_SWC_INSTANCE_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  #pragma warning disable 1591

  /// <summary>
  /// <p>
  /// Element: R-MODE-IN-ATOMIC-SWC-INSTANCE-REF<br/>
  /// Base class: ARObjectBase(*)<br/>
  /// XML file: AUTOSAR_4-2-2_STRICT_COMPACT.arxml<br/>
  /// Documentation of element R-MODE-IN-ATOMIC-SWC-INSTANCE-REF in AUTOSAR_4-2-2_STRICT_COMPACT.arxml at line 19294<br/>
  /// XSD complexType: R-MODE-IN-ATOMIC-SWC-INSTANCE-REF
  /// </p>
  /// <table>
  /// <tr>
  ///   <td><em>Instance.S</em></td>
  ///   <td>S</td>
  /// </tr><tr>
  ///   <td><em>Instance.T</em></td>
  ///   <td>T</td>
  /// </tr><tr>
  ///   <td>Prop</td>
  ///   <td>CONTEXT_PORT_REF</td>
  /// </tr><tr>
  ///   <td>Prop</td>
  ///   <td>CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF</td>
  /// </tr><tr>
  ///   <td>Prop</td>
  ///   <td>TARGET_MODE_DECLARATION_REF</td>
  /// </tr>
  /// </table>
  /// <p><b>(*)</b> <em>ARObjectBase</em> is a helper base class.</p>
  /// </summary>
  ///
  /// <remarks>
  /// <p>Documentation of XML element R-MODE-IN-ATOMIC-SWC-INSTANCE-REF in AUTOSAR_4-2-2_STRICT_COMPACT.arxml at line 19294.</p>
  /// <p>
  /// Syntax: 
  /// <pre>
  /// &lt;<tt>R-MODE-IN-ATOMIC-SWC-INSTANCE-REF</tt>
  ///   <em>(S = <em>[<em>string</em>]</em>)</em> <em>(T = <em>[<em>string</em>]</em>)</em>&gt;, <span style="color:brown">with recursive content</span>[<br/>
  ///   &nbsp;&nbsp;&lt;<tt>CONTEXT-PORT-REF</tt>><em>R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF</em>&lt;/<tt>CONTEXT-PORT-REF</tt>>?,<br/>
  ///     <span style="color:brown">Documentation: The context that exists within the composition to navigate to the communication target. The port prototype that allows to navigate along a software composition to an atomic software component.</span><br/>
  ///   &nbsp;&nbsp;&lt;<tt>CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF</tt>&gt;<em>R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF</em>&lt;/<tt>CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF</tt>&gt;?,<br/>
  ///     <span style="color:brown">Documentation: Optional reference to the mode declaration group prototype in case the mode refers to a mode group instead of a mode declaration.</span><br/>
  ///   &nbsp;&nbsp;&lt;<tt>TARGET-MODE-DECLARATION-REF</tt>&gt;<em>R-MODE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF</em>&lt;/<tt>TARGET-MODE-DECLARATION-REF</tt>&gt;<br/>
  ///     <span style="color:brown">Documentation: The referenced mode declaration of the atomic SW component, that this reference represents.</span><br/>
  /// ]&lt;/<tt>R-MODE-IN-ATOMIC-SWC-INSTANCE-REF</tt>&gt;
  /// </pre></p>
  /// <p>XSD syntax: 
  /// <pre>
  /// &lt;xsd:<b>complexType</b> name="R-MODE-IN-ATOMIC-SWC-INSTANCE-REF" <span style="color:brown">FINAL</span>><br/>
  /// &nbsp;&nbsp;&lt;xsd:<b>sequence</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>element</b> name="CONTEXT-PORT-REF" <span style="color:brown">type</span>="<i><a class="type">R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF</a></i>" <span style="color:brown">minOccurs</span>="0"<span style="color:brown">&gt;</span><br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>annotation</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>documentation</b>&gt;The context that exists within the composition to navigate to the communication target. The port prototype that allows to navigate along a software composition to an atomic software component.&lt;/xsd:<b>documentation</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;/xsd:<b>annotation</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>element</b> name="CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF" <span style="color:brown">type</span>="<i><a class="type">R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF</a></i>" <span style="color:brown">minOccurs</span>="0"<span style="color:brown">&gt;</span><br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>annotation</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>documentation</b>&gt;Optional reference to the mode declaration group prototype in case the mode refers to a mode group instead of a mode declaration.&lt;/xsd:<b>documentation</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;/xsd:<b>annotation</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>element</b> name="TARGET-MODE-DECLARATION-REF" <span style="color:brown">type</span>="<i><a class="type">R-MODE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF</a></i>" <span style="color:brown">minOccurs</span>="1" <span style="color:brown">maxOccurs</span>="1"<span style="color:brown">&gt;</span><br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>annotation</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&lt;xsd:<b>documentation</b>&gt;The referenced mode declaration of the atomic SW component, that this reference represents.&lt;/xsd:<b>documentation</b>&gt;<br/>
  /// &nbsp;&nbsp;&nbsp;&nbsp;&lt;/xsd:<b>annotation</b>&gt;<br/>
  /// &nbsp;&nbsp;&lt;/xsd:<b>sequence</b>&gt;<br/>
  /// &nbsp;&nbsp;&lt;xsd:<b>attribute</b> name="S" <span style="color:brown">type</span>="xsd:<tt>string</tt>" /&gt;<br/>
  /// &nbsp;&nbsp;&lt;xsd:<b>attribute</b> name="T" <span style="color:brown">type</span>="xsd:<tt>string</tt>" /&gt;<br/>
  /// &lt;/xsd:<b>complexType</b>&gt;
  /// </pre></p>
  /// </remarks>
  ///
  /// [generated]
  public partial class R_MODE_IN_ATOMIC_SWC_INSTANCE_REF : ARObjectBase
  {
    protected R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
    /// <summary>
    /// Documentation: The context that exists within the composition to navigate to the communication target. The port prototype that allows to navigate along a software composition to an atomic software component.
    /// <br/>
    /// XML element name: "CONTEXT-PORT-REF", XSD type name: R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF.
    /// </summary>
    public R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF
    {
      get { return m_CONTEXT_PORT_REF;}
      set { m_CONTEXT_PORT_REF = value;}
    }

    protected R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
    /// <summary>
    /// Documentation: Optional reference to the mode declaration group prototype in case the mode refers to a mode group instead of a mode declaration.
    /// <br/>
    /// XML element name: "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XSD type name: R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF.
    /// </summary>
    public R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
      get { return m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF;}
      set { m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = value;}
    }

    protected R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF m_TARGET_MODE_DECLARATION_REF;
    /// <summary>
    /// Documentation: The referenced mode declaration of the atomic SW component, that this reference represents.
    /// <br/>
    /// XML element name: "TARGET-MODE-DECLARATION-REF", XSD type name: R-MODE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF.
    /// </summary>
    public R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF TARGET_MODE_DECLARATION_REF
    {
      get { return m_TARGET_MODE_DECLARATION_REF;}
      set { m_TARGET_MODE_DECLARATION_REF = value;}
    }

    /// [generated]
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    // Append the object as an XML element with a given tag and attributes.
    // 
    // In:
    //  XmlStreamWriter sbXml   The target XML writer.
    //  string          sTag    Name of tag to use.
    //  string          sType   Type to send in xsi:type, may be null if custom tag.
    /// [generated]
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int lMinLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 33 + 12;

      sbXml.EnsureCapacity((uint)lMinLength);
      sbXml.Append('<');
      sbXml.Append(sTag);

      if (sType != "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF")
        sbXml.Append(" xsi:type=\"R-MODE-IN-ATOMIC-SWC-INSTANCE-REF\"");

      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      sbXml.Append('>', '\r', '\n');

      if (m_CONTEXT_PORT_REF != null)
      {
        m_CONTEXT_PORT_REF.ToXml(sbXml, "CONTEXT-PORT-REF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-PORT-REF");
      }

      if (m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF != null)
      {
        m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
      }

      if (m_TARGET_MODE_DECLARATION_REF != null)
      {
        m_TARGET_MODE_DECLARATION_REF.ToXml(sbXml, "TARGET-MODE-DECLARATION-REF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-DECLARATION-REF");
      }

      sbXml.AppendEndTag(sTag);
    }

    /// <summary>Create from XML document that has this object as its root element.</summary>
    ///
    /// <param name="sXml"><em>[required, <b>...</b>]</em>
    ///   <p>The XML root element to read.</p>
    /// </param>
    ///
    /// <returns>The created object.</returns>
    ///
    /// [generated]
    public static R_MODE_IN_ATOMIC_SWC_INSTANCE_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (Scanner s = new Scanner(sXml, "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF", false))
      {
        return FromXml(s, out bool bScanEndTag);
      }
    }

    // Compares the scanner's text at the current position plus an offset with a keyword.
    private static unsafe bool IsAt(Scanner s, uint offset, string keyword)
    {
      char* p = s._buffer + s._pos + offset;
      for (int i = 0; i < keyword.Length; i++)
      {
        if (p[i] != keyword[i])
          return false;
      }
      return true;
    }

    // Load from the XML element with a name that corresponds to my type.
    // 
    // In:
    //  Scanner s   XML scanner.
    /// [generated]
    internal static R_MODE_IN_ATOMIC_SWC_INSTANCE_REF FromXml(Scanner s, out bool bScanEndTag)
    {
      R_MODE_IN_ATOMIC_SWC_INSTANCE_REF c = new R_MODE_IN_ATOMIC_SWC_INSTANCE_REF();

      bool bHasS = false;
      bool bHasT = false;

      while (true)
      {
        s.ConsumeWhitespace();
        s.EnsureLength(2);
        s.sLastOperation = "S";
        if (IsAt(s, 0, "S="))
        {
          s._pos += 2;
          if (bHasS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.sLastOperationTag);
          }

          c.m_S = s.ParseAttributeValue();
          bHasS = true;
          continue;
        }

        s.sLastOperation = "T";
        if (IsAt(s, 0, "T="))
        {
          s._pos += 2;
          if (bHasT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.sLastOperationTag);
          }

          c.m_T = s.ParseAttributeValue();
          bHasT = true;
          continue;
        }

        if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
        {
          break;
        }

        // Skip unknown attribute.
        s.SkipContent();
        continue;
      }

      // Close "*name*>"
      {
        s.sLastOperation = null;
        bScanEndTag = true;
        if (IsAt(s, 0, ">"))
        {
          s._pos++;
        }
        else
        {
          bScanEndTag = s.ParseUntilEndOfOpenTag();
        }
      }

      if (bScanEndTag)
      {
        s.ConsumeWhitespace();
        s._tagDepth++;
        s._tagStack[s._tagDepth] = "CONTEXT-PORT-REF";
        s.EnsureLength(18);
        if (IsAt(s, 0, "<CONTEXT-PORT-REF") && s.IsNameEnd(17))
        {
          s._pos += 17;
          c.m_CONTEXT_PORT_REF = R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF.FromXml(s, out bool bScanEndTag_405);

          if (bScanEndTag_405)
          {
            s.EnsureLength(19);
            if (!IsAt(s, 0, "</CONTEXT-PORT-REF"))
            {
              s.ProcessTagNameMismatch("CONTEXT-PORT-REF");
            }

            s._pos += 18;
            if (IsAt(s, 0, ">"))
            {
              s._pos++;
            }
            else
            {
              s.SkipToAfterOpenTag();
            }
          }
        }

        s._tagDepth--;
        s.ConsumeWhitespace();
        s._tagDepth++;
        s._tagStack[s._tagDepth] = "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
        s.EnsureLength(46);
        if (IsAt(s, 0, "<CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF") && s.IsNameEnd(45))
        {
          s._pos += 45;
          c.m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.FromXml(s, out bool bScanEndTag_406);

          if (bScanEndTag_406)
          {
            s.EnsureLength(47);
            if (!IsAt(s, 0, "</CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF"))
            {
              s.ProcessTagNameMismatch("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
            }

            s._pos += 46;
            if (IsAt(s, 0, ">"))
            {
              s._pos++;
            }
            else
            {
              s.SkipToAfterOpenTag();
            }
          }
        }

        s._tagDepth--;
        s.ConsumeWhitespace();
        s._tagDepth++;
        s._tagStack[s._tagDepth] = "TARGET-MODE-DECLARATION-REF";
        s.EnsureLength(29);
        if (IsAt(s, 0, "<TARGET-MODE-DECLARATION-REF") && s.IsNameEnd(28))
        {
          s._pos += 28;
          c.m_TARGET_MODE_DECLARATION_REF = R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF.FromXml(s, out bool bScanEndTag_407);

          if (bScanEndTag_407)
          {
            s.EnsureLength(30);
            if (!IsAt(s, 0, "</TARGET-MODE-DECLARATION-REF"))
            {
              s.ProcessTagNameMismatch("TARGET-MODE-DECLARATION-REF");
            }

            s._pos += 29;
            if (IsAt(s, 0, ">"))
            {
              s._pos++;
            }
            else
            {
              s.SkipToAfterOpenTag();
            }
          }
        }

        s._tagDepth--;
        s.ConsumeWhitespace();
      }
      else
      {
        s.ConsumeWhitespace();
      }

      return c;
    }
  }
}
#pragma warning restore 1591
