/*
 * Exposes a WPF DataTemplate for an implementing object.
 */
using System.Windows;

namespace ValreRex.VDMCore.Interfaces
{
    public interface ITemplated
    {
        DataTemplate Template { get; }
    }
}
