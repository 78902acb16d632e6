/*
 * Event arguments carrying one settable DocumentPane reference for handlers to read.
 */
using System;



namespace AvalonDock
{
    public class DocumentPaneAddedEventArgs : EventArgs
    {
        public DocumentPane   AddedDocumentPane
        {
            get;
            set;
        }
    }
}
