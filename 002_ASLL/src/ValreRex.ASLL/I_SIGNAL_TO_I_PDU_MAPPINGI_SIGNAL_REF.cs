/*
 * Writes and reads one XML reference element: a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml goes through _S, which sizes
 * the writer's buffer and then emits the tag. FromXml wraps a string in a scanner and hands it to
 * hlp, which parses the attributes in any order into a new instance and then reads the content.
 */
using ASTSem__NullComing = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF;
using System.Runtime.CompilerServices;


using d;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// S, T, BASE, BLUEPRINT_VALUE and INDEX are not declared in this class, so they come from
	/// ARRefBase. This class adds DEST and the element text.
	/// </summary>
	public class I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF : ARRefBase
	{
		#region Members
		protected I_SIGNAL__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		#endregion Members

		#region Properties

		public I_SIGNAL__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		#endregion Properties

		#region IToXml Members

		/// <summary>
		/// Writes the element through _S, then ends the line with CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			h.oop.ns();
			this._S(sbXml, sTag, sType);
			sbXml.A('\r', '\n');
		}

		internal void _S(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed overhead plus 8 per value char of each optional attribute; m_Value is not
			// counted. Example: sTag "I-SIGNAL-REF" (12 chars) with only S="ab" set gives
			// 5+12+8+8+5+16+5+8+19+9+37+12 = 144.
			int iLen = (5 + sTag.Length + 8 + 8 + 5 + (null != this.m_S ? this.m_S.Length * 8 : 0)
				+ 5 + (null != this.m_T ? this.m_T.Length * 8 : 0)
				+ 8 + (null != this.m_BASE ? this.m_BASE.Length * 8 : 0)
				+ 19 + (null != this.m_BLUEPRINT_VALUE ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (null != this.m_INDEX ? this.m_INDEX.Length * 8 : 0)
				+ 37 + 12);
			sbXml.ReserveExtra((uint)iLen);
			sbXml.A('<');
			sbXml.A(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if (sType != "I-SIGNAL-TO-I-PDU-MAPPINGI-SIGNAL-REF")
			{
				sbXml.A(" xsi:type=\"I-SIGNAL-TO-I-PDU-MAPPINGI-SIGNAL-REF\"");
			}
			sbXml.A(" DEST=\"");
			// DEST is always written, but its name is looked up in c.e.oi only when the value is
			// below 1. For any higher value the attribute stays empty.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AEnum(c.e.oi[(int)this.m_DEST]);
			}
			sbXml.A('"');
			// Each optional attribute is written only when non-null, so a null value and an empty
			// string produce different XML.
			if (null != this.m_S)
			{
				sbXml.A(" S=\"");
				sbXml.AX(this.m_S);
				sbXml.A('"');
			}
			if (null != this.m_T)
			{
				sbXml.A(" T=\"");
				sbXml.AX(this.m_T);
				sbXml.A('"');
			}
			if (null != this.m_BASE)
			{
				sbXml.A(" BASE=\"");
				sbXml.AX(this.m_BASE);
				sbXml.A('"');
			}
			if (null != this.m_BLUEPRINT_VALUE)
			{
				sbXml.A(" BLUEPRINT-VALUE=\"");
				sbXml.AX(this.m_BLUEPRINT_VALUE);
				sbXml.A('"');
			}
			if (null != this.m_INDEX)
			{
				sbXml.A(" INDEX=\"");
				sbXml.AX(this.m_INDEX);
				sbXml.A('"');
			}
			sbXml.A('>');
			if (null != this.m_Value)
			{
				sbXml.AX(this.m_Value);
			}
			sbXml.ATag(sTag);
		}

		public static I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF FromXml(string sXml)
		{
			h.oop.ns();
			// The scanner is disposed when the call returns. The end-tag flag from hlp is not used
			// here.
			using (ASTSem__NullComing s = new ASTSem__NullComing(sXml, "I-SIGNAL-REF", false))
			{
				bool b;
				return hlp(s, out b);
			}
		}

		internal static unsafe I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF hlp(ASTSem__NullComing s, out bool bScanEndTag)
		{
			I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF x = new I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			// Attributes may come in any order. Each pass tries every known name in turn and stops
			// at '>' or '/>'.
			while (true)
			{
				s._();
				s.R(16);
				s.Item = "DEST";
				// The one-char test on the second char rejects most mismatches before the wider
				// compare. That compare reads several chars at once through long and uint
				// pointers.
				if (s.Buff[s.iX + 1] == 'E' && (
					(*(long*)(s.Buff + s.iX)) ^ 0x0054005300450044L |
					s.Buff[s.iX + 4] ^ '=') == 0)
				{
					s.iX += 5;
					// A repeated attribute throws DuplicateElement at the scanner position s.iSX.
					if (bDEST)
					{
						throw new XmlScanException(Error.DuplicateElement, "DEST", s.iSX);
					}
					x.m_DEST = (I_SIGNAL__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(c.e.oi);
					bDEST = true;
				}
				else
				{
					s.Item = "S";
					if ((*(uint*)(s.Buff + s.iX)) == 0x3D0053U)
					{
						s.iX += 2;
						if (bS)
						{
							throw new XmlScanException(Error.DuplicateElement, "S", s.iSX);
						}
						x.m_S = s.ReadValue();
						bS = true;
					}
					else
					{
						s.Item = "T";
						if ((*(uint*)(s.Buff + s.iX)) == 0x3D0054U)
						{
							s.iX += 2;
							if (bT)
							{
								throw new XmlScanException(Error.DuplicateElement, "T", s.iSX);
							}
							x.m_T = s.ReadValue();
							bT = true;
						}
						else
						{
							s.Item = "BASE";
							if (s.Buff[s.iX + 1] == 'A' && (
								(*(long*)(s.Buff + s.iX)) ^ 0x0045005300410042L |
								s.Buff[s.iX + 4] ^ '=') == 0)
							{
								s.iX += 5;
								if (bBASE)
								{
									throw new XmlScanException(Error.DuplicateElement, "BASE", s.iSX);
								}
								x.m_BASE = s.ReadValue();
								bBASE = true;
							}
							else
							{
								s.Item = "BLUEPRINT-VALUE";
								if (s.Buff[s.iX + 1] == 'L' && (
									(*(long*)(s.Buff + s.iX)) ^ 0x00450055004C0042L |
									(*(long*)(s.Buff + s.iX + 4)) ^ 0x004E004900520050L |
									(*(long*)(s.Buff + s.iX + 8)) ^ 0x00410056002D0054L |
									(*(long*)(s.Buff + s.iX + 12)) ^ 0x003D00450055004CL) == 0)
								{
									s.iX += 16;
									if (bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-VALUE", s.iSX);
									}
									x.m_BLUEPRINT_VALUE = s.ReadValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.Item = "INDEX";
									if (s.Buff[s.iX + 1] == 'N' && (
										(*(long*)(s.Buff + s.iX)) ^ 0x00450044004E0049L |
										(*(uint*)(s.Buff + s.iX + 4)) ^ 0x3D0058U) == 0)
									{
										s.iX += 6;
										if (bINDEX)
										{
											throw new XmlScanException(Error.DuplicateElement, "INDEX", s.iSX);
										}
										x.m_INDEX = s.ReadValue();
										bINDEX = true;
									}
									else
									{
										if (s.Buff[s.iX] == '>' || (s.Buff[s.iX] == '/' && s.Buff[s.iX + 1] == '>'))
										{
											break;
										}
										// For text that matches no known attribute, s.T() is
										// called and the loop scans again.
										s.T();
									}
								}
							}
						}
					}
				}
			}
			s.Item = null;

			// DEST is the only required attribute. Without it the scan throws MissingElement, even
			// though every optional attribute may be absent.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MissingElement, "I-SIGNAL-TO-I-PDU-MAPPINGI-SIGNAL-REF", s.iSX);
			}
			bScanEndTag = true;
			// A plain '>' means content follows. In any other case _B() decides whether there is
			// content and an end tag to read.
			if (s.Buff[s.iX] == '>')
			{
				++s.iX;
			}
			else
			{
				bScanEndTag = s._B();
			}
			if (bScanEndTag)
			{
				string sX = s.H();
				// H() is called before _A(), and their results are joined in that order to form
				// the element text.
				x.m_Value = sX + s._A();
				s._();
			}
			else
			{
				s._();
			}
			return x;
		}

		#endregion IToXml Members
	}
}
