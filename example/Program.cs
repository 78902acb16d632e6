using System;
using AvalonDock;

namespace Docking.Example
{
    /// <summary>
    /// Prints every menu and caption text from the shared dictionary, in the language given as the first argument.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                AvalonDockDictionary.SetLanguage(args[0]);
            }
            foreach (AvalonDockDictionaryItem item in Enum.GetValues<AvalonDockDictionaryItem>())
            {
                Console.WriteLine(item + ": " + AvalonDockDictionary.Default.GetString(item));
            }
        }
    }
}
