using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_COLLECTIONType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_COLLECTIONType
	{
		/// <summary>
		///Attribute to store fix value SW-COLLECTION ///
		/// </summary>
		protected string m_F_ID_CLASS = "SW-COLLECTION";

		/// <summary>
		///Optional attribute to characterize the root of the MDXL document structure ///
		/// </summary>
		protected ROOT m_ROOT  = ROOT.NO_ROOT;
		protected bool m_ROOTSpecified ;
		/// <summary>
		///Attribute for defining the external identification of a collection ///
		/// </summary>
		protected string m_ID ;

		/// <summary>
		///A set of Software-Collections ///
		/// </summary>
		protected string m_S ;

		/// <summary>
		///[0..n] Containing Software-Instances ///
		/// </summary>
		protected string m_SI ;

		/// <summary>
		///A reference to a Software-Type instance with the software code ///
		/// </summary>
		protected string m_T ;

		/// <summary>
		///[0..n] Reference to an external structured collection of MDXL or ODXLL components ///
		/// </summary>
		protected string m_VIEW ;

		/// <summary>
		///Proprietary information of an element ///
		/// </summary>
		protected SHORT_NAMEType m_SHORT_NAME ;

		/// <summary>
		///Extended name of an element ///
		/// </summary>
		protected LONG_NAMEType m_LONG_NAME ;

		/// <summary>
		///DESC is a container for an arbitrary number of paragraphs of text. ///
		/// </summary>
		protected DESCType m_DESC ;

		/// <summary>
		///General attribute of an element ///
		/// </summary>
		protected CATEGORYType m_CATEGORY ;

		/// <summary>
		///Administration data associated with this element ///
		/// </summary>
		protected ADMIN_DATAType m_ADMIN_DATA ;

		/// <summary>
		///Container for packaging references to instances representing a Software-Collection ///
		/// </summary>
		protected SW_COLLECTION_REFSType m_SW_COLLECTION_REFS ;

		/// <summary>
		///Container for packaging the contents of a Software-Collection ///
		/// </summary>
		protected SW_COLLECTION_CONTType m_SW_COLLECTION_CONT ;

		public string F_ID_CLASS
		{
			get
			{
				return m_F_ID_CLASS;
			}
			set
			{
				m_F_ID_CLASS = value;
			}
		}

		public string ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public ROOT ROOT
		{
			get
			{
				return m_ROOT;
			}
			set
			{
				(m_ROOT, m_ROOTSpecified) = (value, true);
			}
		}

		public bool ROOTSpecified
		{
			get
			{
				return m_ROOTSpecified;
			}
			set
			{
				m_ROOTSpecified = value;
			}
		}

		public string S
		{
			get
			{
				return m_S;
			}
			set
			{
				m_S = value;
			}
		}

		public string SI
		{
			get
			{
				return m_SI;
			}
			set
			{
				m_SI = value;
			}
		}

		public string T
		{
			get
			{
				return m_T;
			}
			set
			{
				m_T = value;
			}
		}

		public string VIEW
		{
			get
			{
				return m_VIEW;
			}
			set
			{
				m_VIEW = value;
			}
		}

		public SHORT_NAMEType SHORT_NAME
		{
			get
			{
				return m_SHORT_NAME;
			}
			set
			{
				m_SHORT_NAME = value;
			}
		}

		public LONG_NAMEType LONG_NAME
		{
			get
			{
				return m_LONG_NAME;
			}
			set
			{
				m_LONG_NAME = value;
			}
		}

		public DESCType DESC
		{
			get
			{
				return m_DESC;
			}
			set
			{
				m_DESC = value;
			}
		}

		public CATEGORYType CATEGORY
		{
			get
			{
				return m_CATEGORY;
			}
			set
			{
				m_CATEGORY = value;
			}
		}

		public ADMIN_DATAType ADMIN_DATA
		{
			get
			{
				return m_ADMIN_DATA;
			}
			set
			{
				m_ADMIN_DATA = value;
			}
		}

		public SW_COLLECTION_REFSType SW_COLLECTION_REFS
		{
			get
			{
				return m_SW_COLLECTION_REFS;
			}
			set
			{
				m_SW_COLLECTION_REFS = value;
			}
		}

		public SW_COLLECTION_CONTType SW_COLLECTION_CONT
		{
			get
			{
				return m_SW_COLLECTION_CONT;
			}
			set
			{
				m_SW_COLLECTION_CONT = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Instance.Check();

			WriteXml(sbXml, sTag);

			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int ciMaxXmlElementLength = 5
				 + sTag.Length
				 + (" F-ID-CLASS=\"\"").Length
				 + (m_F_ID_CLASS == null ? 0 : 8 * m_F_ID_CLASS.Length)
				 + (" ID=\"\"").Length
				 + (m_ID == null ? 0 : 8 * m_ID.Length)
				 + (" ROOT=\"\"").Length
				 + 7
				 + (" S=\"\"").Length
				 + (m_S == null ? 0 : 8 * m_S.Length)
				 + (" SI=\"\"").Length
				 + (m_SI == null ? 0 : 8 * m_SI.Length)
				 + (" T=\"\"").Length
				 + (m_T == null ? 0 : 8 * m_T.Length)
				 + (" VIEW=\"\"").Length
				 + (m_VIEW == null ? 0 : 8 * m_VIEW.Length)
				 ;

			sbXml.AssureCapacity((uint) ciMaxXmlElementLength);

			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_F_ID_CLASS != null)
			{
				sbXml.Append(" F-ID-CLASS=\"");
				sbXml.AppendXmlEncoded(m_F_ID_CLASS);
				sbXml.Append('"');
			}
			if (m_ID != null)
			{
				sbXml.Append(" ID=\"");
				sbXml.AppendXmlEncoded(m_ID);
				sbXml.Append('"');
			}
			if (m_ROOTSpecified)
			{
				sbXml.Append(" ROOT=\"");
				if ((int) m_ROOT < ROOT_Helper.cmaXmlStrings.Length)
				{
					sbXml.AppendUnencoded(ROOT_Helper.cmaXmlStrings[(int) m_ROOT]);
				}
				sbXml.Append('"');
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendXmlEncoded(m_SI);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendXmlEncoded(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
			}

			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
			}

			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC");
			}

			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY");
			}

			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
			}

			if (m_SW_COLLECTION_REFS != null)
			{
				m_SW_COLLECTION_REFS.ToXml(sbXml, "SW-COLLECTION-REFS");
			}

			if (m_SW_COLLECTION_CONT != null)
			{
				m_SW_COLLECTION_CONT.ToXml(sbXml, "SW-COLLECTION-CONT");
			}

			sbXml.EndTag(sTag);
		}

		public static SW_COLLECTIONType FromXml(string sXml)
		{
			RuntimeGuard.Instance.Check();

			using (XmlScan s = new XmlScan(sXml, "SW-COLLECTIONType", false))
			{
				return FromXml(s, out bool bScanEndTag);
			}
		}

		internal static SW_COLLECTIONType FromXml(XmlScan s, out bool bScanEndTag)
		{
			var oInstance = new SW_COLLECTIONType();

			#region Declaration variables for attribute value propiertes
			bool bXMLATTR_F_ID_CLASS_scanned = false;
			bool XMLATTR_ID_scanned = false;
			bool XMLATTR_ROOT_scanned = false;
			bool XMLATTR_S_scanned = false;
			bool XMLATTR_SI_scanned = false;
			bool XMLATTR_T_scanned = false;
			bool XMLATTR_VIEW_scanned = false;
			#endregion
			while (true)
			{
				s.ScanPosition();
				s.EnsureAvailable(11 /* F-ID-CLASS="- longest alternative- */);

				#region Scan attribute values with @
				s.LatestScannedXmlElement = "F-ID-CLASS";
				if (Matches(s, "F-ID-CLASS="))
				{
					s.ip += 11;

					if (bXMLATTR_F_ID_CLASS_scanned)
						throw new XmlScanException(Error.DuplicateAttribute, "F-ID-CLASS", s.PositionStatus);

					oInstance.F_ID_CLASS = s.ScanStringAttribute();
					bXMLATTR_F_ID_CLASS_scanned = true;
				}
				else
				{
					s.LatestScannedXmlElement = "ID";
					if (Matches(s, "ID="))
					{
						s.ip += 3;

						if (XMLATTR_ID_scanned)
							throw new XmlScanException(Error.DuplicateAttribute, "ID", s.PositionStatus);
						oInstance.ID = s.ScanStringAttribute();
						XMLATTR_ID_scanned = true;
					}
					else
					{
						s.LatestScannedXmlElement = "ROOT";
						if (Matches(s, "ROOT="))
						{
							s.ip += 5;
							if (XMLATTR_ROOT_scanned)
								throw new XmlScanException(Error.DuplicateAttribute, "ROOT", s.PositionStatus);

							oInstance.ROOT = (ROOT) s.ScanStringEnum(ROOT_Helper.cmaXmlStrings);
							oInstance.ROOTSpecified = true;
							XMLATTR_ROOT_scanned = true;
						}
						else
						{
							s.LatestScannedXmlElement = "S";
							if (Matches(s, "S="))
							{
								s.ip += 2;

								if (XMLATTR_S_scanned)
									throw new XmlScanException(Error.DuplicateAttribute, "S", s.PositionStatus);
								oInstance.S = s.ScanStringAttribute();
								XMLATTR_S_scanned = true;
							}
							else
							{
								s.LatestScannedXmlElement = "SI";
								if (Matches(s, "SI="))
								{
									s.ip += 3;
									if (XMLATTR_SI_scanned)
										throw new XmlScanException(Error.DuplicateAttribute, "SI", s.PositionStatus);
									oInstance.SI = s.ScanStringAttribute();
									XMLATTR_SI_scanned = true;
								}
								else
								{
									s.LatestScannedXmlElement = "T";
									if (Matches(s, "T="))
									{
										s.ip += 2;
										if (XMLATTR_T_scanned)
											throw new XmlScanException(Error.DuplicateAttribute, "T", s.PositionStatus);
										oInstance.T = s.ScanStringAttribute();
										XMLATTR_T_scanned = true;
									}
									else
									{
										s.LatestScannedXmlElement = "VIEW";
										if (Matches(s, "VIEW="))
										{
											s.ip += 5;
											if (XMLATTR_VIEW_scanned)
												throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.PositionStatus);
											oInstance.VIEW = s.ScanStringAttribute();
											XMLATTR_VIEW_scanned = true;
										}
										else
										{
											if (Matches(s, ">") || Matches(s, "/>"))
												break;
											s.SkipAttribute();
										}
									}
								}
							}
						}
					}
				}
				#endregion
			}

			s.LatestScannedXmlElement = null;

			bScanEndTag = true;
			if (!Matches(s, ">"))
				bScanEndTag = s.ScanTagIgnoreErrors();
			else
				++s.ip;


			if (bScanEndTag)
			{
				s.ScanPosition();
				s.iTag += 1;
				s.ScannedTags[s.iTag] = "SHORT-NAME";
				s.EnsureAvailable(12 /* <SHORT-NAME></SHORT-NAME> */);

				#region Scan element SHORT-NAME
				if (Matches(s, "<SHORT-NAME") && s.CanScanElement(11))
				{
					s.ip += 11;
					oInstance.SHORT_NAME = SHORT_NAMEType.FromXml(s, out bool bElementEndTag);
					if (bElementEndTag)
					{
						s.EnsureAvailable(13);
						if (!Matches(s, "</SHORT-NAME"))
							s.tagNameMismatch("SHORT-NAME");
						s.ip += 12;
						if (Matches(s, ">"))
							++s.ip;
						else
							s.SkipWhiteSpace();
					}
				}
				else
				{
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.PositionStatus);
				}
				#endregion
				s.iTag -= 1;
				s.ScanPosition();
				s.iTag += 1;
				s.ScannedTags[s.iTag] = "LONG-NAME";
				s.EnsureAvailable(11 /* <LONG-NAME></LONG-NAME> */);

				#region Scan optional element LONG-NAME
				if (Matches(s, "<LONG-NAME") && s.CanScanElement(10))
				{
					s.ip += 10;
					oInstance.LONG_NAME = LONG_NAMEType.FromXml(s, out bool bElementEndTag);
					if (bElementEndTag)
					{
						s.EnsureAvailable(12);
						if (!Matches(s, "</LONG-NAME"))
							s.tagNameMismatch("LONG-NAME");
						s.ip += 11;
						if (Matches(s, ">"))
							++s.ip;
						else
							s.SkipWhiteSpace();
					}
				}
				#endregion
				s.iTag -= 1;
				s.ScanPosition();
				s.iTag += 1;
				s.ScannedTags[s.iTag] = "DESC";
				s.EnsureAvailable(6 /* <DESC></DESC> */);

				#region Scan optional element DESC
				if (Matches(s, "<DESC") && s.CanScanElement(5))
				{
					s.ip += 5;
					oInstance.DESC = DESCType.FromXml(s, out bool bElementEndTag);
					if (bElementEndTag)
					{
						s.EnsureAvailable(7);
						if (!Matches(s, "</DESC"))
							s.tagNameMismatch("DESC");
						s.ip += 6;
						if (Matches(s, ">"))
							++s.ip;
						else
							s.SkipWhiteSpace();
					}
				}
				#endregion
				s.iTag -= 1;
				s.ScanPosition();
				s.iTag += 1;
				s.ScannedTags[s.iTag] = "CATEGORY";
				s.EnsureAvailable(10 /* <CATEGORY></CATEGORY> */);

				#region Scan optional element CATEGORY
				if (Matches(s, "<CATEGORY") && s.CanScanElement(9))
				{
					s.ip += 9;
					oInstance.CATEGORY = CATEGORYType.FromXml(s, out bool bElementEndTag);
					if (bElementEndTag)
					{
						s.EnsureAvailable(11);
						if (!Matches(s, "</CATEGORY"))
							s.tagNameMismatch("CATEGORY");
						s.ip += 10;
						if (Matches(s, ">"))
							++s.ip;
						else
							s.SkipWhiteSpace();
					}
				}
				#endregion
				s.iTag -= 1;
				s.ScanPosition();
				s.iTag += 1;
				s.ScannedTags[s.iTag] = "ADMIN-DATA";
				s.EnsureAvailable(12 /* <ADMIN-DATA></ADMIN-DATA> */);

				#region Scan optional element ADMIN-DATA
				if (Matches(s, "<ADMIN-DATA") && s.CanScanElement(11))
				{
					s.ip += 11;
					oInstance.ADMIN_DATA = ADMIN_DATAType.FromXml(s, out bool bElementEndTag);
					if (bElementEndTag)
					{
						s.EnsureAvailable(13);
						if (!Matches(s, "</ADMIN-DATA"))
							s.tagNameMismatch("ADMIN-DATA");
						s.ip += 12;
						if (Matches(s, ">"))
							++s.ip;
						else
							s.SkipWhiteSpace();
					}
				}
				#endregion
				s.iTag -= 1;
				s.ScanPosition();
				s.iTag += 1;
				s.ScannedTags[s.iTag] = "SW-COLLECTION-REFS";
				s.EnsureAvailable(20 /* <SW-COLLECTION-REFS></SW-COLLECTION-REFS> */);

				#region Scan optional element SW_COLLECTION_REFS
				if (Matches(s, "<SW-COLLECTION-REFS") && s.CanScanElement(19))
				{
					s.ip += 19;
					oInstance.SW_COLLECTION_REFS = SW_COLLECTION_REFSType.FromXml(s, out bool bElementEndTag);
					if (bElementEndTag)
					{
						s.EnsureAvailable(21);
						if (!Matches(s, "</SW-COLLECTION-REFS"))
							s.tagNameMismatch("SW-COLLECTION-REFS");
						s.ip += 20;
						if (Matches(s, ">"))
							++s.ip;
						else
							s.SkipWhiteSpace();
					}
				}
				#endregion
				s.iTag -= 1;
				s.ScanPosition();
				s.iTag += 1;
				s.ScannedTags[s.iTag] = "SW-COLLECTION-CONT";
				s.EnsureAvailable(20 /* <SW-COLLECTION-CONT></SW-COLLECTION-CONT> */);

				#region Scan optional element SW_COLLECTION_CONT
				if (Matches(s, "<SW-COLLECTION-CONT") && s.CanScanElement(19))
				{
					s.ip += 19;
					oInstance.SW_COLLECTION_CONT = SW_COLLECTION_CONTType.FromXml(s, out bool bElementEndTag);
					if (bElementEndTag)
					{
						s.EnsureAvailable(21);
						if (!Matches(s, "</SW-COLLECTION-CONT"))
							s.tagNameMismatch("SW-COLLECTION-CONT");
						s.ip += 20;
						if (Matches(s, ">"))
							++s.ip;
						else
							s.SkipWhiteSpace();
					}
				}
				#endregion
				s.iTag -= 1;
				s.ScanPosition();
			}
			else
			{
				s.ScanPosition();
			}
			return oInstance;
		}

		private static unsafe bool Matches(XmlScan s, string sText)
		{
			char* p = (char*) s.pBuffer + s.ip;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
					return false;
			}
			return true;
		}
	}
}
