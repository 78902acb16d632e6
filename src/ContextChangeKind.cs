/*
 * Names two kinds of context change: preview mouse-button press and release.
 */
using System.Windows;

namespace AvalonDock
{
    public enum ContextChangeKind
    {
        PreviewMouseDown,
        PreviewMouseUp
    }
}
