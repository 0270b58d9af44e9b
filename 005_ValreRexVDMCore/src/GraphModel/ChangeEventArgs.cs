using System;

namespace GraphModel
{
  /// <summary>
  /// Tells that a graph or subgraph changed.
  /// </summary>
  class ChangeEventArgs : EventArgs
  {
  }
}
