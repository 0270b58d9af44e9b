using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF;
using System;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This element denotes single trace reference
	/// </summary>
	public class PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF : ARRefBase
	{
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// The kind of the referenced element (DEST attribute).
		/// </summary>
		public TRACEABLE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}

			set
			{
				m_DEST = value;
			}
		}

		protected string m_Value;
		
		/// <summary>
		/// The text content of the reference.
		/// </summary>
		public string Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}
		
		/// <summary>
		/// Generate XML with root tag sTag and xsi:type sType from this ARObject.
		/// </summary>
		/// <param name="sbXml">The writer object to write into</param>
		/// <param name="sTag">The XML root element</param>
		/// <param name="sType">The XML schema real type of this object</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml2(sbXml, sTag, sType);
			sbXml.AppendSafe('\r', '\n');
		}

		/// <summary>
		/// Generate XML into StringBuilder from this ARObject.
		/// </summary>
		/// <param name="sbXml">XML result string is appended to this</param>
		/// <param name="sTag">The enclosing XML tag for this object</param>
		/// <param name="sType">The XML schema real type of this object</param>
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
		  int iMaxLen = 5 + sTag.Length + 8 + 33 + 5 + ((m_S != null) ? (m_S.Length << 3) : 0) + 5 + ((m_T != null) ? (m_T.Length << 3) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length << 3) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length << 3) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length << 3) : 0) + 44 + 12;
			sbXml.IncreaseCapacityToFit((uint) iMaxLen);
			sbXml.AppendSafe('<');
			sbXml.AppendSafe(sTag);
			if (sType != "PERIODIC-EVENT-TRIGGERINGTRACE-REFSTRACE-REF")
			  sbXml.AppendSafe(" xsi:type=\"PERIODIC-EVENT-TRIGGERINGTRACE-REFSTRACE-REF\"");
			// attDEST
			sbXml.AppendSafe(" DEST=\"");
			if (m_DEST < (TRACEABLE__SUBTYPES_ENUM)18)
			  sbXml.AppendSafe(c.e.ar[(int)(m_DEST)]);
			sbXml.AppendSafe('"');
			// attS
			if (m_S != null)
			{
			  sbXml.AppendSafe(" S=\"");
			  sbXml.SqlAppendSafeFormat(m_S);
			  sbXml.AppendSafe('"');
			}
			// attT
			if (m_T != null)
			{
			  sbXml.AppendSafe(" T=\"");
			  sbXml.SqlAppendSafeFormat(m_T);
			  sbXml.AppendSafe('"');
			}
			// attBASE
			if (m_BASE != null)
			{
			  sbXml.AppendSafe(" BASE=\"");
			  sbXml.SqlAppendSafeFormat(m_BASE);
			  sbXml.AppendSafe('"');
			}
			// attBLUEPRINT_VALUE
			if (m_BLUEPRINT_VALUE != null)
			{
			  sbXml.AppendSafe(" BLUEPRINT-VALUE=\"");
			  sbXml.SqlAppendSafeFormat(m_BLUEPRINT_VALUE);
			  sbXml.AppendSafe('"');
			}
			// attINDEX
			if (m_INDEX != null)
			{
			  sbXml.AppendSafe(" INDEX=\"");
			  sbXml.SqlAppendSafeFormat(m_INDEX);
			  sbXml.AppendSafe('"');
			}
			sbXml.AppendSafe('>');
			if (m_Value != null)
				sbXml.SqlAppendSafeFormat(m_Value);
			sbXml.ToXml(sTag);
		}

		/// <summary>
		/// Scan an XmlScanner and return a new object out of the scanned XML-Fragment
		/// The caller must ensure that the XML fragment read from s really belongs to this class.
		/// The current tag is already read from s when this method is called.
		/// Unknown attributes are skipped. The parent is responsible to assign this object the right way in its parent data structures.
		/// </summary>
		/// <param name="s">The XmlScanner object</param>
		/// <param name="bScanEndTag">true: the end tag must be scanned by the caller, false: the element was empty</param>
		/// <returns>A new PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF object representing the scanned XML fragment s</returns>
		internal static unsafe PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromXml2(XmlScanner s, out bool bScanEndTag)
		{
		  PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromXml2Result = new PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF();
		  bool bFoundAttDEST = false;
		  bool bFoundAttS = false;
		  bool bFoundAttT = false;
		  bool bFoundAttBASE = false;
		  bool bFoundAttBLUEPRINT_VALUE = false;
		  bool bFoundAttINDEX = false;
		  TerminatedAttributeScan: for (;;)
		  {
		    s.SkipWhitespaces();
		    s.EnsureLength(16);
		    s.m_Context = "DEST";
		    if ((s.m_PtrToChars[s.m_Pos + 1]) == '\u0045' && (((*(ulong*)(s.m_PtrToChars + s.m_Pos)) - (23644254530502724UL)) | (((uint) ((s.m_PtrToChars[s.m_Pos + 4]) - (61))))) == (0UL))
		    {
		      s.m_Pos += 5;
		      if (bFoundAttDEST)
		        throw new XmlScanException(Error.InvalidAttribute, "DEST", s.m_Location);
		      FromXml2Result.m_DEST = ((TRACEABLE__SUBTYPES_ENUM) s.FindAttributeValueStatic(c.e.ar));
		      bFoundAttDEST = true;
		    }
		    else
		    {
		      s.m_Context = "S";
		      if ((*(uint*)(s.m_PtrToChars + s.m_Pos)) == (3997779U))
		      {
		        s.m_Pos += 2;
		        if (bFoundAttS)
		          throw new XmlScanException(Error.InvalidAttribute, "S", s.m_Location);
		        FromXml2Result.m_S = s.ScanAttributeValueWithEscape();
		        bFoundAttS = true;
		      }
		      else
		      {
		        s.m_Context = "T";
		        if ((*(uint*)(s.m_PtrToChars + s.m_Pos)) == (3997780U))
		        {
		          s.m_Pos += 2;
		          if (bFoundAttT)
		            throw new XmlScanException(Error.InvalidAttribute, "T", s.m_Location);
		          FromXml2Result.m_T = s.ScanAttributeValueWithEscape();
		          bFoundAttT = true;
		        }
		        else
		        {
		          s.m_Context = "BASE";
		          if ((s.m_PtrToChars[s.m_Pos + 1]) == '\u0041' && (((*(ulong*)(s.m_PtrToChars + s.m_Pos)) - (19422129879580738UL)) | (((uint) ((s.m_PtrToChars[s.m_Pos + 4]) - (61))))) == (0UL))
		          {
		            s.m_Pos += 5;
		            if (bFoundAttBASE)
		              throw new XmlScanException(Error.InvalidAttribute, "BASE", s.m_Location);
		            FromXml2Result.m_BASE = s.ScanAttributeValueWithEscape();
		            bFoundAttBASE = true;
		          }
		          else
		          {
		            s.m_Context = "BLUEPRINT-VALUE";
		            if ((s.m_PtrToChars[s.m_Pos + 1]) == '\u004C' && (((*(ulong*)(s.m_PtrToChars + s.m_Pos)) - (19422138470236226UL)) | ((*(ulong*)(s.m_PtrToChars + s.m_Pos + 4)) - (21955361721417808UL)) | ((*(ulong*)(s.m_PtrToChars + s.m_Pos + 8)) - (18296242856329300UL)) | ((*(ulong*)(s.m_PtrToChars + s.m_Pos + 12)) - (17170269937664076UL))) == (0UL))
		            {
		              s.m_Pos += 16;
		              if (bFoundAttBLUEPRINT_VALUE)
		                throw new XmlScanException(Error.InvalidAttribute, "BLUEPRINT-VALUE", s.m_Location);
		              FromXml2Result.m_BLUEPRINT_VALUE = s.ScanAttributeValueWithEscape();
		              bFoundAttBLUEPRINT_VALUE = true;
		            }
		            else
		            {
		              s.m_Context = "INDEX";
		              if ((s.m_PtrToChars[s.m_Pos + 1]) == '\u004E' && (((*(ulong*)(s.m_PtrToChars + s.m_Pos)) - (19422065455923273UL)) | (((ulong) ((*(uint*)(s.m_PtrToChars + s.m_Pos + 4)) - (3997784U)))))  == (0UL))
		              {
		                s.m_Pos += 6;
		                if (bFoundAttINDEX)
		                  throw new XmlScanException(Error.InvalidAttribute, "INDEX", s.m_Location);
		                FromXml2Result.m_INDEX = s.ScanAttributeValueWithEscape();
		                bFoundAttINDEX = true;
		              }
		              else
		              {
		                if ((s.m_PtrToChars[s.m_Pos]) == '>' || (((ulong) ((*(ushort*)(s.m_PtrToChars + s.m_Pos)) - (47))) | ((ulong) ((s.m_PtrToChars[s.m_Pos + 1]) - (62)))) == (0UL))
		                  break;
		                else 
		                  s.SkipAttribute();
		              }
		            }
		          }
		        }
		      }
		    }
		  }
		  s.m_Context = null;;
		  if (!bFoundAttDEST)
		    throw new XmlScanException(Error.MissingRequiredAttribute, "PERIODIC-EVENT-TRIGGERINGTRACE-REFSTRACE-REF", s.m_Location);
		  bScanEndTag = true;
		  if ((s.m_PtrToChars[s.m_Pos]) == '>')
		    s.m_Pos += 1;
		  else
		    bScanEndTag = s.ScanEmptyElementEnd();
		  if (bScanEndTag)
		  {
		    String sEndTag = s.GetCurXmlTag();
		    FromXml2Result.m_Value = sEndTag + s.ScanAsElementContent();
		    s.SkipWhitespaces();
		  }
		  else
		    s.SkipWhitespaces();
		  return FromXml2Result;
		}
		
			/// <summary>
			/// Deserialize XML from string.
			/// </summary>
			/// <param name="sXml">Input string</param>
			/// <returns>A new PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF object</returns>
			public static PERIODIC_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromXml(string sXml)
			{
			  global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			  using (XmlScanner s = new XmlScanner(sXml, "TRACE-REF", false))
			  {
			    bool bScanEndTag;
			    return FromXml2(s, out bScanEndTag);
			  }
			}
	}
}
