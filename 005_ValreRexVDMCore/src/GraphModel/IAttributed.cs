/*
 * Exposes a string-to-string attribute map for any object carrying attributes.
 */
using System.Collections.Generic;

namespace GraphModel
{
  interface IAttributed
  {
    IDictionary<string, string> Attributes { get; }
  }
}
