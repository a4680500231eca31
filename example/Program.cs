/*
 * Looks up each command-line argument in the generated resource set, honoring the
 * Resources.Culture override, and prints the pixel size of a bitmap or icon found there.
 */
using System;
using System.Drawing;
using FreeFall_Protection.Properties;

namespace Example
{
    /// <summary>
    ///   Prints, for each resource name given, what Resources holds under it and its size.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            foreach (string name in args)
            {
                object obj = Resources.ResourceManager.GetObject(name, Resources.Culture);
                // A missing name gives null and a non-image resource matches neither pattern, so
                // both print not found.
                if (obj is Bitmap bitmap)
                {
                    Console.WriteLine("{0}: Bitmap {1}x{2}", name, bitmap.Width, bitmap.Height);
                }
                else if (obj is Icon icon)
                {
                    Console.WriteLine("{0}: Icon {1}x{2}", name, icon.Width, icon.Height);
                }
                else
                {
                    Console.WriteLine("{0}: not found", name);
                }
            }
        }
    }
}
