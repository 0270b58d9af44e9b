/*
 * Reads and writes two XML element kinds. The first is a container holding a list of
 * SHORT_NAME_FRAGMENT children. The second is a reference element with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. Writing
 * starts at a public ToXml that calls VToolbox.INSTANCE.require(), writes the element through an
 * internal method, then appends CRLF. Reading starts at a public FromXml that wraps the string in
 * an XmlScanner and calls an internal FromXml2, which moves the scanner's shared position _nLocal
 * through _P by comparing raw memory against fixed constants.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using System.Xml;
#pragma warning disable 1591, 1570
#pragma warning disable 162, 414, 219, 168
namespace ValreRex.ASLL
{
	public  partial class DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is read, and ToXml2 writes no children for null. A
		/// container with no children therefore reads back with no list allocated.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}

			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}


		/// <summary>
		/// ToXml2 adds no trailing line break, so this wrapper ends the element with CRLF.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			ToXml2(sbXml, sTag);

			sbXml.Add("\r\n");
		}

		unsafe internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag: '<' plus '>\r\n' is 4 characters plus the tag, so
			// 5 + length leaves one spare. For a 3-character tag this reserves 8.
			int nLen = 5 + sTag.Length;
			sbXml.Ensure((uint)nLen);
			sbXml.Add("<");
			sbXml.Add(sTag);
			sbXml.Add(">\r\n");

			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var _item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, not written as empty elements.
					if(_item != null)
					{
						// The child gets SHORT-NAME-FRAGMENT both as its tag and as its expected
						// type name.
						_item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.Add("</");
			sbXml.Add(sTag);
			sbXml.Add(">");
		}

		public static DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The using block disposes the scanner even when FromXml2 throws. The end-tag flag is
			// discarded here.
			using(var x = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml2(x, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner on the character right after the element name, as it is when a
		/// parent calls it after skipping that name.
		/// </summary>
		unsafe internal static DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS FromXml2(XmlScanner s, out bool bScanEndTag)
		{
			var _ret = new DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS();

			// A '>' right away means children may follow. Otherwise ScanOTag decides, and when it
			// returns false no children are read.
			bScanEndTag = true;
			if(s._P[s._nLocal] == '>')
			{
				s._nLocal += 1;
			}
			else
			{
				bScanEndTag = s.ScanOTag();
			}

			if(bScanEndTag)
			{
				// Pushes the child name onto the scanner's parent-tag stack. It is popped after
				// the loop, so depth stays balanced on success.
				s.m_nParentCnt += 1;
				s.m_scParentTags[s.m_nParentCnt] = "SHORT-NAME-FRAGMENT";

				while(true)
				{
					s.ScanWS();
					// The pointer reads below are unchecked and reach offset 20, so 21 characters
					// must be available.
					s.Ensure(21);
					// Each chunk minus its constant is zero only on a match, and ORing the
					// differences is zero only when all match. IsValidCharBefore(20) must also
					// pass. Any other input, such as the parent's end tag, ends the loop.
					if(
						s._P[s._nLocal] != '<' ||
						s._P[s._nLocal+ 1] != 'S' ||
						(
						*(long*)&s._P[s._nLocal+ 1] - 23081287397408851L |
						*(long*)&s._P[s._nLocal+ 5] - 18296208496590932L |
						*(long*)&s._P[s._nLocal+ 9] - 19703441647796301L |
						*(long*)&s._P[s._nLocal+ 13] - 21673878153658450L |
						(*(uint*)&s._P[s._nLocal+ 17] - 5111877 | *(ushort*)&s._P[s._nLocal+ 19] - 84)
						) != 0 || !s.IsValidCharBefore(20))
					{
						break;
					}
					// Skips '<' and the 19-character name (1 + 19 = 20), so the child's FromXml2
					// starts right after the name.
					s._nLocal += 20;

					// The list is allocated on the first child only.
					if(_ret.m_SHORT_NAME_FRAGMENT == null)
					{
						_ret.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}

					bool _bScanEndTagSHORT_NAME_FRAGMENT;
					_ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out _bScanEndTagSHORT_NAME_FRAGMENT));

					// An end tag is expected only when the child reported content. A child that
					// returns false consumes nothing more here.
					if(_bScanEndTagSHORT_NAME_FRAGMENT)
					{
						// Covers '</', the 19-character name and one more character for the '>'
						// check (2 + 19 + 1 = 22).
						s.Ensure(22);

						// Uses the same OR-of-differences test, starting with a 2-character chunk;
						// any mismatch throws.
						if((
							*(uint*)&s._P[s._nLocal] - 3080252 |
							*(long*)&s._P[s._nLocal+ 2] - 23081287397408851L |
							*(long*)&s._P[s._nLocal+ 6] - 18296208496590932L |
							*(long*)&s._P[s._nLocal+ 10] - 19703441647796301L |
							*(long*)&s._P[s._nLocal+ 14] - 21673878153658450L |
							(*(uint*)&s._P[s._nLocal+ 18] - 5111877 | *(ushort*)&s._P[s._nLocal+ 20] - 84)
							) != 0)
						{
							s.ThrowEndTagError("SHORT-NAME-FRAGMENT");
						}
						// Skips '</' plus the name: 2 + 19 = 21.
						s._nLocal += 21;

						// When '>' does not follow, the rest is left to DoesBreakXml.
						if(s._P[s._nLocal] != '>')
						{
							s.DoesBreakXml();
						}
						else
						{
							s._nLocal += 1;
						}
					}
				}

				if(_ret.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks capacity to the count once, after all children are added.
					_ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.m_nParentCnt -= 1;
				s.ScanWS();
			}
			else
			{
				s.ScanWS();
			}
			return _ret;
		}
	}

    public partial class DIAGNOSTIC_TRANSFER_EXIT_CLASSACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading: FromXml2 throws if DEST is absent.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content. Null gives an empty body, as in &lt;tag ...&gt;&lt;/tag&gt;.
        /// </summary>
        protected string m_Value = null;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXmlElement(sbXml, sTag, sType);

            sbXml.Add("\r\n");
        }

        unsafe override internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // A fixed count for the tag, attribute names and quotes, plus 8 per character of each
            // non-null optional attribute, which leaves headroom for escaped output.
            int nLen = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 51 + 12;
            sbXml.Ensure((uint)nLen);
            sbXml.Add("<");
            sbXml.Add(sTag);
            // xsi:type is written only when the caller expects a different type name.
            if (sType != "DIAGNOSTIC-TRANSFER-EXIT-CLASSACCESS-PERMISSION-REF")
            {
                sbXml.Add(" xsi:type=\"DIAGNOSTIC-TRANSFER-EXIT-CLASSACCESS-PERMISSION-REF\"");
            }

            sbXml.Add(" DEST=\"");
            // The enum name is added only when the integer value is below 1, but the closing quote
            // is added in every case.
            if ((int)m_DEST < 1) sbXml.AddAscii(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)m_DEST]); sbXml.Add("\"");

            // Each optional attribute is written only when non-null, escaped, in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.Add("\"");
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add("\"");
            }
            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add("\"");
            }

            sbXml.Add(">");

            if (m_Value != null)
            {
                sbXml.AddEscaped(m_Value);
            }

            sbXml.Add("</");
            sbXml.Add(sTag);
            sbXml.Add(">");
        }

        public static DIAGNOSTIC_TRANSFER_EXIT_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using(var x = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
			{
				bool bScanEndTag;
				return FromXml2(x, out bScanEndTag);
			}
		}

		/// <summary>
		/// Loops over attributes first, then reads the optional text body.
		/// </summary>
		unsafe internal static DIAGNOSTIC_TRANSFER_EXIT_CLASSACCESS_PERMISSION_REF FromXml2(XmlScanner s, out bool bScanEndTag)
		{
			var _ret = new DIAGNOSTIC_TRANSFER_EXIT_CLASSACCESS_PERMISSION_REF();
            // One flag per attribute, so a repeated attribute throws kErrAttr instead of
            // overwriting the first value.
            bool bDEST_pf = false;
            bool bS_pf = false;
            bool bT_pf = false;
            bool bBASE_pf = false;
            bool bBLUEPRINT_VALUE_pf = false;
            bool bINDEX_pf = false;

            while (true)
			{
				s.ScanWS();
				// The longest test, BLUEPRINT-VALUE, reads up to offset 15, so 16 characters are
				// needed.
				s.Ensure(16);
				// m_sLastAttribute is updated before each test and cleared after the loop.
				s.m_sLastAttribute = "DEST";
				// Checking the character at offset 1 first rejects most names before the wider
				// OR-of-differences test over five characters.
				if(
					s._P[s._nLocal + 1] == 'E' && (
					*(long*)&s._P[s._nLocal] - 23644254530502724L |
					((char)(*(ushort*)&s._P[s._nLocal + 4] - 61))
					) == 0)
				{
					// Skips the five matched characters, leaving ScanEnum at the value.
					s._nLocal += 5;
					if(bDEST_pf)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.kErrAttr, "DEST", s.m_nLocal);
					}
					_ret.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
					bDEST_pf = true;
					continue;
				}
				s.m_sLastAttribute = "S";
				if(*(uint*) &s._P[s._nLocal] == 3997779)
				{
					s._nLocal += 2;
					if(bS_pf)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.kErrAttr, "S", s.m_nLocal);
					}
					// S, T, BASE, BLUEPRINT-VALUE and INDEX values are all read with ScanBase64s.
					_ret.m_S = s.ScanBase64s();
					bS_pf = true;
					continue;
				}
				s.m_sLastAttribute = "T";
				if(*(uint*) &s._P[s._nLocal] == 3997780)
				{
					s._nLocal += 2;
					if(bT_pf)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.kErrAttr, "T", s.m_nLocal);
					}
					_ret.m_T = s.ScanBase64s();
					bT_pf = true;
					continue;
				}
				s.m_sLastAttribute = "BASE";
				if(s._P[s._nLocal + 1] == 'A' && (
					*(long*)&s._P[s._nLocal] - 19422129879580738L |
					((char)(*(ushort*)&s._P[s._nLocal + 4] - 61))
					) == 0)
				{
					s._nLocal += 5;
					if(bBASE_pf)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.kErrAttr, "BASE", s.m_nLocal);
					}
					_ret.m_BASE = s.ScanBase64s();
					bBASE_pf = true;
					continue;
				}
				s.m_sLastAttribute = "BLUEPRINT-VALUE";
				// Four 8-byte chunks cover 16 characters, which are then skipped.
				if(s._P[s._nLocal + 1] == 'L' && (
					*(long*)&s._P[s._nLocal] - 19422138470236226L |
					*(long*)&s._P[s._nLocal + 4] - 21955361721417808L |
					*(long*)&s._P[s._nLocal + 8] - 18296242856329300L |
					*(long*)&s._P[s._nLocal + 12] - 17170269937664076L
					) == 0)
				{
					s._nLocal += 16;
					if(bBLUEPRINT_VALUE_pf)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.kErrAttr, "BLUEPRINT-VALUE", s.m_nLocal);
					}
					_ret.m_BLUEPRINT_VALUE = s.ScanBase64s();
					bBLUEPRINT_VALUE_pf = true;
					continue;
				}
				s.m_sLastAttribute = "INDEX";
				// A long plus a uint cover 6 characters, which are then skipped.
				if(s._P[s._nLocal + 1] == 'N' && (
					*(long*)&s._P[s._nLocal] - 19422065455923273L |
					((uint)(*(uint*)&s._P[s._nLocal + 4] - 3997784))
					) == 0)
				{
					s._nLocal += 6;
					if(bINDEX_pf)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.kErrAttr, "INDEX", s.m_nLocal);
					}
					_ret.m_INDEX = s.ScanBase64s();
					bINDEX_pf = true;
					continue;
				}
				// '>' or '/>' ends the attribute list. Any other attribute is skipped by
				// IgnoreAttribute and the loop continues.
				if(s._P[s._nLocal] == '>' || (s._P[s._nLocal] == '/' && s._P[s._nLocal + 1] == '>'))            break;
				s.IgnoreAttribute();
			}
			s.m_sLastAttribute = null;
			// DEST must have appeared. Otherwise kErrMissingAttrTag is thrown, naming this
			// element.
			if(!bDEST_pf)
            {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.kErrMissingAttrTag, "DIAGNOSTIC-TRANSFER-EXIT-CLASSACCESS-PERMISSION-REF", s.m_nLocal);
            }

            // As in the container, a plain '>' means a body follows. Otherwise
            // ScanBeforeOpenCloseTag decides, and false leaves Value null.
            bScanEndTag = true;
			if(s._P[s._nLocal] == '>')
			{
				s._nLocal += 1;
			}
			else
			{
				bScanEndTag = s.ScanBeforeOpenCloseTag();
			}

			if(bScanEndTag)
			{
				// The inner text and the result of ScanOTagModefiedName are joined to form Value.
				string sOneLineText = s.ScanInnerText();
				_ret.m_Value = sOneLineText + s.ScanOTagModefiedName();

				s.ScanWS();
			}
			else
			{
				s.ScanWS();
			}
			return _ret;
		}
    }
}
