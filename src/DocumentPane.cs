namespace AvalonDock
{
    /// <summary>
    /// A pane that holds documents. The window controls it belongs to are not part of this library.
    /// </summary>
    public class DocumentPane
    {
    }
}
