using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	#region SHORT_NAME_FRAGMENTS
	/// <summary>
	/// SHORT_NAME_FRAGMENTS
	/// </summary>
	public partial class DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// SHORT_NAME_FRAGMENT
		/// </summary>
		protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// SHORT_NAME_FRAGMENT
		/// </summary>
		public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		/// <summary>
		/// Export this object to XML under the given tag, followed by a newline.
		/// </summary>
		/// <param name="sbXml">XML file stream</param>
		/// <param name="sTag">Tag name for this object in output XML</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append0('\r', '\n');
		}

		/// <summary>
		/// This method does all the real work of exporting the object
		/// into XML. Whereas the public version of this method
		/// adds a newline, this method does not.
		/// </summary>
		/// <param name="sbXml">XML file stream</param>
		/// <param name="sTag">Tag name for this object in output XML</param>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iSize = 5 + sTag.Length;
			sbXml.EnsureBufferSpace((uint)iSize);
			sbXml.Append0('<');
			sbXml.Append0(sTag);
			sbXml.Append0('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.CloseSimpleTag(sTag);
		}

		/// <summary>
		/// FromXml constructs a new instance from XML input.
		/// </summary>
		/// <param name="sXml">XML input</param>
		/// <returns>SHORT_NAME_FRAGMENTS</returns>
		public static DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS
			FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using (XmlScan scan = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bIgnored;
				return DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS.FromXml(scan, out bIgnored);
			}
		}


		internal static unsafe DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS
			FromXml(XmlScan s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS me = new DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')
			{
				s.Position += 1;
			}
			else
			{
				bScanEndTag = s.FindGT();
			}

			if (bScanEndTag)
			{
				// is not empty tag -- scan more:
				s.pTag += 1;
				s.endTag[s.pTag] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.ScanWhitespace();
					s.EnsureInputAvailable(21);
					if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'S'
					 && *(long*)(s.Buffer + s.Position + 1) == ('S' | (long)'H' << 16 | (long)'O' << 32 | (long)'R' << 48)
					 && *(long*)(s.Buffer + s.Position + 5) == ('T' | (long)'-' << 16 | (long)'N' << 32 | (long)'A' << 48)
					 && *(long*)(s.Buffer + s.Position + 9) == ('M' | (long)'E' << 16 | (long)'-' << 32 | (long)'F' << 48)
					 && *(long*)(s.Buffer + s.Position + 13) == ('R' | (long)'A' << 16 | (long)'G' << 32 | (long)'M' << 48)
					 && *(uint*)(s.Buffer + s.Position + 17) == ('E' | (uint)'N' << 16)
					 && s.Buffer[s.Position + 19] == 'T'
					 && s.Require(20))
					{
						s.Position += 20;
						if (me.m_SHORT_NAME_FRAGMENT == null)
						{
							me.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTag13;
						me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag13));
						if (bScanEndTag13)
						{
							s.EnsureInputAvailable(22);
							if (*(uint*)(s.Buffer + s.Position) != ('<' | (uint)'/' << 16)
							 || *(long*)(s.Buffer + s.Position + 2) != ('S' | (long)'H' << 16 | (long)'O' << 32 | (long)'R' << 48)
							 || *(long*)(s.Buffer + s.Position + 6) != ('T' | (long)'-' << 16 | (long)'N' << 32 | (long)'A' << 48)
							 || *(long*)(s.Buffer + s.Position + 10) != ('M' | (long)'E' << 16 | (long)'-' << 32 | (long)'F' << 48)
							 || *(long*)(s.Buffer + s.Position + 14) != ('R' | (long)'A' << 16 | (long)'G' << 32 | (long)'M' << 48)
							 || *(uint*)(s.Buffer + s.Position + 18) != ('E' | (uint)'N' << 16)
							 || s.Buffer[s.Position + 20] != 'T')
							{
								s.VerifyCloseTag("SHORT-NAME-FRAGMENT");
							}
							s.Position += 21;
							if (s.Buffer[s.Position] == '>')
							{
								s.Position += 1;
							}
							else
							{
								s.FindGTRequired();
							}
						}
					}
					else
					{
						break;
					}
				}
				if (me.m_SHORT_NAME_FRAGMENT != null)
				{
					me.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.pTag -= 1;
				s.ScanWhitespace();
			}
			else
			{
				s.ScanWhitespace();
			}
			return me;
		}
	} // class DIAGNOSTIC_FIM_EVENT_GROUPSHORT_NAME_FRAGMENTS
	#endregion SHORT_NAME_FRAGMENTS

	#region EVENT_REF
	/// <summary>
	/// EVENT_REF
	/// </summary>
	public class DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF : ARRefBase
	{
		/// <summary>
		/// The DIAGNOSTIC_EVENT__SUBTYPES_ENUM
		/// </summary>
		protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Each XML element holds a string as its _Value. We store that here.
		/// </summary>
		protected String m_Value;
		/// <summary>
		/// The DIAGNOSTIC_EVENT__SUBTYPES_ENUM
		/// </summary>
		public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Each XML element holds a string as its _Value. We set that here.
		/// </summary>
		public String Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Export this object to XML under the given tag, followed by a newline.
		/// </summary>
		/// <param name="sbXml">XML file stream</param>
		/// <param name="sTag">Tag name for this object in output XML</param>
		/// <param name="sType">Type name the owner expects; a differing type is written as xsi:type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append0('\r', '\n');
		}

		/// <summary>
		/// This method does all the real work of exporting the object
		/// into XML. Whereas the public version of this method
		/// adds a newline, this method does not.
		/// </summary>
		/// <param name="sbXml">XML file stream</param>
		/// <param name="sTag">Tag name for this object in output XML</param>
		/// <param name="sType">Type name the owner expects; a differing type is written as xsi:type</param>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSize = 5 + sTag.Length + 8 + 16
			+ 5 + 5 + 8 + 19 + 9;
			if (m_S != null)
			{
				iSize += m_S.Length * 8;
			}
			if (m_T != null)
			{
				iSize += m_T.Length * 8;
			}
			if (m_BASE != null)
			{
				iSize += m_BASE.Length * 8;
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				iSize += m_BLUEPRINT_VALUE.Length * 8;
			}
			if (m_INDEX != null)
			{
				iSize += m_INDEX.Length * 8;
			}
			iSize += 45 + 12;

			sbXml.EnsureBufferSpace((uint)iSize);

			sbXml.Append0('<');
			sbXml.Append0(sTag);
			if (sType != "DIAGNOSTIC-FIM-EVENT-GROUPEVENT-REFSEVENT-REF")
			{
				sbXml.Append0(" xsi:type=\"DIAGNOSTIC-FIM-EVENT-GROUPEVENT-REFSEVENT-REF\"");
			}
			sbXml.Append0(" DEST=\"");
			if ((int)(m_DEST) <= 0)
			{
				sbXml.AppendStringNoBounds(DIAGNOSTIC_EVENT__SUBTYPES_ENUM_.ToXml[(int)(m_DEST)]);
			}

			sbXml.Append0('"');

			if (m_S != null)
			{
				sbXml.Append0(" S=\"");
				sbXml.AppendString(m_S);
				sbXml.Append0('"');
			}

			if (m_T != null)
			{
				sbXml.Append0(" T=\"");
				sbXml.AppendString(m_T);
				sbXml.Append0('"');
			}

			if (m_BASE != null)
			{
				sbXml.Append0(" BASE=\"");
				sbXml.AppendString(m_BASE);
				sbXml.Append0('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append0(" BLUEPRINT-VALUE=\"");
				sbXml.AppendString(m_BLUEPRINT_VALUE);
				sbXml.Append0('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Append0(" INDEX=\"");
				sbXml.AppendString(m_INDEX);
				sbXml.Append0('"');
			}

			sbXml.Append0('>');

			if (m_Value != null)
			{
				sbXml.AppendString(m_Value);
			}
			sbXml.CloseSimpleTag(sTag);
		}

		/// <summary>
		/// FromXml constructs a new instance from XML input.
		/// </summary>
		/// <param name="sXml">XML input</param>
		/// <returns>EVENT_REF</returns>
		public static DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF
			FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using (XmlScan scan = new XmlScan(sXml, "EVENT-REF", false))
			{
				bool bIgnored;
				return DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF.FromXml(scan, out bIgnored);
			}
		}


		internal static unsafe DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF
			FromXml(XmlScan s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF me = new DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF();

			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			// This loop handles tag attributes:
			while (true)
			{
				s.ScanWhitespace();
				s.EnsureInputAvailable(16);
				s.AttributeName = "DEST";
				if (s.Buffer[s.Position + 1] == 'E'
				 && *(long*)(s.Buffer + s.Position) == ('D' | (long)'E' << 16 | (long)'S' << 32 | (long)'T' << 48)
				 && s.Buffer[s.Position + 4] == '=')
				{
					s.Position += 5;
					if (bDEST)
					{
						throw new XmlScanException(Error.Duplicate, "DEST", s.Location);
					}
					me.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.UL2(DIAGNOSTIC_EVENT__SUBTYPES_ENUM_.ToXml);
					bDEST = true;
				}
				else
				{
					s.AttributeName = "S";
					if (*(uint*)(s.Buffer + s.Position) == ('S' | (uint)'=' << 16))
					{
						s.Position += 2;
						if (bS)
						{
							throw new XmlScanException(Error.Duplicate, "S", s.Location);
						}
						me.m_S = s.ReadAttributeValue();
						bS = true;
					}
					else
					{
						s.AttributeName = "T";
						if (*(uint*)(s.Buffer + s.Position) == ('T' | (uint)'=' << 16))
						{
							s.Position += 2;
							if (bT)
							{
								throw new XmlScanException(Error.Duplicate, "T", s.Location);
							}
							me.m_T = s.ReadAttributeValue();
							bT = true;
						}
						else
						{
							s.AttributeName = "BASE";
							if (s.Buffer[s.Position + 1] == 'A'
							 && *(long*)(s.Buffer + s.Position) == ('B' | (long)'A' << 16 | (long)'S' << 32 | (long)'E' << 48)
							 && s.Buffer[s.Position + 4] == '=')
							{
								s.Position += 5;
								if (bBASE)
								{
									throw new XmlScanException(Error.Duplicate, "BASE", s.Location);
								}
								me.m_BASE = s.ReadAttributeValue();
								bBASE = true;
							}
							else
							{
								s.AttributeName = "BLUEPRINT-VALUE";
								if (s.Buffer[s.Position + 1] == 'L'
								 && *(long*)(s.Buffer + s.Position) == ('B' | (long)'L' << 16 | (long)'U' << 32 | (long)'E' << 48)
								 && *(long*)(s.Buffer + s.Position + 4) == ('P' | (long)'R' << 16 | (long)'I' << 32 | (long)'N' << 48)
								 && *(long*)(s.Buffer + s.Position + 8) == ('T' | (long)'-' << 16 | (long)'V' << 32 | (long)'A' << 48)
								 && *(long*)(s.Buffer + s.Position + 12) == ('L' | (long)'U' << 16 | (long)'E' << 32 | (long)'=' << 48))
								{
									s.Position += 16;
									if (bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.Location);
									}
									me.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.AttributeName = "INDEX";
									if (s.Buffer[s.Position + 1] == 'N'
									 && *(long*)(s.Buffer + s.Position) == ('I' | (long)'N' << 16 | (long)'D' << 32 | (long)'E' << 48)
									 && *(uint*)(s.Buffer + s.Position + 4) == ('X' | (uint)'=' << 16))
									{
										s.Position += 6;
										if (bINDEX)
										{
											throw new XmlScanException(Error.Duplicate, "INDEX", s.Location);
										}
										me.m_INDEX = s.ReadAttributeValue();
										bINDEX = true;
									}
									else
									{
										if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>'))
										{
											break;
										}
										else
										{
											s.ScanAttrib_s();
										}
									}
								}
							}
						}
					}
				}
			}

			s.AttributeName = null;

			if (!bDEST)
			{
				throw new XmlScanException(Error.Missing, "DIAGNOSTIC-FIM-EVENT-GROUPEVENT-REFSEVENT-REF", s.Location);
			}


			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')
			{
				s.Position += 1;
			}
			else
			{
				bScanEndTag = s.FindGTSL();
			}

			if (bScanEndTag)
			{
				string sAfter1 = s.PCToString();
				me.m_Value = sAfter1 + s.PCToStringComplete();
				s.ScanWhitespace();
			}
			else
			{
				s.ScanWhitespace();
			}
			return me;
		}
	} // class DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF
	#endregion EVENT_REF

	#region EVENT_REFS
	/// <summary>
	/// EVENT_REFS
	/// </summary>
	public partial class DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS
	{
		/// <summary>
		/// EVENT_REF
		/// </summary>
		protected List<DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF> m_EVENT_REF;
		/// <summary>
		/// EVENT_REF
		/// </summary>
		public List<DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF> EVENT_REF { get { return m_EVENT_REF; } set { m_EVENT_REF = value; } }

		/// <summary>
		/// Export this object to XML under the given tag, followed by a newline.
		/// </summary>
		/// <param name="sbXml">XML file stream</param>
		/// <param name="sTag">Tag name for this object in output XML</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append0('\r', '\n');
		}

		/// <summary>
		/// This method does all the real work of exporting the object
		/// into XML. Whereas the public version of this method
		/// adds a newline, this method does not.
		/// </summary>
		/// <param name="sbXml">XML file stream</param>
		/// <param name="sTag">Tag name for this object in output XML</param>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iSize = 5 + sTag.Length;
			sbXml.EnsureBufferSpace((uint)iSize);
			sbXml.Append0('<');
			sbXml.Append0(sTag);
			sbXml.Append0('>', '\r', '\n');

			if (m_EVENT_REF != null)
			{
				foreach (var item in m_EVENT_REF)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "EVENT-REF", "DIAGNOSTIC-FIM-EVENT-GROUPEVENT-REFSEVENT-REF");
					}
				}
			}
			sbXml.CloseSimpleTag(sTag);
		}

		/// <summary>
		/// FromXml constructs a new instance from XML input.
		/// </summary>
		/// <param name="sXml">XML input</param>
		/// <returns>EVENT_REFS</returns>
		public static DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS
			FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using (XmlScan scan = new XmlScan(sXml, "EVENT-REFS", false))
			{
				bool bIgnored;
				return DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS.FromXml(scan, out bIgnored);
			}
		}


		internal static unsafe DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS
			FromXml(XmlScan s, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS me = new DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS();

			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')
			{
				s.Position += 1;
			}
			else
			{
				bScanEndTag = s.FindGT();
			}

			if (bScanEndTag)
			{
				// is not empty tag -- scan more:
				s.pTag += 1;
				s.endTag[s.pTag] = "EVENT-REF";
				while (true)
				{
					s.ScanWhitespace();
					s.EnsureInputAvailable(11);
					if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'E'
					 && *(long*)(s.Buffer + s.Position + 1) == ('E' | (long)'V' << 16 | (long)'E' << 32 | (long)'N' << 48)
					 && *(long*)(s.Buffer + s.Position + 5) == ('T' | (long)'-' << 16 | (long)'R' << 32 | (long)'E' << 48)
					 && s.Buffer[s.Position + 9] == 'F'
					 && s.Require(10))
					{
						s.Position += 10;
						if (me.m_EVENT_REF == null)
						{
							me.m_EVENT_REF = new List<DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF>();
						}
						bool bScanEndTag12;
						me.m_EVENT_REF.Add(DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFSEVENT_REF.FromXml(s, out bScanEndTag12));
						if (bScanEndTag12)
						{
							s.EnsureInputAvailable(12);
							if (*(uint*)(s.Buffer + s.Position) != ('<' | (uint)'/' << 16)
							 || *(long*)(s.Buffer + s.Position + 2) != ('E' | (long)'V' << 16 | (long)'E' << 32 | (long)'N' << 48)
							 || *(long*)(s.Buffer + s.Position + 6) != ('T' | (long)'-' << 16 | (long)'R' << 32 | (long)'E' << 48)
							 || s.Buffer[s.Position + 10] != 'F')
							{
								s.VerifyCloseTag("EVENT-REF");
							}
							s.Position += 11;
							if (s.Buffer[s.Position] == '>')
							{
								s.Position += 1;
							}
							else
							{
								s.FindGTRequired();
							}
						}
					}
					else
					{
						break;
					}
				}
				if (me.m_EVENT_REF != null)
				{
					me.m_EVENT_REF.TrimExcess();
				}
				s.pTag -= 1;
				s.ScanWhitespace();
			}
			else
			{
				s.ScanWhitespace();
			}
			return me;
		}
	} // class DIAGNOSTIC_FIM_EVENT_GROUPEVENT_REFS
	#endregion EVENT_REFS
}
