/*
 * Reads and writes an XML element whose content is a list of conditional child elements. On
 * output, ToXml calls ToXmlItem, which writes the opening tag, each non-null list item as a child
 * element and then the closing tag. On input, FromXml wraps the string in a scanner and calls
 * FromXmlItem, which reads consecutive matching child elements through the child type's own
 * FromXmlItem. Reading stops at the first tag that is not such a child. The list is created only
 * when a first child is read, so an element without children leaves it null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS;
using global::System;
using global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS
	{


		/// <summary>
		/// Null until a child is parsed or a list is assigned; ToXmlItem writes no children when it
		/// is null.
		/// </summary>
		protected global::System.Collections.Generic.List<SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL> m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL;
		public global::System.Collections.Generic.List<SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL> SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL
		{
			get {
				return this.m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL; }
			set {
				m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL = value; }
		}


		/// <summary>
		/// Same output as ToXmlItem, followed by a CR LF line break.
		/// </summary>
		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXmlItem(sbXml, sTag);
			sbXml.Add('\r','\n');
		}


		internal void ToXmlItem(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{


			// Reserved before the opening tag is written; a 10-character tag reserves 15.
			int iSize = 5 + sTag.Length;
			sbXml.UpdateFilling((uint)iSize );
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>','\r','\n');


			global::System.Collections.Generic.List<SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL> __SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL;
			if (__SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL != null)
			{
				foreach (var item in __SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL)
				{
					// Null entries are skipped, so they leave no trace in the output.
					if (item != null)
					{
						item.ToXml
						(
							sbXml,
							@"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL",
							@"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL"
						);
					}
				}
			}


			sbXml.EndTag(sTag);
		}


		public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS FromXml(string sXml)
		{
			// The end-tag flag from FromXmlItem is discarded here.
			using (var x = new XmlScanner(sXml, @"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS", false))
				return FromXmlItem(x, out bool bScanEndTag);
		}


		/// <summary>
		/// Expects the scanner just past the start tag's name. If CScanToStartTagEnd returns false,
		/// no children are read and an empty object is returned.
		/// </summary>
		internal static unsafe SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS FromXmlItem(XmlScanner s, out bool bScanEndTag)
		{


			SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS tmp = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPSSOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS();



						bScanEndTag = true;
						if (s.CTag == '>')
							s.Pos++;
						else
							bScanEndTag = s.CScanToStartTagEnd();
						if (bScanEndTag)
						{
							// Pushes the expected child name for nested parsing; it is popped
							// again after the loop.
							++s.Level;
							s.aLevel[s.Level] = @"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL";
							while (true)
							{
								s.SkipWhite();
								s.UpdateFilling(50);
								// Compares '<' and the 48-character child name in 8-byte chunks,
								// then checks the tag start with TestTagStart. A parent end tag or
								// any other element fails the test and ends the loop.
								if (s.CTag == '<' && ('S' == s.CTag1 && 0 == (s.Q2 - 19422104110694483L /*SOME*/| s.Q10 - 23644091322466377L /*IP-T*/| s.Q18 - 23362758078693458L /*RANS*/| s.Q26 - 21673925399216198L /*FORM*/| s.Q34 - 22236836698259521L /*ATIO*/| s.Q42 - 12666687487541326L /*N-I-*/| s.Q50 - 21955353130893395L /*SIGN*/| s.Q58 - 22518191415361601L /*AL-P*/| s.Q66 - 23362766669545554L /*ROPS*/| s.Q74 - 21955387490238509L /*-CON*/| s.Q82 - 20548034081914948L /*DITI*/| s.Q90 - 21392377407995983L /*ONAL*/) && s.TestTagStart(49)))
								{
									// Skips '<' plus the 48-character name, 49 characters in all.
									s.Pos += 49;

									if (tmp.m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL == null)
										tmp.m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL = new global::System.Collections.Generic.List<SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL>();
									tmp.m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.Add(global::ValreRex.ASLL.SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.FromXmlItem(s, out bool _bScanEndTag_));
									if (_bScanEndTag_)
									{
										s.UpdateFilling(51);
										// Fast match of '</' plus the name; on any mismatch
										// ScanEndTag handles the end tag instead.
										if (((long)(s.B0 - 3080252u) /*</*/ | s.Q4 - 19422104110694483L /*SOME*/| s.Q12 - 23644091322466377L /*IP-T*/| s.Q20 - 23362758078693458L /*RANS*/| s.Q28 - 21673925399216198L /*FORM*/| s.Q36 - 22236836698259521L /*ATIO*/| s.Q44 - 12666687487541326L /*N-I-*/| s.Q52 - 21955353130893395L /*SIGN*/| s.Q60 - 22518191415361601L /*AL-P*/| s.Q68 - 23362766669545554L /*ROPS*/| s.Q76 - 21955387490238509L /*-CON*/| s.Q84 - 20548034081914948L /*DITI*/| s.Q92 - 21392377407995983L /*ONAL*/) != 0)
											s.ScanEndTag(@"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL");
										// Skips '</' plus the 48-character name, 50 characters.
										s.Pos += 50;
										if (s.CTag == '>')
											s.Pos++;
										else
											s.CScanToEndTagEnd();
									}
								}
								else break;

							}
							if (tmp.m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL != null)
								tmp.m_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.TrimExcess();
							--s.Level;
							s.SkipWhite();
						}
						else
							s.SkipWhite();



			return tmp;
		}


	}
}
