/*
 * Checks how AvalonDockDictionary looks up localized strings, with expected texts taken from the
 * first registered set (Portuguese) and from en-US. The first class works only on fresh instances,
 * while the second changes the shared Default through SetLanguage. xUnit runs tests within one
 * class in sequence, so tests that touch Default are kept together, and each one ends by selecting
 * null again.
 */
using System;
using System.Collections.Generic;
using AvalonDock;
using Xunit;

namespace Docking.Tests
{
    /// <summary>
    /// Tests on instances of their own; none of them touches the shared dictionary.
    /// </summary>
    public class DictionaryTests
    {
        private const AvalonDockDictionaryItem Close = AvalonDockDictionaryItem.ManagedContentCommands_Close;
        private const AvalonDockDictionaryItem Hide = AvalonDockDictionaryItem.ManagedContentCommands_Hide;

        [Fact]
        public void NoLanguageGivesFirstRegisteredSet()
        {
            // With no language chosen, a new instance is expected to answer from the first
            // registered set.
            Assert.Equal("Fechar", new AvalonDockDictionary().GetString(Close));
        }

        [Fact]
        public void SetLocalizationStringsReplacesWholeSetAndKeepsCallersDictionary()
        {
            AvalonDockDictionary dictionary = new AvalonDockDictionary();
            Dictionary<AvalonDockDictionaryItem, string> entries = new Dictionary<AvalonDockDictionaryItem, string>();
            entries.Add(Close, "Encerrar");
            dictionary.SetLocalizationStrings("pt-BR", entries);
            Assert.Equal("Encerrar", dictionary.GetString(Close));
            // The given set replaces every string for the instance, so a missing key throws
            // instead of falling back to the first set.
            Assert.Throws<KeyNotFoundException>(() => dictionary.GetString(Hide));
            // Adding the entry after registering still changes the lookup, which shows the
            // instance holds the caller's dictionary and not a copy.
            entries.Add(Hide, "Ocultar");
            Assert.Equal("Ocultar", dictionary.GetString(Hide));
        }

        [Fact]
        public void SetLocalizationStringsWithNullLanguageThrows()
        {
            Assert.Throws<ArgumentNullException>(() => new AvalonDockDictionary().SetLocalizationStrings(null, new Dictionary<AvalonDockDictionaryItem, string>()));
        }
    }

    /// <summary>
    /// Every test that touches the shared dictionary sits here, so they never run in parallel.
    /// </summary>
    public class SharedDictionaryTests
    {
        private const AvalonDockDictionaryItem Close = AvalonDockDictionaryItem.ManagedContentCommands_Close;

        [Fact]
        public void SetLanguageSwitchesOnlySharedDictionaryAndNullGoesBackToFirstSet()
        {
            AvalonDockDictionary.SetLanguage("en-US");
            Assert.Equal("Close", AvalonDockDictionary.Default.GetString(Close));
            // SetLanguage changes only Default, and a new instance still starts on the first set.
            Assert.Equal("Fechar", new AvalonDockDictionary().GetString(Close));
            AvalonDockDictionary.SetLanguage(null);
            Assert.Equal("Fechar", AvalonDockDictionary.Default.GetString(Close));
        }

        [Fact]
        public void UnknownLanguageFallsBackUntilItIsRegistered()
        {
            AvalonDockDictionary.SetLanguage("fr-FR");
            // A language with no registered strings falls back to the first set.
            Assert.Equal("Fechar", AvalonDockDictionary.Default.GetString(Close));
            Dictionary<AvalonDockDictionaryItem, string> french = new Dictionary<AvalonDockDictionaryItem, string>();
            french.Add(Close, "Fermer");
            AvalonDockDictionary.Default.SetLocalizationStrings("fr-FR", french);
            Assert.Equal("Fermer", AvalonDockDictionary.Default.GetString(Close));
            // Selecting null again stops the registered French set from leaking into later tests.
            AvalonDockDictionary.SetLanguage(null);
        }
    }
}
