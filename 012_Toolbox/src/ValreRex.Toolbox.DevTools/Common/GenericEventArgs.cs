/*
 * Event argument classes that carry two to six typed values, each set by the constructor and
 * exposed through a read-write property backed by its own private field. The classes share no base
 * beyond EventArgs and no state with each other, so a handler must know which arity and which
 * order of type arguments the raiser used.
 */
using System;

namespace ValreRex.Toolbox.DevTools.Common
{
  /// <summary>
  /// Two-value form: Value1 gets the first constructor argument and Value2 the second, with no null
  /// or range checks on either.
  /// </summary>
  public class GenericEventArgs<T1, T2> : EventArgs
  {
    private T1 v1;
    private T2 v2;
    /// <summary>
    /// The setters are public, so any code holding this instance, a handler included, can replace a
    /// value after construction.
    /// </summary>
    public T1 Value1
    {
      get { return v1; }
      set { v1 = value; }
    }
    public T2 Value2
    {
      get { return v2; }
      set { v2 = value; }
    }

    public GenericEventArgs(T1 value1, T2 value2)
    {
      Value1 = value1;
      Value2 = value2;
    }
  }

  /// <summary>
  /// Three-value form, following the same pattern with Value3 added; it is not derived from the
  /// two-value class, so it cannot be passed where that type is expected.
  /// </summary>
  public class GenericEventArgs<T1, T2, T3> : EventArgs
  {
    private T1 v1;
    private T2 v2;
    private T3 v3;
    public T1 Value1
    {
      get { return v1; }
      set { v1 = value; }
    }
    public T2 Value2
    {
      get { return v2; }
      set { v2 = value; }
    }
    public T3 Value3
    {
      get { return v3; }
      set { v3 = value; }
    }

    public GenericEventArgs(T1 value1, T2 value2, T3 value3)
    {
      Value1 = value1;
      Value2 = value2;
      Value3 = value3;
    }
  }

  /// <summary>
  /// Four-value form; the constructor arguments map in order to Value1 through Value4.
  /// </summary>
  public class GenericEventArgs<T1, T2, T3, T4> : EventArgs
  {
    private T1 v1;
    private T2 v2;
    private T3 v3;
    private T4 v4;
    public T1 Value1
    {
      get { return v1; }
      set { v1 = value; }
    }
    public T2 Value2
    {
      get { return v2; }
      set { v2 = value; }
    }
    public T3 Value3
    {
      get { return v3; }
      set { v3 = value; }
    }
    public T4 Value4
    {
      get { return v4; }
      set { v4 = value; }
    }

    public GenericEventArgs(T1 value1, T2 value2, T3 value3, T4 value4)
    {
      Value1 = value1;
      Value2 = value2;
      Value3 = value3;
      Value4 = value4;
    }
  }

  /// <summary>
  /// Five-value form; the constructor arguments map in order to Value1 through Value5.
  /// </summary>
  public class GenericEventArgs<T1, T2, T3, T4, T5> : EventArgs
  {
    private T1 v1;
    private T2 v2;
    private T3 v3;
    private T4 v4;
    private T5 v5;
    public T1 Value1
    {
      get { return v1; }
      set { v1 = value; }
    }
    public T2 Value2
    {
      get { return v2; }
      set { v2 = value; }
    }
    public T3 Value3
    {
      get { return v3; }
      set { v3 = value; }
    }
    public T4 Value4
    {
      get { return v4; }
      set { v4 = value; }
    }
    public T5 Value5
    {
      get { return v5; }
      set { v5 = value; }
    }

    public GenericEventArgs(T1 value1, T2 value2, T3 value3, T4 value4, T5 value5)
    {
      Value1 = value1;
      Value2 = value2;
      Value3 = value3;
      Value4 = value4;
      Value5 = value5;
    }
  }

  /// <summary>
  /// Six-value form, the largest arity here; the constructor arguments map in order to Value1
  /// through Value6.
  /// </summary>
  public class GenericEventArgs<T1, T2, T3, T4, T5, T6> : EventArgs
  {
    private T1 v1;
    private T2 v2;
    private T3 v3;
    private T4 v4;
    private T5 v5;
    private T6 v6;
    public T1 Value1
    {
      get { return v1; }
      set { v1 = value; }
    }
    public T2 Value2
    {
      get { return v2; }
      set { v2 = value; }
    }
    public T3 Value3
    {
      get { return v3; }
      set { v3 = value; }
    }
    public T4 Value4
    {
      get { return v4; }
      set { v4 = value; }
    }
    public T5 Value5
    {
      get { return v5; }
      set { v5 = value; }
    }
    public T6 Value6
    {
      get { return v6; }
      set { v6 = value; }
    }

    public GenericEventArgs(T1 value1, T2 value2, T3 value3, T4 value4, T5 value5, T6 value6)
    {
      Value1 = value1;
      Value2 = value2;
      Value3 = value3;
      Value4 = value4;
      Value5 = value5;
      Value6 = value6;
    }
  }
}
