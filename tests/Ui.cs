using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

// The tests share static state (the splash screen, the current culture) and open windows.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DravaLia.Tests
{
    internal static class Ui
    {
        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T) yield return (T)child;
                foreach (T found in Find<T>(child)) yield return found;
            }
        }
    }
}
