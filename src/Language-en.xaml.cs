/*
 * Supplies display text for docking commands and navigator captions, keyed by an enum item and a
 * language tag. Each instance fills an outer dictionary with per-language tables in its
 * constructor, registering a Portuguese and an English table. GetString reads the current
 * language's table and falls back to the first registered table when the language is unset or
 * unknown. The shared Default instance is created on first use, and SetLanguage changes only that
 * instance.
 */
using System.Collections.Generic;
using System.Linq;
namespace AvalonDock {
    /// <summary>
    /// Each member is a key into every language table. A member added here needs an entry in both
    /// builder methods, or GetString throws KeyNotFoundException for it.
    /// </summary>
    public enum AvalonDockDictionaryItem {
        DockableContentCommands_DockableFloatingWindow,
        DockableContentCommands_FloatingWindow,
        DockableContentCommands_ShowAsDocument,
        DockableContentCommands_ToggleAutoHide,
        DockablePane_ShowOptionsMenu,
        DockablePaneCommands_Close,
        DockablePaneCommands_Hide,
        DockablePaneCommands_ToggleAutoHide,
        DocumentContentCommands_FloatingDocument,
        DocumentContentCommands_TabbedDocument,
        DocumentPaneCommands_CloseAllButThis,
        DocumentPaneCommands_CloseThis,
        DocumentPaneCommands_NewHorizontalTabGroup,
        DocumentPaneCommands_NewVerticalTabGroup,
        ManagedContentCommands_Activate,
        ManagedContentCommands_Close,
        ManagedContentCommands_Hide,
        ManagedContentCommands_Show,
        NavigatorWindow_ActiveFiles,
        NavigatorWindow_ActiveToolWindows,
        PaneCommands_Dock
    }

    public class AvalonDockDictionary {
        /// <summary>
        /// Null until SetLanguage or the first GetString call sets it. It is never checked against
        /// the registered languages.
        /// </summary>
        private string _language = null;
        private static AvalonDockDictionary _default = null;
        /// <summary>
        /// The outer key is a language tag such as "en-US". Inner tables are stored by reference,
        /// so later edits to a passed-in table show up in lookups.
        /// </summary>
        private Dictionary<string, Dictionary<AvalonDockDictionaryItem, string>> _localization = new Dictionary<string, Dictionary<AvalonDockDictionaryItem, string>>();
        internal static AvalonDockDictionary Default {
            get {
                // Built on first access and reused afterwards, so its constructor's built-in
                // tables exist before any lookup through Default.
                return _default ?? (_default = new AvalonDockDictionary());
            }
        }
        public void SetLocalizationStrings(string language, Dictionary<AvalonDockDictionaryItem, string> entries) {
            // Registering an existing language replaces its whole table rather than merging
            // entries, so a partial table drops items the old one had.
            if (_localization.ContainsKey(language)) {
                _localization[language] = entries;
            } else {
                _localization.Add(language, entries);
            }
        }
        /// <summary>
        /// An unknown tag such as "fr-FR" is accepted here and handled by the fallback in
        /// GetString.
        /// </summary>
        public static void SetLanguage(string language) {
            Default._language = language;
        }

