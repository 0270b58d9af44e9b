using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_INSTANCE_REF_SYSCONDType;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_CLASS_INSTANCE_REF_SYSCONDType
	{
		#region Private fields

		protected string		m_S;
		protected string		m_SI;
		protected string		m_T;
		protected string		m_VIEW;
		protected SW_CLASS_INSTANCE_REFType		m_SW_CLASS_INSTANCE_REF;
		protected SW_SYSCONDType		m_SW_SYSCOND;

		#endregion 

		#region Properties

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
		public SW_CLASS_INSTANCE_REFType SW_CLASS_INSTANCE_REF
		{
			get
			{
				return m_SW_CLASS_INSTANCE_REF;
			}
			set
			{
				m_SW_CLASS_INSTANCE_REF = value;
			}
		}

		public SW_SYSCONDType SW_SYSCOND
		{
			get
			{
				return m_SW_SYSCOND;
			}
			set
			{
				m_SW_SYSCOND = value;
			}
		}

		#endregion

		#region To XML

		public void ToXml ( XmlStreamWriter sbXml, string sTag )
		{
			ToXmlInternal ( sbXml, sTag );
			sbXml.Append ( '\r', '\n' );
		}

		internal void ToXmlInternal ( XmlStreamWriter sbXml, string sTag )
		{
			int iLen = 5 + sTag.Length + 5 + ( m_S != null ? m_S.Length * 8 : 0 )
				+ 6 + ( m_SI != null ? m_SI.Length * 8 : 0 )
				+ 5 + ( m_T != null ? m_T.Length * 8 : 0 )
				+ 8 + ( m_VIEW != null ? m_VIEW.Length * 8 : 0 )
				;

			sbXml.EnsureLength ( (uint)iLen );
			sbXml.Append ( '<' );
			sbXml.Append ( sTag );

			if ( m_S != null )
			{
				sbXml.Append ( " S=\"" );
				sbXml.Append_escaped ( m_S );
				sbXml.Append ( '"' );
			}

			if ( m_SI != null )
			{
				sbXml.Append ( " SI=\"" );
				sbXml.Append_escaped ( m_SI );
				sbXml.Append ( '"' );
			}

			if ( m_T != null )
			{
				sbXml.Append ( " T=\"" );
				sbXml.Append_escaped ( m_T );
				sbXml.Append ( '"' );
			}

			if ( m_VIEW != null )
			{
				sbXml.Append ( " VIEW=\"" );
				sbXml.Append_escaped ( m_VIEW );
				sbXml.Append ( '"' );
			}

			sbXml.Append ( '>', '\r', '\n' );

			if ( m_SW_CLASS_INSTANCE_REF != null )
			{
				m_SW_CLASS_INSTANCE_REF.ToXml ( sbXml, "SW-CLASS-INSTANCE-REF" );
			}
			if ( m_SW_SYSCOND != null )
			{
				m_SW_SYSCOND.ToXml ( sbXml, "SW-SYSCOND" );
			}
			sbXml.AppendEndTag ( sTag );
		}

		#endregion

		#region From XML

		public static SW_CLASS_INSTANCE_REF_SYSCONDType FromXml ( string sXml )
		{
			using ( XmlScan s = new XmlScan ( sXml, "SW-CLASS-INSTANCE-REF-SYSCONDType", false ) )
			{
				return FromXmlInternal ( s, out _ );
			}
		}

		internal static unsafe SW_CLASS_INSTANCE_REF_SYSCONDType FromXmlInternal ( XmlScan s, out bool bScanEndTag )
		{
			SW_CLASS_INSTANCE_REF_SYSCONDType result = new SW_CLASS_INSTANCE_REF_SYSCONDType ( );

			// Scan attributes
			
			bool bFoundAttr_S = false;
			bool bFoundAttr_SI = false;
			bool bFoundAttr_T = false;
			bool bFoundAttr_VIEW = false;

			while ( true )
			{
				s.SkipS ( );
				s.EnsureBuffer ( 5 );

				s.tag = "S";
				if ( *(uint*) ( s.pBuffer + s.pos * 2 ) == 3997779 )
				{
					s.pos += 2;
					if ( bFoundAttr_S )
					{
						throw new XmlScanException ( Error.REPEATED_ATTRIBUTE, "S", s.AbsPos );
					}
					result.m_S = s.ScanEQAttrValue ( );
					bFoundAttr_S = true;
				}
				else
				{
					s.tag = "SI";
					if ( *(uint*) ( s.pBuffer + s.pos * 2 ) == 4784211 && *(ushort*) ( s.pBuffer + ( s.pos + 2 ) * 2 ) == 61 )
					{
						s.pos += 3;
						if ( bFoundAttr_SI )
						{
							throw new XmlScanException ( Error.REPEATED_ATTRIBUTE, "SI", s.AbsPos );
						}
						result.m_SI = s.ScanEQAttrValue ( );
						bFoundAttr_SI = true;
					}
					else
					{
						s.tag = "T";
						if ( *(uint*) ( s.pBuffer + s.pos * 2 ) == 3997780 )
						{
							s.pos += 2;
							if ( bFoundAttr_T )
							{
								throw new XmlScanException ( Error.REPEATED_ATTRIBUTE, "T", s.AbsPos );
							}
							result.m_T = s.ScanEQAttrValue ( );
							bFoundAttr_T = true;
						}
						else
						{
							s.tag = "VIEW";
							if ( *(ushort*) ( s.pBuffer + s.pos * 2 ) == 86
								&& ( ( *(ulong*) ( s.pBuffer + s.pos * 2 ) ^ 24488619331354710ul ) | ( uint)(*(ushort*) ( s.pBuffer + ( s.pos + 4 ) * 2 ) ^ 61 ) ) == 0 )
							{
								s.pos += 5;
								if ( bFoundAttr_VIEW )
								{
									throw new XmlScanException ( Error.REPEATED_ATTRIBUTE, "VIEW", s.AbsPos );
								}
								result.m_VIEW = s.ScanEQAttrValue ( );
								bFoundAttr_VIEW = true;
							}
							else
							{
								if ( *(ushort*) ( s.pBuffer + s.pos * 2 ) == '>' || *(ushort*) ( s.pBuffer + s.pos * 2 ) == '/' && *(ushort*) ( s.pBuffer + ( s.pos + 1 ) * 2 ) == '>' )
								{
									break;
								}
								s.ScanUnknownAttr ( );
							}
						}
					}
				}
			}
			s.tag = null;

			// Scan '>' of start tag, or '/>' for empty XML element

			bScanEndTag = true;
			if ( *(ushort*) ( s.pBuffer + s.pos * 2 ) == '>' )
			{
				s.pos++;
			}
			else
			{
				bScanEndTag = s.ScanAttrSlashR ( );
			}

			// Scan body (sequence of tagged elements)

			if ( bScanEndTag )
			{
				s.SkipS ( );
				s.depth++;
				s.tag_array [s.depth] = "SW-CLASS-INSTANCE-REF";
				s.EnsureBuffer ( 23 );

				if ( *(ushort*) ( s.pBuffer + s.pos * 2 ) == '<'
					&& *(ushort*) ( s.pBuffer + ( s.pos + 4 ) * 2 ) == 'C'
					&& ( ( *(ulong*) ( s.pBuffer + ( s.pos + 1 ) * 2 ) ^ 18859016718843987 )
						| ( *(ulong*) ( s.pBuffer + ( s.pos + 5 ) * 2 ) ^ 23362779553529932 )
						| ( *(ulong*) ( s.pBuffer + ( s.pos + 9 ) * 2 ) ^ 23362758079217709 )
						| ( *(ulong*) ( s.pBuffer + ( s.pos + 13 ) * 2 ) ^ 18859158451322964 )
						| ( *(ulong*) ( s.pBuffer + ( s.pos + 17 ) * 2 ) ^ 19422125583302725 )
						| (uint)(*(ushort*) ( s.pBuffer + ( s.pos + 21 ) * 2 ) ^ 'F' ) ) == 0
					&& s.LookAhead ( 22 ) )
				{
					s.pos += 22;
					result.m_SW_CLASS_INSTANCE_REF = SW_CLASS_INSTANCE_REFType.FromXmlInternal ( s, out bool bScanTag );
					if ( bScanTag  )
					{
						s.EnsureBuffer ( 24 );
						if ( ( ( (ulong) ( *(uint*)( s.pBuffer + s.pos * 2 ) ^ 3080252 ) )
							| ( *(ulong*) ( s.pBuffer + ( s.pos + 2 ) * 2 ) ^ 18859016718843987 )
							| ( *(ulong*) ( s.pBuffer + ( s.pos + 6 ) * 2 ) ^ 23362779553529932 )
							| ( *(ulong*) ( s.pBuffer + ( s.pos + 10 ) * 2 ) ^ 23362758079217709 )
							| ( *(ulong*) ( s.pBuffer + ( s.pos + 14 ) * 2 ) ^ 18859158451322964 )
							| ( *(ulong*) ( s.pBuffer + ( s.pos + 18 ) * 2 ) ^ 19422125583302725 )
							| ( uint ) ( *(ushort*) ( s.pBuffer + ( s.pos + 22 ) * 2 ) ^ 'F' ) ) != 0 )
						{
							s.ScanEndTag ( "SW-CLASS-INSTANCE-REF" );
						}
						s.pos += 23;
						if ( *(ushort*) ( s.pBuffer + s.pos * 2 ) == '>' )
						{
							s.pos++;
						}
						else
						{
							s.ScanAttrER ( );
						}
					}
				}
				else
				{
					throw new XmlScanException ( Error.REQUIRED_ELEMENT_MISSING, "SW-CLASS-INSTANCE-REF", s.AbsPos );
				}
				
				s.depth--;
				s.SkipS ( );
				s.depth++;
				s.tag_array [s.depth] = "SW-SYSCOND";
				s.EnsureBuffer ( 12 );

				if ( *(ushort*) ( s.pBuffer + s.pos * 2 ) == '<'
					&& *(ushort*) ( s.pBuffer + ( s.pos + 4 ) * 2 ) == 'S'
					&& ( ( *(ulong*) ( s.pBuffer + ( s.pos + 1 ) * 2 ) ^ 23362616346214483 )
						| ( *(ulong*) ( s.pBuffer + ( s.pos + 5 ) * 2 ) ^ 22236810928390233 )
						| (uint)(*(uint*) ( s.pBuffer + ( s.pos + 9 ) * 2 ) ^ 4456526 ) ) == 0
					&& s.LookAhead ( 11 ) )
				{
					s.pos += 11;
					result.m_SW_SYSCOND = SW_SYSCONDType.FromXmlInternal ( s, out bool bScanTag );
					if ( bScanTag  )
					{
						s.EnsureBuffer ( 13 );
						if ( ( ( (ulong) ( *(uint*)( s.pBuffer + s.pos * 2 ) ^ 3080252 ) )
							| ( *(ulong*) ( s.pBuffer + ( s.pos + 2 ) * 2 ) ^ 23362616346214483 )
							| ( *(ulong*) ( s.pBuffer + ( s.pos + 6 ) * 2 ) ^ 22236810928390233 )
							| ( uint ) ( *(uint*) ( s.pBuffer + ( s.pos + 10 ) * 2 ) ^ 4456526 ) ) != 0 )
						{
							s.ScanEndTag ( "SW-SYSCOND" );
						}
						s.pos += 12;
						if ( *(ushort*) ( s.pBuffer + s.pos * 2 ) == '>' )
						{
							s.pos++;
						}
						else
						{
							s.ScanAttrER ( );
						}
					}
				}
				s.depth--;
				s.SkipS ( );
			}
			else
			{
				s.SkipS ( );
			}
				
			return result;
		}
		#endregion
	}
}
