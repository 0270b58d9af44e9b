#region Using Directives

using System;
using System.Text;

using A2LibInternal;

#endregion

namespace ValreRex.ASAP2.A2Lib
{
  /// <summary>
  /// A2LibDataPhys derived from A2LibDataBase. It adds "physical" access methods.
  /// </summary>
	public class A2LibDataPhys : A2LibDataBase
	{
		internal A2LibDataRaw RawData;

		//#####################
		//# VALUE BLOCK

		/// <summary>
		/// double[] with VAL_BLK element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public double[] RealValues1DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock1D ) return GetRealValues1D();
				return null;
			}
			set
			{
				if( Characteristic.IsValueBlock1D ) SetRealValues1D(value);
				else throw new System.ApplicationException("Object is not a one-dimensional VAL_BLK");
			}
		}

		/// <summary>
		/// double[,] with VAL_BLK element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public double[,] RealValues2DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock2D ) return GetRealValues2D();
				return null;
			}
			set
			{
				if( Characteristic.IsValueBlock2D ) SetRealValues2D(value);
				else throw new System.ApplicationException("Object is not a two-dimensional VAL_BLK");
			}
		}

		/// <summary>
		/// double[,,] with VAL_BLK element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public double[,,] RealValues3DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock3D ) return GetRealValues3D();
				return null;
			}
			set
			{
				if( Characteristic.IsValueBlock3D ) SetRealValues3D(value);
				else throw new System.ApplicationException("Object is not a three-dimensional VAL_BLK");
			}
		}

		/// <summary>
		/// string[] with VAL_BLK element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public string[] StrValues1DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock1D ) return GetStrValues1D();
				return null;
			}
			set
			{
				if( Characteristic.IsValueBlock1D ) SetStrValues1D(value);
				else throw new System.ApplicationException("Object is not a one-dimensional VAL_BLK");
			}
		}

		/// <summary>
		/// string[,] with VAL_BLK element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public string[,] StrValues2DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock2D ) return GetStrValues2D();
				return null;
			}
			set
			{
				if( Characteristic.IsValueBlock2D ) SetStrValues2D(value);
				else throw new System.ApplicationException("Object is not a two-dimensional VAL_BLK");
			}
		}

		/// <summary>
		/// string[,,] with VAL_BLK element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public string[,,] StrValues3DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock3D ) return GetStrValues3D();
				return null;
			}
			set
			{
				if( Characteristic.IsValueBlock3D ) SetStrValues3D(value);
				else throw new System.ApplicationException("Object is not a three-dimensional VAL_BLK");
			}
		}

		/// <summary>
		/// string[] with VAL_BLK element contents (computed with COMPU_METHOD, if defined) in the same format
		/// as used in .a2l.
		/// </summary>
    public string[] FormattedPhys1DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock1D ) return GetFormattedValues1D();
				return null;
			}
		}

		/// <summary>
		/// string[,] with VAL_BLK element contents (computed with COMPU_METHOD, if defined) in the same format
		/// as used in .a2l.
		/// </summary>
    public string[,] FormattedPhys2DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock2D ) return GetFormattedValues2D();
				return null;
			}
		}

		/// <summary>
		/// string[,,] with VAL_BLK element contents (computed with COMPU_METHOD, if defined) in the same format
		/// as used in .a2l.
		/// </summary>
    public string[,,] FormattedPhys3DimValueBlock
		{
			get
			{
				if( Characteristic.IsValueBlock3D ) return GetFormattedValues3D();
				return null;
			}
		}

		/// <summary>
		/// Alternative class with VAL_BLK access restricted to Raw values.
		/// </summary>
		public A2LibDataRaw Raw { get { return RawData; } }


		//#####################
		//# Common 		

		/// <summary>
		/// Is this value string encoded. This may happen with TAB_VERB and some algebraic functions.
		/// </summary>
    public bool IsStringConversion
		{
			get
			{
				return RawData.UsesRawLimits;
			}
		}


		//#####################
		//# PARAMETER or  SINGLE_VALUE_TAB


		/// <summary>
		/// double value of PARAMETER element  (computed with COMPU_METHOD, if defined).
		/// </summary>
    public double RealValue
		{
			get
			{
        string sphys;
        double fVal = GetReal(out sphys);
        if (sphys != null) return double.NaN;
				return fVal;
			}
			set
			{
				SetReal(value);
			}
		}

		//#####################
		//# 1-DIM 		

		/// <summary>
		/// double[] with CURVE element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public virtual double[] RealValuesCurve
		{
			get
			{
				if( Characteristic.IsCurve ) return GetRealValues1D();
				return null;
			}
			set
			{
				if( Characteristic.IsCurve ) SetRealValues1D(value);
				else throw new System.ApplicationException("Object is not a CURVE");
			}
		}

		//#####################
		//# 2-DIM 		

		/// <summary>
		/// double[,] with MAP element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public double[,] RealValues2DimMap
		{
			get
			{
				if( Characteristic.IsMap ) return GetRealValues2D();
				return null;
			}
			set
			{
				if( Characteristic.IsMap ) SetRealValues2D(value);
				else throw new System.ApplicationException("Object is not a MAP");
			}
		}

		//#####################
		//# 3-DIM 		

		/// <summary>
		/// double[,,] with CUBOID element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public double[,,] RealValuesCuboid
		{
			get
			{
				if( Characteristic.IsCuboid ) return GetRealValues3D();
				return null;
			}
			set
			{
				if( Characteristic.IsCuboid ) SetRealValues3D(value);
				else throw new System.ApplicationException("Object is not a CUBOID");
			}
		}

		//#####################
		//# 4-DIM 		

		/// <summary>
		/// double[,,,] with CUBE_4 element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public double[,,,] RealValuesCube4
		{
			get
			{
				if( Characteristic.IsCube4 ) return GetRealValues4D();
				return null;
			}
			set
			{
				if( Characteristic.IsCube4 ) SetRealValues4D(value);
				else throw new System.ApplicationException("Object is not a CUBE_4");
			}
		}

		//#####################
		//# 5-DIM 		

		/// <summary>
		/// double[,,,,] with CUBE_5 element contents (computed with COMPU_METHOD, if defined).
		/// </summary>
    public double[,,,,] RealValuesCube5
		{
			get
			{
				if( Characteristic.IsCube5 ) return GetRealValues5D();
				return null;
			}
			set
			{
				if( Characteristic.IsCube5 ) SetRealValues5D(value);
				else throw new System.ApplicationException("Object is not a CUBE_5");
			}
		}

    private double[] GetRealValues1D()
		{
			int cx = Characteristic.Layout.DimX;

			double[] res=new double[cx];
			for( int i=0;i<cx;i++ ) {
        string sphys;
				res[i]=GetReal(i, out sphys);
			}

			return res;
		}
    private double[,] GetRealValues2D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;

			double[,] res=new double[cx, cy];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
          string sphys;
					res[x, y]=GetReal(x, y, out sphys);
				}
			}

			return res;
		}
    private double[,,] GetRealValues3D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;

			double[,,] res=new double[cx, cy, cz];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
            string sphys;
						res[x, y, z]=GetReal(x, y, z, out sphys);
					}
				}
			}

			return res;
		}

    private double[,,,] GetRealValues4D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;
			int _4 = Characteristic.Layout.DimW;


			double[,,,] res=new double[cx, cy, cz, _4];

      string sphys = null;
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<_4;i++ ) {
							res[x, y, z, i]=GetReal(x, y, z, i, out sphys);
						}
					}
				}
			}

			return res;
		}

    private double[,,,,] GetRealValues5D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;
			int _4 = Characteristic.Layout.DimW;
			int _5 = Characteristic.Layout.DimV;

			double[,,,,] res=new double[cx, cy, cz, _4, _5];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<_4;i++ ) {
							for( int j=0;j<_5;j++ ) {
								string sphys;
								res[x, y, z, i, j]=GetReal(x, y, z, i, j, out sphys);
							}
						}
					}
				}
			}

			return res;
		}

    private void SetRealValues1D(double[] value)
		{
			int max = Math.Min(Characteristic.Layout.DimX, value.Length);
			for( int i=0;i<max;i++ ) 
				SetReal(value[i], i);
		}		
    private void SetRealValues2D(double[,] value)
		{
			int mx = Characteristic.Layout.DimX;
			int my = Characteristic.Layout.DimY;
			int cx = Math.Min(mx, value.GetLength(0));
			int cy = Math.Min(my, value.GetLength(1));
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					SetReal(value[x, y], x, y);
				}
			}
		}		
    private void SetRealValues3D(double[,,] value)
		{
			int mx = Characteristic.Layout.DimX;
			int my = Characteristic.Layout.DimY;
			int mz = Characteristic.Layout.DimZ;
			int cx = Math.Min(mx, value.GetLength(0));
			int cy = Math.Min(my, value.GetLength(1));
			int cz = Math.Min(mz, value.GetLength(2));
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						SetReal(value[x, y, z], x, y, z);
					}
				}
			}
		}		
    private void SetRealValues4D(double[,,,] value)
		{
			int mx = Characteristic.Layout.DimX;
			int my = Characteristic.Layout.DimY;
			int mz = Characteristic.Layout.DimZ;
			int m_4 = Characteristic.Layout.DimW;

			int cx = Math.Min(mx, value.GetLength(0));
			int cy = Math.Min(my, value.GetLength(1));
			int cz = Math.Min(mz, value.GetLength(2));
			int c_4 = Math.Min(m_4, value.GetLength(3));

			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<c_4;i++ ) {
							SetReal(value[x, y, z, i], x, y, z, i);
						}
					}
				}
			}
		}		

    private void SetRealValues5D(double[,,,,] value)
		{
			int mx = Characteristic.Layout.DimX;
			int my = Characteristic.Layout.DimY;
			int mz = Characteristic.Layout.DimZ;
			int m_4 = Characteristic.Layout.DimW;
			int m_5 = Characteristic.Layout.DimV;

			int cx = Math.Min(mx, value.GetLength(0));
			int cy = Math.Min(my, value.GetLength(1));
			int cz = Math.Min(mz, value.GetLength(2));
			int c_4 = Math.Min(m_4, value.GetLength(3));
			int c_5 = Math.Min(m_5, value.GetLength(4));

			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<c_4;i++ ) {
							for( int j=0;j<c_5;j++ ) {
								SetReal(value[x, y, z, i, j], x, y, z, i, j);
							}
						}
					}
				}
			}
		}		


		//#####################
		//# Common 		

		/// <summary>
		/// String value of PARAMETER element, if and only if the PARAMETER is TAB_VERB and 
		/// there is a tabEntry to be found for the respective numeric value.
		/// </summary>
    public string StrValue
		{
			get
			{
				return GetString();
			}
			set
			{
				SetString(value);
			}
		}


		//#####################
		//# 1-DIM 		

		/// <summary>
		/// string[] with CURVE element contents.
		/// </summary>
    public virtual string[] StrValuesCurve
		{
			get
			{
				if( Characteristic.IsCurve ) return GetStrValues1D();
				return null;
			}
			set
			{
				if( Characteristic.IsCurve ) SetStrValues1D(value);
				else throw new System.ApplicationException("Object is not a CURVE");
			}
		}

		//#####################
		//# 2-DIM 		

		/// <summary>
		/// string[,] with MAP element contents.
		/// </summary>
    public string[,] StrValues2DimMap
		{
			get
			{
				if( Characteristic.IsMap ) return GetStrValues2D();
				return null;
			}
			set
			{
				if( Characteristic.IsMap ) SetStrValues2D(value);
				else throw new System.ApplicationException("Object is not a MAP");
			}
		}

		//#####################
		//# 3-DIM 		

		/// <summary>
		/// string[,,] with CUBOID element contents.
		/// </summary>
    public string[,,] StrValuesCuboid
		{
			get
			{
				if( Characteristic.IsCuboid ) return GetStrValues3D();
				return null;
			}
			set
			{
				if( Characteristic.IsCuboid ) SetStrValues3D(value);
				else throw new System.ApplicationException("Object is not a CUBOID");
			}
		}

		//#####################
		//# 4-DIM 		

		/// <summary>
		/// string[,,,] with CUBE_4 element contents.
		/// </summary>
    public string[,,,] StrValuesCube4
		{
			get
			{
				if( Characteristic.IsCube4 ) return GetStrValues4D();
				return null;
			}
			set
			{
				if( Characteristic.IsCube4 ) SetStrValues4D(value);
				else throw new System.ApplicationException("Object is not a CUBE_4");
			}
		}

		//#####################
		//# 5-DIM 		

		/// <summary>
		/// string[,,,,] with CUBE_5 element contents.
		/// </summary>
    public string[,,,,] StrValuesCube5
		{
			get
			{
				if( Characteristic.IsCube5 ) return GetStrValues5D();
				return null;
			}
			set
			{
				if( Characteristic.IsCube5 ) SetStrValues5D(value);
				else throw new System.ApplicationException("Object is not a CUBE_5");
			}
		}

    private string[] GetStrValues1D()
		{
			int cx = Characteristic.Layout.DimX;

			string[] res=new string[cx];
			for( int i=0;i<cx;i++ ) {
				res[i]=GetString(i);
			}

			return res;
		}
    private string[,] GetStrValues2D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;

			string[,] res=new string[cx, cy];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					res[x, y]=GetString(x, y);
				}
			}

			return res;
		}
    private string[,,] GetStrValues3D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;

			string[,,] res=new string[cx, cy, cz];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						res[x, y, z]=GetString(x, y, z);
					}
				}
			}

			return res;
		}

    private string[,,,] GetStrValues4D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;
			int _4 = Characteristic.Layout.DimW;

			string[,,,] res=new string[cx, cy, cz, _4];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<_4;i++ ) {
							res[x, y, z, i]=GetString(x, y, z, i);
						}
					}
				}
			}

			return res;
		}

    private string[,,,,] GetStrValues5D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;
			int _4 = Characteristic.Layout.DimW;
			int _5 = Characteristic.Layout.DimV;

			string[,,,,] res=new string[cx, cy, cz, _4, _5];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<_4;i++ ) {
							for( int j=0;j<_5;j++ ) {
								res[x, y, z, i, j]=GetString(x, y, z, i, j);
							}
						}
					}
				}
			}

			return res;
		}

    private void SetStrValues1D(string[] value)
		{
			int cx = Math.Min(Characteristic.Layout.DimX, value.Length);
			for( int i=0;i<cx;i++ ) {
				if( double.IsNaN(Layout.Conversion.StringToRaw(value[i])) ) throw new CannotConvertStringException();
			}
			for( int i=0;i<cx;i++ ) {
				SetString(value[i], i);
			}
		}		
    private void SetStrValues2D(string[,] value)
		{
			int mx = Characteristic.Layout.DimX;
			int my = Characteristic.Layout.DimY;
			int cx = Math.Min(mx, value.GetLength(0));
			int cy = Math.Min(my, value.GetLength(1));
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					if( double.IsNaN(Layout.Conversion.StringToRaw(value[x, y])) ) throw new CannotConvertStringException();
				}
			}
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					SetString(value[x, y], x, y);
				}
			}
		}		
    private void SetStrValues3D(string[,,] value)
		{
			int mx = Characteristic.Layout.DimX;
			int my = Characteristic.Layout.DimY;
			int mz = Characteristic.Layout.DimZ;
			int cx = Math.Min(mx, value.GetLength(0));
			int cy = Math.Min(my, value.GetLength(1));
			int cz = Math.Min(mz, value.GetLength(2));
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						if( double.IsNaN(Layout.Conversion.StringToRaw(value[x, y, z])) ) throw new CannotConvertStringException();
					}
				}
			}
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						SetString(value[x, y, z], x, y, z);
					}
				}
			}
		}		
    private void SetStrValues4D(string[,,,] value)
		{
			int mx = Characteristic.Layout.DimX;
			int my = Characteristic.Layout.DimY;
			int mz = Characteristic.Layout.DimZ;
			int m_4 = Characteristic.Layout.DimW;

			int cx = Math.Min(mx, value.GetLength(0));
			int cy = Math.Min(my, value.GetLength(1));
			int cz = Math.Min(mz, value.GetLength(2));
			int c_4 = Math.Min(m_4, value.GetLength(3));

			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<c_4;i++ ) {
							if( double.IsNaN(Layout.Conversion.StringToRaw(value[x, y, z, i])) ) throw new CannotConvertStringException();
						}
					}
				}
			}
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<c_4;i++ ) {
							SetString(value[x, y, z, i], x, y, z, i);
						}
					}
				}
			}
		}		

    private void SetStrValues5D(string[,,,,] value)
		{
			int mx = Characteristic.Layout.DimX;
			int my = Characteristic.Layout.DimY;
			int mz = Characteristic.Layout.DimZ;
			int m_4 = Characteristic.Layout.DimW;
			int m_5 = Characteristic.Layout.DimV;

			int cx = Math.Min(mx, value.GetLength(0));
			int cy = Math.Min(my, value.GetLength(1));
			int cz = Math.Min(mz, value.GetLength(2));
			int c_4 = Math.Min(m_4, value.GetLength(3));
			int c_5 = Math.Min(m_5, value.GetLength(4));

			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<c_4;i++ ) {
							for( int j=0;j<c_5;j++ ) {
								if( double.IsNaN(Layout.Conversion.StringToRaw(value[x, y, z, i, j])) ) throw new CannotConvertStringException();
							}
						}
					}
				}
			}
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<c_4;i++ ) {
							for( int j=0;j<c_5;j++ ) {
								SetString(value[x, y, z, i, j], x, y, z, i, j);
							}
						}
					}
				}
			}
		}		

		//#####################
		//# Common 		

		/// <summary>
		/// string with value formatted as in .a2l file.
		/// </summary>
    public string FormattedPhys
		{
			get
			{
				return GetFormattedPhys();
			}
		}

		//#####################
		//# 1-DIM 		

		/// <summary>
		/// string[] with CURVE element contents in the same format
		/// as used in .a2l.
		/// </summary>
    public virtual string[] FormattedPhysCurve
		{
			get
			{
				if( Characteristic.IsCurve ) return GetFormattedValues1D();
				return null;
			}
		}

		//#####################
		//# 2-DIM 		

		/// <summary>
		/// string[,] with MAP element contents in the same format
		/// as used in .a2l.
		/// </summary>
    public string[,] FormattedPhys2DimMap
		{
			get
			{
				if( Characteristic.IsMap ) return GetFormattedValues2D();
				return null;
			}
		}

		//#####################
		//# 3-DIM 		

		/// <summary>
		/// string[,,] with CUBOID element contents in the same format
		/// as used in .a2l.
		/// </summary>
    public string[,,] FormattedPhysCuboid
		{
			get
			{
				if( Characteristic.IsCuboid ) return GetFormattedValues3D();
				return null;
			}
		}

		//#####################
		//# 4-DIM 		

		/// <summary>
		/// string[,,,] with CUBE_4 element contents in the same format
		/// as used in .a2l.
		/// </summary>
    public string[,,,] FormattedPhysCube4
		{
			get
			{
				if( Characteristic.IsCube4 ) return GetFormattedValues4D();
				return null;
			}
		}

		//#####################
		//# 5-DIM 		

		/// <summary>
		/// string[,,,,] with CUBE_5 element contents 
		/// in the same format
		/// as used in .a2l.
		/// </summary>
    public string[,,,,] FormattedPhysCube5
		{
			get
			{
				if( Characteristic.IsCube5 ) return GetFormattedValues5D();
				return null;
			}
		}

		//#####################

    private string[] GetFormattedValues1D()
		{
			int cx = Characteristic.Layout.DimX;

			string[] res=new string[cx];
			for( int i=0;i<cx;i++ ) {
				res[i]=GetFormattedPhys(i);
			}

			return res;
		}
    private string[,] GetFormattedValues2D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;

			string[,] res=new string[cx, cy];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					res[x, y]=GetFormattedPhys(x, y);
				}
			}

			return res;
		}
    private string[,,] GetFormattedValues3D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;

			string[,,] res=new string[cx, cy, cz];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						res[x, y, z]=GetFormattedPhys(x, y, z);
					}
				}
			}

			return res;
		}

    private string[,,,] GetFormattedValues4D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;
			int _4 = Characteristic.Layout.DimW;

			string[,,,] res=new string[cx, cy, cz, _4];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<_4;i++ ) {
							res[x, y, z, i]=GetFormattedPhys(x, y, z, i);
						}
					}
				}
			}

			return res;
		}

    private string[,,,,] GetFormattedValues5D()
		{
			int cx = Characteristic.Layout.DimX;
			int cy = Characteristic.Layout.DimY;
			int cz = Characteristic.Layout.DimZ;
			int _4 = Characteristic.Layout.DimW;
			int _5 = Characteristic.Layout.DimV;

			string[,,,,] res=new string[cx, cy, cz, _4, _5];
			for( int x=0;x<cx;x++ ) {
				for( int y=0;y<cy;y++ ) {
					for( int z=0;z<cz;z++ ) {
						for( int i=0;i<_4;i++ ) {
							for( int j=0;j<_5;j++ ) {
								res[x, y, z, i, j]=GetFormattedPhys(x, y, z, i, j);
							}
						}
					}
				}
			}

			return res;
		}


    #region Read Value

    #region Phys .. Real

    /// <summary>
    /// Access the CHARACTERISTIC's default value i.e. element A2ML/VALUE.
    /// </summary>
    /// <param name="sDefault">
    /// HACK: if the PARAMETER is TAB_VERB then this parameter takes the TAB_VERB entry.
    /// </param>
    public double GetReal(out string sDefault)
    {
      sDefault = null;

      double d=RawData.GetValue();
      if( Layout.Conversion != null )
        return Layout.Conversion.RawToPhys(d, out sDefault); 

      return d;
    }

    #region CURVE 

    /// <summary>
    /// Access the CHARACTERISTIC's default value i.e. element CURVE/AXIS_PTS_REF[x].
    /// </summary>
    /// <param name="sDefault">
    /// HACK: if the VALUE is TAB_VERB then this parameter takes the TAB_VERB entry
    /// </param>
    public double GetReal(int x, out string sDefault)
    {
      sDefault=null;

      double d=RawData.GetValue(x);
      if( Layout.Conversion != null )
        return Layout.Conversion.RawToPhys(d, out sDefault); 

      return d;
    }
    #endregion 

    #region MAP

    /// <summary>
    /// Access the CHARACTERISTIC's default value i.e. element MAP/AXIS_PTS_REF[x or y].
    /// </summary>
    /// <param name="sDefault">
    /// HACK: if the VALUE is TAB_VERB then this parameter takes the TAB_VERB entry
    /// </param>
    public double GetReal(int x, int y, out string sDefault)
    {
      sDefault=null;

      double d=RawData.GetValue(x, y);
      if( Layout.Conversion != null )
        return Layout.Conversion.RawToPhys(d, out sDefault); 

      return d;
    }

    /// <summary>
    /// Access the CHARACTERISTIC's default value i.e. element MAP/AXIS_PTS_REF[x, y or z].
    /// </summary>
    /// <param name="sDefault">
    /// HACK: if the VALUE is TAB_VERB then this parameter takes the TAB_VERB entry
    /// </param>
    public double GetReal(int x, int y, int z, out string sDefault)
    {
      sDefault=null;

      double d=RawData.GetValue(x, y, z);
      if( Layout.Conversion != null )
        return Layout.Conversion.RawToPhys(d, out sDefault); 

      return d;
    }

    #endregion

    #region CURVE / MAP / CUBOID / CUBE_4 / CUBE_5 

    /// <summary>
    /// Access the CHARACTERISTIC's default value i.e. element MAP/AXIS_PTS_REF[x, y, _4 or z].
    /// </summary>
    /// <param name="sDefault">
    /// HACK: if the VALUE is TAB_VERB then this parameter takes the TAB_VERB entry
    /// </param>
    public double GetReal(int x, int y, int z, int _4, out string sDefault)
    {
      sDefault=null;

      double d=RawData.GetValue(x, y, z, _4);
      if( Layout.Conversion != null )
        return Layout.Conversion.RawToPhys(d, out sDefault); 

      return d;
    }

    /// <summary>
    /// Access the CHARACTERISTIC's default value i.e. element MAP/AXIS_PTS_REF[x, y, _4 or _5].
    /// </summary>
    /// <param name="sDefault">
    /// HACK: if the VALUE is TAB_VERB then this parameter takes the TAB_VERB entry
    /// </param>
    public double GetReal(int x, int y, int z, int _4, int _5, out string sDefault)
    {
      sDefault=null;

      double d=RawData.GetValue(x, y, z, _4, _5);
      if( Layout.Conversion != null )
        return Layout.Conversion.RawToPhys(d, out sDefault); 

      return d;
    }

    #endregion
    #endregion

    #region Phys .. String

    #region PARAMETER

    #region TAB_VERB / TAB_NOINTP / TAB_INTP 

    /// <summary>
    /// Access the CHARACTERISTIC's default value as string.
    /// </summary>
    public string GetString()
    {
      double d=RawData.GetValue();
      return Layout.Conversion.RawToString(d); 
    }

    #endregion

    #endregion

    #region CURVE 

    /// <summary>
    /// Access the CHARACTERISTIC's value as string.
    /// </summary>
    public string GetString(int x)
    {
      double d=RawData.GetValue(x);
      return Layout.Conversion.RawToString(d); 
    }
    #endregion 

    #region MAP 

    /// <summary>
    /// Access the CHARACTERISTIC's value as string.
    /// </summary>
    public string GetString(int x, int y)
    {
      double d=RawData.GetValue(x, y);
      return Layout.Conversion.RawToString(d); 
    }

    /// <summary>
    /// Access the CHARACTERISTIC's value as string.
    /// </summary>
    public string GetString(int x, int y, int z)
    {
      double d=RawData.GetValue(x, y, z);
      return Layout.Conversion.RawToString(d); 
    }
    #endregion 

    #region CURVE / MAP / CUBOID / CUBE_4 / CUBE_5 

    /// <summary>
    /// Access the CHARACTERISTIC's value as string.
    /// </summary>
    public string GetString(int x, int y, int z, int _4)
    {
      double d=RawData.GetValue(x, y, z, _4);
      return Layout.Conversion.RawToString(d); 
    }

    /// <summary>
    /// Access the CHARACTERISTIC's value as string.
    /// </summary>
    public string GetString(int x, int y, int z, int _4, int _5)
    {
      double d=RawData.GetValue(x, y, z, _4, _5);
      return Layout.Conversion.RawToString(d); 
    }
    #endregion

    #endregion

    #region ASCII

    /// <summary>
    /// Access the CHARACTERISTIC's value as ASCII string.
    /// </summary>
    public string GetASCII()
    {
      byte[] bSource=RawData.GetASCII();

      char[] ca=Encoding.UTF8.GetChars(bSource);

      return String.Join<char>("",ca);
    }

    #endregion
    #endregion

    #region Write Value

    #region Phys .. Real

    internal double ToRawWithLimits(double dPhys)
    {
      if (dPhys < Layout.LowerLimit) {
        if (A2Lib.throwOnLimitViolation)
          throw new LimitViolationException();
        else
          dPhys = Layout.LowerLimit;
      } else if (dPhys > Layout.UpperLimit) {
        if (A2Lib.throwOnLimitViolation)
          throw new LimitViolationException();
        else
          dPhys = Layout.UpperLimit;
      }

      double rawVal = dPhys;
      if (Layout.Conversion != null) {
        rawVal=Layout.Conversion.PhysToRaw(dPhys);
        if( !Layout.IsFloat )
          rawVal = Math.Round(rawVal, MidpointRounding.AwayFromZero);
      }
      return rawVal;
    }

    #region PARAMETER or  SINGLE_VALUE_TAB


    /// <summary>
    /// Store a double value to the characteristic's default value i.e. element A2ML/VALUE.
    /// </summary>
    /// <param name="dVal">
    /// HACK: if the PARAMETER is TAB_VERB then this parameter has to be the TAB_VERB entry.
    /// </param>
    public void SetReal(double dVal)
    {
      dVal=ToRawWithLimits(dVal);
      RawData.WriteRaw(dVal);
    }

    #endregion

    #region CURVE 

    /// <summary>
    /// Store a double value to the characteristic's value i.e. element CURVE/AXIS_PTS_REF[x].
    /// </summary>
    /// <param name="dVal">
    /// HACK: if the VALUE is TAB_VERB then this parameter has to be the TAB_VERB entry.
    /// </param>
    public void SetReal(double dVal, int x)
    {
      dVal=ToRawWithLimits(dVal);
      RawData.WriteRaw(dVal, x);
    }

    #endregion 

    #region MAP

    /// <summary>
    /// Store a double value to the characteristic's value i.e. element MAP/AXIS_PTS_REF[x or y].
    /// </summary>
    /// <param name="dVal">
    /// HACK: if the VALUE is TAB_VERB then this parameter has to be the TAB_VERB entry.
    /// </param>
    public void SetReal(double dVal, int x, int y)
    {
      dVal=ToRawWithLimits(dVal);
      RawData.WriteRaw(dVal, x, y);
    }

    /// <summary>
    /// Store a double value to the characteristic's value i.e. element MAP/AXIS_PTS_REF[x, y or z].
    /// </summary>
    /// <param name="dVal">
    /// HACK: if the VALUE is TAB_VERB then this parameter has to be the TAB_VERB entry.
    /// </param>
    public void SetReal(double dVal, int x, int y, int z)
    {
      dVal=ToRawWithLimits(dVal);
      RawData.WriteRaw(dVal, x, y, z);
    }

    #endregion

    #region CURVE / MAP / CUBOID / CUBE_4 / CUBE_5 

    /// <summary>
    /// Store a double value to the characteristic's value i.e. element MAP/AXIS_PTS_REF[x, y, _4 or z].
    /// </summary>
    /// <param name="dVal">
    /// HACK: if the VALUE is TAB_VERB then this parameter has to be the TAB_VERB entry.
    /// </param>
    public void SetReal(double dVal, int x, int y, int z, int _4)
    {
      dVal=ToRawWithLimits(dVal);
      RawData.WriteRaw(dVal, x, y, z, _4);
    }

    /// <summary>
    /// Store a double value to the characteristic's value i.e. element MAP/AXIS_PTS_REF[x, y, _4 or _5].
    /// </summary>
    /// <param name="dVal">
    /// HACK: if the VALUE is TAB_VERB then this parameter has to be the TAB_VERB entry.
    /// </param>
    public void SetReal(double dVal, int x, int y, int z, int _4, int _5)
    {
      dVal=ToRawWithLimits(dVal);
      RawData.WriteRaw(dVal, x, y, z, _4, _5);
    }
    #endregion
    #endregion

    #region Phys .. String

    #region PARAMETER

    #region TAB_VERB / TAB_NOINTP / TAB_INTP 

    /// <summary>
    /// Store a string to the characteristic's value.
    /// </summary>
    public void SetString(string sVal)
    {
      double dVal=Layout.Conversion.StringToRaw(sVal);
      if( double.IsNaN(dVal) ) throw new CannotConvertStringException();

      RawData.SetValue(dVal);
    }

    #endregion

    #endregion

    #region CURVE 

    /// <summary>
    /// Store a string to the characteristic's value.
    /// </summary>
    public void SetString(string sVal, int x)
    {
      double dVal=Layout.Conversion.StringToRaw(sVal);
      if( double.IsNaN(dVal) ) throw new CannotConvertStringException();

      RawData.SetValue(dVal, x);
    }
    #endregion 

    #region MAP 

    /// <summary>
    /// Store a string to the characteristic's value.
    /// </summary>
    public void SetString(string sVal, int x, int y)
    {
      double dVal=Layout.Conversion.StringToRaw(sVal);
      if( double.IsNaN(dVal) ) throw new CannotConvertStringException();

      RawData.SetValue(dVal, x, y);
    }

    /// <summary>
    /// Store a string to the characteristic's value.
    /// </summary>
    public void SetString(string sVal, int x, int y, int z)
    {
      double dVal=Layout.Conversion.StringToRaw(sVal);
      if( double.IsNaN(dVal) ) throw new CannotConvertStringException();

      RawData.SetValue(dVal, x, y, z);
    }
    #endregion 

    #region CURVE / MAP / CUBOID / CUBE_4 / CUBE_5 

    /// <summary>
    /// Store a string to the characteristic's value.
    /// </summary>
    public void SetString(string sVal, int x, int y, int z, int _4)
    {
      double dVal=Layout.Conversion.StringToRaw(sVal);
      if( double.IsNaN(dVal) ) throw new CannotConvertStringException();

      RawData.SetValue(dVal, x, y, z, _4);
    }

    /// <summary>
    /// Store a string to the characteristic's value.
    /// </summary>
    public void SetString(string sVal, int x, int y, int z, int _4, int _5)
    {
      double dVal=Layout.Conversion.StringToRaw(sVal);
      if( double.IsNaN(dVal) ) throw new CannotConvertStringException();

      RawData.SetValue(dVal, x, y, z, _4, _5);
    }
    #endregion
    #endregion

    #region ASCII

    /// <summary>
    /// Set the value as ASCII string
    /// </summary>
    public void SetASCII(string sVal)
    {
      byte[] bSource=Encoding.UTF8.GetBytes(sVal);
      RawData.SetASCII(bSource); 
    }

    #endregion
    #endregion

    #region FormattedPhys

    #region .. String

    internal string FormatRawValue(double dRaw)
		{
      if (IsStringConversion) {
        string sval = Layout.Conversion.RawToString(dRaw);

        if (Layout.SpareIntA > sval.Length) {
          sval = new string(' ', Layout.SpareIntA - sval.Length) + sval;
        }
        return sval;
      } else {
        // Try to find a TAB_VERB entry for the raw value
        string s = null;
        double dPhys=Layout.Conversion?.RawToPhys(dRaw, out s) ?? dRaw;

        if (s != null) {
          if (Layout.SpareIntA > s.Length) {
            s = new string(' ', Layout.SpareIntA - s.Length) + s;
          }
          return s;
        }

        string sval = dPhys.ToString(Layout.Identifier);
        if (sval.Length > Layout.SpareIntA)
          sval = dPhys.ToString(Layout.Comment);

        return sval;
      }
    }
    #region PARAMETER


    #region TAB_VERB / TAB_NOINTP / TAB_INTP 

    /// <summary>
    /// Access the value as string.
    /// </summary>
    public string GetFormattedPhys()
    {
      double d=RawData.GetValue();
      return FormatRawValue(d);
    }

    #endregion

    #endregion

    #region CURVE 

    /// <summary>
    /// Access the value as string.
    /// </summary>
    public string GetFormattedPhys(int x)
    {
      double d=RawData.GetValue(x);
      return FormatRawValue(d);
    }
    #endregion 

    #region MAP 

    /// <summary>
    /// Access the value as string.
    /// </summary>
    public string GetFormattedPhys(int x, int y)
    {
      double d=RawData.GetValue(x, y);
      return FormatRawValue(d);
    }

    /// <summary>
    /// Access the value as string.
    /// </summary>
    public string GetFormattedPhys(int x, int y, int z)
    {
      double d=RawData.GetValue(x, y, z);
      return FormatRawValue(d);
    }
    #endregion 

    #region CURVE / MAP / CUBOID / CUBE_4 / CUBE_5 

    /// <summary>
    /// Access the value as string.
    /// </summary>
    public string GetFormattedPhys(int x, int y, int z, int _4)
    {
      double d=RawData.GetValue(x, y, z, _4);
      return FormatRawValue(d);
    }

    /// <summary>
    /// Access the value as string.
    /// </summary>
    public string GetFormattedPhys(int x, int y, int z, int _4, int _5)
    {
      double d=RawData.GetValue(x, y, z, _4, _5);
      return FormatRawValue(d);
    }
    #endregion

    #endregion String

    #endregion FormattedPhys
  }
}