        /// <summary>
        /// Returns a fresh table on each call. Add throws on a repeated key, so each item appears
        /// once, and all 21 enum members are covered.
        /// </summary>
        private static Dictionary<AvalonDockDictionaryItem, string> getEnglish() {
            Dictionary<AvalonDockDictionaryItem, string> entry = new Dictionary<AvalonDockDictionaryItem, string>();
            entry.Add(AvalonDockDictionaryItem.DockableContentCommands_DockableFloatingWindow, "Float");
            entry.Add(AvalonDockDictionaryItem.DockableContentCommands_FloatingWindow, "Float");
            entry.Add(AvalonDockDictionaryItem.DockableContentCommands_ShowAsDocument, "Dock as Tabbed Document");
            entry.Add(AvalonDockDictionaryItem.DockableContentCommands_ToggleAutoHide, "Auto Hide");
            entry.Add(AvalonDockDictionaryItem.DockablePane_ShowOptionsMenu, "Window Position");
            entry.Add(AvalonDockDictionaryItem.DockablePaneCommands_Close, "Close");
            entry.Add(AvalonDockDictionaryItem.DockablePaneCommands_Hide, "Hide");
            entry.Add(AvalonDockDictionaryItem.DockablePaneCommands_ToggleAutoHide, "Auto Hide");
            entry.Add(AvalonDockDictionaryItem.DocumentContentCommands_FloatingDocument, "Float");
            entry.Add(AvalonDockDictionaryItem.DocumentContentCommands_TabbedDocument, "Dock as Tabbed Document");
            entry.Add(AvalonDockDictionaryItem.DocumentPaneCommands_CloseAllButThis, "Close All But This");
            entry.Add(AvalonDockDictionaryItem.DocumentPaneCommands_CloseThis, "Close");
            entry.Add(AvalonDockDictionaryItem.DocumentPaneCommands_NewHorizontalTabGroup, "New Horizontal Tab Group");
            entry.Add(AvalonDockDictionaryItem.DocumentPaneCommands_NewVerticalTabGroup, "New VerticalTab Group");
            entry.Add(AvalonDockDictionaryItem.ManagedContentCommands_Activate, "Activate");
            entry.Add(AvalonDockDictionaryItem.ManagedContentCommands_Close, "Close");
            entry.Add(AvalonDockDictionaryItem.ManagedContentCommands_Hide, "Hide");
            entry.Add(AvalonDockDictionaryItem.ManagedContentCommands_Show, "Show");
            entry.Add(AvalonDockDictionaryItem.NavigatorWindow_ActiveFiles, "Active Files");
            entry.Add(AvalonDockDictionaryItem.NavigatorWindow_ActiveToolWindows, "Active Tool Windows");
            entry.Add(AvalonDockDictionaryItem.PaneCommands_Dock, "Dock");
            return entry;
        }
        /// <summary>
        /// Same shape as getEnglish, with one entry for each of the 21 enum members.
        /// </summary>
        private static Dictionary<AvalonDockDictionaryItem, string> getPortuguese() {
            Dictionary<AvalonDockDictionaryItem, string> entry = new Dictionary<AvalonDockDictionaryItem, string>();
            entry.Add(AvalonDockDictionaryItem.DockableContentCommands_DockableFloatingWindow, "Janela flutuante");
            entry.Add(AvalonDockDictionaryItem.DockableContentCommands_FloatingWindow, "Janela");
            entry.Add(AvalonDockDictionaryItem.DockableContentCommands_ShowAsDocument, "Ancorar como aba");
            entry.Add(AvalonDockDictionaryItem.DockableContentCommands_ToggleAutoHide, "Esconder automaticamente");
            entry.Add(AvalonDockDictionaryItem.DockablePane_ShowOptionsMenu, "Posição da janela");
            entry.Add(AvalonDockDictionaryItem.DockablePaneCommands_Close, "Fechar");
            entry.Add(AvalonDockDictionaryItem.DockablePaneCommands_Hide, "Esconder");
            entry.Add(AvalonDockDictionaryItem.DockablePaneCommands_ToggleAutoHide, "Esconder automaticamente");
            entry.Add(AvalonDockDictionaryItem.DocumentContentCommands_FloatingDocument, "Janela flutuante");
            entry.Add(AvalonDockDictionaryItem.DocumentContentCommands_TabbedDocument, "Ancorar como aba");
            entry.Add(AvalonDockDictionaryItem.DocumentPaneCommands_CloseAllButThis, "Fechar todas exceto esta");
            entry.Add(AvalonDockDictionaryItem.DocumentPaneCommands_CloseThis, "Fechar");
            entry.Add(AvalonDockDictionaryItem.DocumentPaneCommands_NewHorizontalTabGroup, "Novo grupo horizontal");
            entry.Add(AvalonDockDictionaryItem.DocumentPaneCommands_NewVerticalTabGroup, "Novo grupo vertical");
            entry.Add(AvalonDockDictionaryItem.ManagedContentCommands_Activate, "Ativar");
            entry.Add(AvalonDockDictionaryItem.ManagedContentCommands_Close, "Fechar");
            entry.Add(AvalonDockDictionaryItem.ManagedContentCommands_Hide, "Esconder");
            entry.Add(AvalonDockDictionaryItem.ManagedContentCommands_Show, "Ancorar");
            entry.Add(AvalonDockDictionaryItem.NavigatorWindow_ActiveFiles, "Documentos");
            entry.Add(AvalonDockDictionaryItem.NavigatorWindow_ActiveToolWindows, "Janelas");
            entry.Add(AvalonDockDictionaryItem.PaneCommands_Dock, "Âncora");
            return entry;
        }
        internal string GetString(AvalonDockDictionaryItem avalonDockDictionaryItem) {
            // An unset language becomes whichever key the outer dictionary enumerates first, and
            // that choice persists for later calls.
            if (this._language == null) this._language = this._localization.First().Key;
            if (_localization.ContainsKey(this._language)) {
                return _localization[this._language][avalonDockDictionaryItem];
            }
            // Reached when the language is set but unregistered, as with "fr-FR". The first
            // registered table answers, while _language stays "fr-FR", so the check repeats on
            // every call.
            return this._localization.First().Value[avalonDockDictionaryItem];
        }
        /// <summary>
        /// Calling this again rebuilds both tables and overwrites any custom tables registered
        /// under "pt-BR" or "en-US".
        /// </summary>
        internal void Initialize() {
            SetLocalizationStrings("pt-BR", AvalonDockDictionary.getPortuguese());
            SetLocalizationStrings("en-US", AvalonDockDictionary.getEnglish());
        }
        public AvalonDockDictionary() {
            // Filling the tables here keeps _localization non-empty, which the First() calls in
            // GetString need to avoid throwing.
            Initialize();
        }
    }
}
