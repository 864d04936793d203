// Stands in for Rar.exe (the RAR command line), which 006_DravaNia runs as
// Rar.exe x -o+ "<archive>" "<folder>": unpacks any archive SharpCompress reads (rar, zip, tar,
// gzip...), keeping its paths.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using SharpCompress.Common;
using SharpCompress.Readers;

namespace Rar
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Started by a path with backslashes (Mono, MONO_IOMAP), the runtime looks for SharpCompress
            // and its dependencies beside the wrong folder: load them from the folder Rar.exe is in.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/')), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            return Extract(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int Extract(string[] args)
        {
            string[] names = args.Where(a => !a.StartsWith("-")).ToArray();
            if (names.Length < 2 || names[0] != "x")
            {
                Console.Error.WriteLine("Usage: Rar x [-o+|-o-] <archive> [<folder>]");
                return 7;
            }
            string folder = names.Length > 2 ? names[2] : Directory.GetCurrentDirectory();
            ExtractionOptions options = new ExtractionOptions { ExtractFullPath = true, Overwrite = !args.Contains("-o-") };
            try
            {
                Directory.CreateDirectory(folder);
                using (IReader reader = ReaderFactory.Open(names[1]))
                {
                    while (reader.MoveToNextEntry())
                    {
                        if (reader.Entry.IsDirectory)
                            continue;
                        Console.WriteLine("Extracting  " + reader.Entry.Key);
                        if (options.Overwrite || !File.Exists(Path.Combine(folder, reader.Entry.Key)))
                            reader.WriteEntryToDirectory(folder, options);
                    }
                }
                Console.WriteLine("All OK");
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(names[1] + ": " + ex.Message);
                return 3;
            }
        }
    }
}
