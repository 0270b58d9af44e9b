using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACEShortNameFragments;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	///Collection of a variable number of short name fragment elements to form a whole valid short name in the context of the Reflected AUTOSAR Meta Model.
	/// </summary>
	public partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


		/// <summary>
		///Each element of this list represents a fragment of the whole valid short name.   The concrete fragmentation mechanism shall be defined by the specific short name fragment. The ascending order of the indexTakeOver goes with the ordering of the fragments when it comes to forming the full text fragment of the valid short name. The ascending order of the lineWidthTakeOver goes with the creation of new lines within the convention of the convention of the original short name.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}


		/// <summary>
		///Serialize list into XML-Stream
		/// </summary>
		/// <param name="sbXml">The stream builder.</param>
		/// <param name="sTag">Tag-Name for serialzation.</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			ToXmlRaw(sbXml, sTag);

			sbXml.Append( '\r', '\n' );
		}


		/// <summary>
		///Serialize list into XML-Stream without trailing line feed
		/// </summary>
		/// <param name="sbXml">The stream builder.</param>
		/// <param name="sTag">Tag-Name for serialzation.</param>
		internal void ToXmlRaw( XmlStreamWriter sbXml, string sTag )
		{
            sbXml.InsertCapacity((uint)(5 + sTag.Length));
            sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var obj in this.m_SHORT_NAME_FRAGMENT)
				{
					if ( obj != null )
					{
						obj.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}

			sbXml.AppendCloseTag( sTag );
		}


		/// <summary>
		///Deserialize XML-Stream to this list
		/// </summary>
		/// <param name="sXml">Source XML-Stream to deserialize</param>
		/// <returns>Returns the new list</returns>
		
		public static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			using ( XmlScan s = new XmlScan( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				return FromXmlRaw( s, out var _ );
			}

		}


		/// <summary>
		///Deserialize XML-Stream to this list
		/// </summary>
		/// <returns>Returns the new list</returns>
		internal static unsafe DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS FromXmlRaw( XmlScan s, out bool bScanEndTag )
		{
			DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS _Dest = new DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			if ( *((ushort*)(s.uBuff + s.uBuffPos )) == '>' )
			{
                s.uBuffPos++;
            }
			else
			{
				bScanEndTag = s.ScanEndTagFast();
            }

			if ( bScanEndTag )
			{
                s._nDepth++;
				s.sLastReadTag[s._nDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanTag();
                    s.InsertCapacity(21);

                    if (*((ushort*)(s.uBuff + s.uBuffPos)) != '<' || *((ushort*)(s.uBuff + s.uBuffPos + 1)) != 'S'
                        || (*((long*)(s.uBuff + s.uBuffPos + 1)) - 23081287397408851L
                            | *((long*)(s.uBuff + s.uBuffPos + 5)) - 18296208496590932L
                            | *((long*)(s.uBuff + s.uBuffPos + 9)) - 19703441647796301L
                            | *((long*)(s.uBuff + s.uBuffPos + 13)) - 21673878153658450L
                            | (*((uint*)(s.uBuff + s.uBuffPos + 17)) - 5111877u)
                            | (uint)(*((ushort*)(s.uBuff + s.uBuffPos + 19)) - 84)) != 0L
                        || !s.AddScanBufferPos(20))
                    {
                        break;
                    }

					s.uBuffPos += 20;
					if (_Dest.m_SHORT_NAME_FRAGMENT == null)
					{
						_Dest.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					_Dest.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlRaw(s, out bool bScanZERO_STATE ));
					if ( bScanZERO_STATE )
					{
						s.InsertCapacity( 22 );

						if (((*((uint*)(s.uBuff + s.uBuffPos)) - 3080252u)
							| *((long*)(s.uBuff + s.uBuffPos + 2)) - 23081287397408851L
							| *((long*)(s.uBuff + s.uBuffPos + 6)) - 18296208496590932L
							| *((long*)(s.uBuff + s.uBuffPos + 10)) - 19703441647796301L
							| *((long*)(s.uBuff + s.uBuffPos + 14)) - 21673878153658450L
							| (*((uint*)(s.uBuff + s.uBuffPos + 18)) - 5111877u)
							| (uint)(*((ushort*)(s.uBuff + s.uBuffPos + 20)) - 84)) != 0L)
						{
							s.ScanEndTagFail("SHORT-NAME-FRAGMENT");
						}
						s.uBuffPos += 21;

						if ( *((ushort*)(s.uBuff + s.uBuffPos )) == '>' )

						{
							s.uBuffPos += 1;
						}
						else
						{
							s.ScanFail();
						}
					}
                }

                if (_Dest.m_SHORT_NAME_FRAGMENT != null)
				{
					_Dest.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
                s._nDepth--;

                s.ScanTag();
            }
			else
			{
                s.ScanTag();
            }

            return _Dest;
		}
	}
}
