/*
 * Pairs one Order with a NorthwindModel context, both set by the caller.
 */
using NorthwindGUI.Data;

namespace NorthwindGUI.WPF.Base
{
    public class DetailWindowViewModel
    {
        public NorthwindModel Model { get; set; }
        public Order Order { get; set; }
    }
}
