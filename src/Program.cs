/*
 * Prints the localized application name and locale, then, when a second argument names a patch
 * list JSON file, lists every record. Archive records also list their entries. The first argument
 * picks the language; without it, the current UI culture's two-letter code is used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace installer_binary
{
    internal class Program
    {
        public static void Main(string[] args)
        {
            string stLanguageCode = args.Length > 0 ? args[0] : CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            Localization localization = new Localization(stLanguageCode);
            Console.WriteLine($"{localization.GetString("APPLICATION_NAME")} ({localization.GetLocale()})");

            if (args.Length < 2)
                return;

            // IncludeFields is required because the record types expose public fields, which the
            // serializer skips by default.
            JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
            List<PatchRecord> records = JsonSerializer.Deserialize<List<PatchRecord>>(File.ReadAllText(args[1]), options);
            foreach (PatchRecord record in records)
            {
                string stLine = $"{record.folder}/{record.path} size {record.size} hash {record.hash}";
                // Archive records print their entry count, then one indented line per entry; an
                // empty content list prints "0 entries" and nothing more.
                if (record.IsArc)
                {
                    Console.WriteLine($"{stLine} archive, {record.content.Count} entries");
                    foreach (PatchContentRecord entry in record.content)
                        Console.WriteLine($"    {entry.path} size {entry.size} hash {entry.hash}");
                }
                else
                    Console.WriteLine(stLine);
            }
        }
    }
}
