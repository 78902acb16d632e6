/*
 * Two enums with explicit numeric values: four display modes, and three dock positions (left,
 * right, bottom).
 */
namespace AvalonDock
{
    public enum DisplayMode
	{
		Default = 0,
		AutoHide = 1,
		Hide = 2,
		Display = 3,
	}
    public enum DockPosition
    {
        Left = 0,
        Right = 1,
        Bottom = 2
    }
}
