/*
 * Runs Main end to end with a temporary patch list and captured console output, then compares the
 * whole text against the expected lines.
 */
using System;
using System.IO;
using Xunit;

namespace installer_binary.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsLanguageAndEveryPatchRecord()
        {
            string stList = Path.GetTempFileName();
            // Covers a plain file with the largest ulong hash, an archive with two entries, and an
            // archive with an empty content array.
            File.WriteAllText(stList, @"[
                { ""folder"": ""bin"", ""path"": ""game.exe"", ""size"": 100, ""hash"": 18446744073709551615 },
                { ""folder"": ""data"", ""path"": ""maps.arc"", ""size"": 30, ""hash"": 2,
                  ""content"": [ { ""path"": ""a.map"", ""size"": 10, ""hash"": 3 }, { ""path"": ""b.map"", ""size"": 20, ""hash"": 4 } ] },
                { ""folder"": ""data"", ""path"": ""empty.arc"", ""size"": 0, ""hash"": 5, ""content"": [] }
            ]");
            StringWriter output = new StringWriter();
            TextWriter previous = Console.Out;
            Console.SetOut(output);
            // The finally block restores Console.Out and deletes the temp file even if Main
            // throws, so later tests do not write into this StringWriter.
            try
            {
                Program.Main(new[] { "hu", stList });
            }
            finally
            {
                Console.SetOut(previous);
                File.Delete(stList);
            }

            string[] lines =
            {
                "Land of Heroes Telepítő (HU)",
                "bin/game.exe size 100 hash 18446744073709551615",
                "data/maps.arc size 30 hash 2 archive, 2 entries",
                "    a.map size 10 hash 3",
                "    b.map size 20 hash 4",
                "data/empty.arc size 0 hash 5 archive, 0 entries",
                "",
            };
            // The empty last element of lines makes Join end with a newline, matching what
            // WriteLine leaves after the final record.
            Assert.Equal(string.Join(Environment.NewLine, lines), output.ToString());
        }
    }
}
