/*
 * Holds an optional root reference, a list of context references and an optional target reference,
 * and converts them to and from XML. ToXml calls ToXml_Object, which writes each non-null part in
 * root, context, target order. The static ScanXmlObject reads the same parts in the same order
 * from a shared XmlStreamScanner, moving its parse index forward and keeping its tag-level stack
 * balanced. Each part's own type reads and writes its inner content. Scanning yields null when
 * neither a root nor a target element was found.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3 {
		protected DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF m_ROOT_DATA_PROTOTYPE_REF;
		/// <summary>
		/// Stays null until the first context element is scanned or a list is assigned.
		/// ToXml_Object skips a null list and any null entries in it.
		/// </summary>
		protected System.Collections.Generic.List<DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
		protected DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;

		public DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF ROOT_DATA_PROTOTYPE_REF
		{
			set { m_ROOT_DATA_PROTOTYPE_REF = value; }
			get { return m_ROOT_DATA_PROTOTYPE_REF; }
		}

		public System.Collections.Generic.List<DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
		{
			set { m_CONTEXT_DATA_PROTOTYPE_REF = value; }
			get { return m_CONTEXT_DATA_PROTOTYPE_REF; }
		}

		public DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
		{
			set { m_TARGET_DATA_PROTOTYPE_REF = value; }
			get { return m_TARGET_DATA_PROTOTYPE_REF; }
		}




		
		///<summary>
		/// Xml Serialization
		///</summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Called before every serialization. ToXml_Object writes no line break, so the
			// trailing carriage return and line feed are added only here.
			ValreRex.Xml.Helper.SysSettings.EnableLicenseKey();
			ToXml_Object(sbXml, sTag);
			sbXml.AppendString('\r','\n');
		}

		/// <summary>
		/// Writes only the parts that are set, in the fixed order root, context, target, which is
		/// the order ScanXmlObject reads back. Each part is given its element tag and a second,
		/// longer name qualified by this type.
		/// </summary>
		internal void ToXml_Object(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			if (m_ROOT_DATA_PROTOTYPE_REF != null)
			{
				m_ROOT_DATA_PROTOTYPE_REF.ToXml(sbXml,"ROOT-DATA-PROTOTYPE-REF","DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3ROOT-DATA-PROTOTYPE-REF");
			}
			if (m_CONTEXT_DATA_PROTOTYPE_REF != null)
			{
				foreach(DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF a in m_CONTEXT_DATA_PROTOTYPE_REF)
				{
					// Null list entries are left out of the output.
					if (a != null)
					{
						a.ToXml(sbXml,"CONTEXT-DATA-PROTOTYPE-REF","DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3CONTEXT-DATA-PROTOTYPE-REF");
					}
				}
			}
			if (m_TARGET_DATA_PROTOTYPE_REF != null)
			{
				m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml,"TARGET-DATA-PROTOTYPE-REF","DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3TARGET-DATA-PROTOTYPE-REF");
			}
		}

		/// <summary>
		/// Creates an empty instance and lets the ref overload fill it. The returned value is null
		/// if no root or target element was read.
		/// </summary>
		internal static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3 ScanXmlObject(global::Native.XmlStreamScanner xmls, out bool bScanEndTag)
		{
			var a = new DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3();
			ScanXmlObject(xmls, ref a, out bScanEndTag);
			return a;
		}

		internal static unsafe void ScanXmlObject(global::Native.XmlStreamScanner xmls, ref DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3 a, out bool bScanEndTag)
		{
			// This flag is never set to true in this method, so callers are not asked to match a
			// closing tag for this object.
			bScanEndTag = false;
			bool bExist = false;
			xmls.ErrCheckWithSetEscapeIndex();

			// Each part puts its tag name on the scanner's level stack and removes it afterwards,
			// so m_WorkLevel ends at its starting value.
			xmls.m_WorkLevel++;
			xmls.m_strTagLevel[xmls.m_WorkLevel] = "ROOT-DATA-PROTOTYPE-REF";

			// Called with a count before the fixed-width reads in the comparison that follows,
			// which read a run of characters starting at the parse index.
			xmls.ErrorIfEndOfDocumentEx(25U);
			// The opening tag is matched by checking the first two characters, then OR-ing the
			// differences between several wide reads and constants. The OR is zero only when every
			// read matches. If there is no match, the index stays where it was and the root part
			// stays unset.
			if (*(xmls.pszWork+xmls.m_uiParseIndex+0U)==60U && *(xmls.pszWork+xmls.m_uiParseIndex+1U)==82U && (*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 1U))-23644237351288914L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 5U))-23644177221025837L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 9U))-23081291690606657L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 13U))-23644237351616591L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 17U))-12666670309965913L | *(uint *)(xmls.pszWork + (xmls.m_uiParseIndex + 21U)) - 4522066U | *(ushort *)(xmls.pszWork + (xmls.m_uiParseIndex + 23U)) - 70U)==0L && xmls.RestStrIf(24U))
			{
				xmls.m_uiParseIndex += 24U;
				bExist = true;
				bool bROOT_DATA_PROTOTYPE_REF;
				// The child scanner consumes the element's content. Its out flag reports whether a
				// closing tag still has to be matched here.
				a.m_ROOT_DATA_PROTOTYPE_REF = DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3ROOT_DATA_PROTOTYPE_REF.ScanXmlObject(xmls, out bROOT_DATA_PROTOTYPE_REF);
				if (bROOT_DATA_PROTOTYPE_REF)
				{
					xmls.ErrorIfEndOfDocumentEx(26U);
					// Uses the same OR-of-differences test for the closing tag. Any nonzero
					// difference means something other than the expected close is at this
					// position, and it is reported as an extra element.
					if (((ulong)(*(uint *)(xmls.pszWork + (xmls.m_uiParseIndex + 0U)) - 3080252U) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 2U))-23644237351288914L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 6U))-23644177221025837L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 10U))-23081291690606657L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 14U))-23644237351616591L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 18U))-12666670309965913L) | (ulong)(*(uint *)(xmls.pszWork + (xmls.m_uiParseIndex + 22U)) - 4522066U) | (ulong)(*(ushort *)(xmls.pszWork + (xmls.m_uiParseIndex + 24U))-70U))!=0UL)
					{
						xmls.ErrThrowExtraElement("ROOT-DATA-PROTOTYPE-REF");
					}
					// After the fixed part of the closing tag, one more character must end it, or
					// the element is reported as not ended.
					xmls.m_uiParseIndex += 25U;
					if (*(xmls.pszWork + xmls.m_uiParseIndex)==62U)
					{
						xmls.m_uiParseIndex++;
					}
					else
					{
						xmls.ErrThrowElementNotEnd();
					}
				}
			}
			xmls.m_WorkLevel--;

			xmls.m_WorkLevel++;
			xmls.m_strTagLevel[xmls.m_WorkLevel] = "CONTEXT-DATA-PROTOTYPE-REF";
			// Runs once for each consecutive context element and stops at the first position that
			// does not start one. Zero matches is allowed.
			do
			{
				xmls.ErrCheckWithSetEscapeIndex();
				xmls.ErrorIfEndOfDocumentEx(28U);
				if (*(xmls.pszWork+xmls.m_uiParseIndex+0U)!=60U || *(xmls.pszWork+xmls.m_uiParseIndex+1U)!=67U || (*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 1U))-23644233056321603L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 5U))-12666734734999621L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 9U))-18296234267705412L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 13U))-22236875352703021L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 17U))-25051633709678676L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 21U))-23081141368324176L | *(uint *)(xmls.pszWork + (xmls.m_uiParseIndex + 25U)) - 4587589U)!=0L || !xmls.RestStrIf(27U))
				{
					break;
				}
			
				xmls.m_uiParseIndex += 27U;
				// The list is created lazily, so it stays null when there is no context element.
				if (a.m_CONTEXT_DATA_PROTOTYPE_REF==null)
				{
					a.m_CONTEXT_DATA_PROTOTYPE_REF = new System.Collections.Generic.List<DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF>();
				}
				bool bCONTEXT_DATA_PROTOTYPE_REF;
				// Entries are added in document order, holding whatever the child scanner returns.
				a.m_CONTEXT_DATA_PROTOTYPE_REF.Add(DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3CONTEXT_DATA_PROTOTYPE_REF.ScanXmlObject(xmls, out bCONTEXT_DATA_PROTOTYPE_REF));
				if (bCONTEXT_DATA_PROTOTYPE_REF)
				{
					xmls.ErrorIfEndOfDocumentEx(29U);
					if (((ulong)(*(uint *)(xmls.pszWork + (xmls.m_uiParseIndex + 0U)) - 3080252U) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 2U))-23644233056321603L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 6U))-12666734734999621L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 10U))-18296234267705412L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 14U))-22236875352703021L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 18U))-25051633709678676L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 22U))-23081141368324176L) | (ulong)(*(uint *)(xmls.pszWork + (xmls.m_uiParseIndex + 26U)) - 4587589U))!=0UL)
					{
						xmls.ErrThrowExtraElement("CONTEXT-DATA-PROTOTYPE-REF");
					}
					xmls.m_uiParseIndex += 28U;
					if (*(xmls.pszWork + xmls.m_uiParseIndex)==62U)
					{
						xmls.m_uiParseIndex++;
					}
					else
					{
						xmls.ErrThrowElementNotEnd();
					}
				}
			}while(true);
			// Once reading is done, shrinks the list's capacity to its element count.
			if (a.m_CONTEXT_DATA_PROTOTYPE_REF != null)
			{
				a.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
			}
			xmls.m_WorkLevel--;
			xmls.ErrCheckWithSetEscapeIndex();

			xmls.m_WorkLevel++;
			xmls.m_strTagLevel[xmls.m_WorkLevel] = "TARGET-DATA-PROTOTYPE-REF";

			xmls.ErrorIfEndOfDocumentEx(27U);
			// Matched the same way as the root part, using its own lengths and constants. On no
			// match, the index is unchanged and the target stays unset.
			if (*(xmls.pszWork+xmls.m_uiParseIndex+0U)==60U && *(xmls.pszWork+xmls.m_uiParseIndex+1U)==84U && (*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 1U))-19985075538034772L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 5U))-19140491695358021L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 9U))-12666653130358849L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 13U))-23644237351485520L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 17U))-22518380394446927L | *(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 21U))-19422125583302725L | *(ushort *)(xmls.pszWork + (xmls.m_uiParseIndex + 25U)) - 70U)==0L && xmls.RestStrIf(26U))
			{
				xmls.m_uiParseIndex += 26U;
				bExist = true;
				bool bTARGET_DATA_PROTOTYPE_REF;
				a.m_TARGET_DATA_PROTOTYPE_REF = DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF.ScanXmlObject(xmls, out bTARGET_DATA_PROTOTYPE_REF);
				// A closing tag is checked here only when the child scanner asked for one through
				// its flag.
				if (bTARGET_DATA_PROTOTYPE_REF)
				{
					xmls.ErrorIfEndOfDocumentEx(28U);
					if (((ulong)(*(uint *)(xmls.pszWork + (xmls.m_uiParseIndex + 0U)) - 3080252U) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 2U))-19985075538034772L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 6U))-19140491695358021L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 10U))-12666653130358849L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 14U))-23644237351485520L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 18U))-22518380394446927L) | (ulong)(*(long *)(xmls.pszWork + (xmls.m_uiParseIndex + 22U))-19422125583302725L) | (ulong)(*(ushort *)(xmls.pszWork + (xmls.m_uiParseIndex + 26U))-70U))!=0UL)
					{
						xmls.ErrThrowExtraElement("TARGET-DATA-PROTOTYPE-REF");
					}
					xmls.m_uiParseIndex += 27U;
					if (*(xmls.pszWork + xmls.m_uiParseIndex)==62U)
					{
						xmls.m_uiParseIndex++;
					}
					else
					{
						xmls.ErrThrowElementNotEnd();
					}
				}
			}
			xmls.m_WorkLevel--;
			xmls.ErrCheckWithSetEscapeIndex();

			// Only the root and target branches set bExist. When neither matched, a is set to null
			// through the ref parameter, so the caller receives null.
			if(bExist == false)
			{
				a = null;
				return ;
			}
		}
	}
}
