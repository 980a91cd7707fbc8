/*
 * Runs the console program under `script` with a scripted string of keys, then checks the captured
 * output and exit code. `Run` starts the process, feeds it every key at once, drains its output
 * while waiting, and returns both the text and the exit code. `LastTable` cuts the output down to
 * the last table printed, and `Ids` pulls the eight-digit IDs from it. Most tests compare those
 * IDs with an expected order; a few check messages, and one runs against edited copies of the data
 * files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SeismicSearch_v2.Tests
{
    /// <summary>
    /// Runs the built program in a pseudo-terminal (script, util-linux) on the shipped Data/,
    /// types all the keys at once and reads everything it prints until it exits. With TERM=dumb
    /// the cursor moves print nothing, so a table row reads "|2019|November|...|1574736851|".
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Column header text that marks where each printed table starts.
        /// </summary>
        const string Header = "IRIS ID  T STAMP";

        /// <summary>
        /// With no `dir`, the process runs from the test's output folder; that folder must hold
        /// `SeismicSearch_v2.dll`.
        /// </summary>
        static (string Output, int Code) Run(string keys, string dir = null)
        {
            // `-q` keeps `script` quiet, `-f` flushes output as it comes, `-e` returns the child's
            // exit code (so `ExitCode` is the program's own) and `-c` gives the command; the
            // transcript is thrown away to `/dev/null`.
            var psi = new ProcessStartInfo("script", "-qfec \"dotnet SeismicSearch_v2.dll\" /dev/null")
            {
                WorkingDirectory = dir ?? AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            psi.Environment["TERM"] = "dumb";
            using var p = Process.Start(psi);
            p.StandardInput.Write(keys);
            p.StandardInput.Flush();
            // Reading starts before the wait so the output pipe keeps draining; if the pipe
            // filled, the child could block and the wait would time out.
            var output = p.StandardOutput.ReadToEndAsync();
            bool exited = p.WaitForExit(30000);
            // `Kill(true)` also ends the process tree started under `script`.
            if (!exited) p.Kill(true);
            Assert.True(exited, "the program did not exit");
            return (output.Result, p.ExitCode);
        }

        /// <summary>
        /// Searching from the end skips any earlier tables. If no header was printed, `LastIndexOf`
        /// gives -1, `Substring` throws and the test fails.
        /// </summary>
        static string LastTable(string output) => output.Substring(output.LastIndexOf(Header));

        // The IRIS IDs (the only 8-digit values) of the last table shown, in the order shown.
        static string[] Ids(string output) =>
            Regex.Matches(LastTable(output), @"\|(\d{8})\|")
                .Select(m => m.Groups[1].Value).ToArray();

        /// <summary>
        /// IDs as they appear in the data files, which the unsorted display must reproduce.
        /// </summary>
        static readonly string[] FileOrder =
            { "11142347", "11340210", "11410518", "11543872", "11654321", "11411802", "10981234", "11066511", "10923480", "11790045" };

        [Fact]
        public void DisplayUnsortedShowsRecordsInFileOrder()
        {
            var (output, code) = Run("1N");
            Assert.Equal(FileOrder, Ids(output));
            Assert.Contains("|2022|July|14|04:22:35|4.8|38.12|15.65|12.5|SOUTHERN ITALY|11543872|1657772555|", output);
            Assert.Equal(0, code);
        }

        [Fact]
        public void DisplayUnsortedAfterASortKeepsEachRecordsRegion()
        {
            var (output, _) = Run("251Y1N");
            // Matches a capitalised field just before an ID, which in a row is the region. For
            // example, `|SOUTHERN ITALY|11543872|` yields `SOUTHERN ITALY=11543872`, so a region
            // split from its record would show up.
            var pairs = Regex.Matches(LastTable(output), @"\|([A-Z][^|]*)\|(\d{8})\|")
                .Select(m => m.Groups[1].Value + "=" + m.Groups[2].Value);
            string[] regions = { "ALBANIA", "DODECANESE ISLANDS, GREECE", "GREECE", "SOUTHERN ITALY", "TURKEY", "GREECE", "CENTRAL ITALY", "CRETE", "AEGEAN SEA", "CRETE, GREECE" };
            Assert.Equal(regions.Zip(FileOrder, (r, id) => r + "=" + id), pairs);
        }

        [Fact]
        public void SortDescendingThenAscendingByMagnitude()
        {
            string[] byMagnitude = { "11654321", "11340210", "11142347", "11410518", "10981234", "10923480", "11066511", "11411802", "11543872", "11790045" };
            var (output, _) = Run("251N");
            Assert.Equal(byMagnitude, Ids(output));
            // Both directions are expected to report the same step count.
            Assert.Contains("COMPLETED IN 13 STEPS", output);

            (output, _) = Run("252N");
            Assert.Equal(byMagnitude.Reverse(), Ids(output));
            Assert.Contains("COMPLETED IN 13 STEPS", output);
        }

        [Fact]
        public void SortMenuMinusSortsByTimestampAndEqualsGoesBack()
        {
            var (output, _) = Run("2-1N");
            Assert.Equal(new[] { "11790045", "11654321", "11543872", "11411802", "11410518", "11340210", "11142347", "11066511", "10923480", "10981234" }, Ids(output));

            (output, _) = Run("2=4");
            // The menu text appears once at start and once more after going back, before 4 exits.
            Assert.Equal(2, Regex.Matches(output, "Display Unsorted").Count);
            Assert.Contains("Exiting...", output);
        }

        [Fact]
        public void MinAndMaxShowTheSortedFieldsEnds()
        {
            var (output, _) = Run("251M1N");
            Assert.Contains("MINIMUM VALUES", output);
            // The last table holds a single row, so exactly one ID is expected.
            Assert.Equal(new[] { "11790045" }, Ids(output));

            (output, _) = Run("252M2N");
            Assert.Contains("MAXIMUM VALUES", output);
            Assert.Equal(new[] { "11654321" }, Ids(output));
        }

        [Fact]
        public void SearchByDateRepromptsOnANonNumberAndFindsBothRecordsOfThatDay()
        {
            // `abc` must be rejected with a reprompt before the numeric answers are accepted.
            var (output, _) = Run("31abc\n2021\n3\n3\nN");
            Assert.Contains("Please enter a VALID year (YYYY)", output);
            // IDs are sorted before comparing, so the order of the matches is not checked.
            Assert.Equal(new[] { "11410518", "11411802" }, Ids(output).OrderBy(id => id));
        }

        [Fact]
        public void SearchByMonthFindsANameWithATrailingSpace()
        {
            var (output, _) = Run("327\nN");
            Assert.Equal(new[] { "11066511", "11543872" }, Ids(output).OrderBy(id => id));
        }

        [Fact]
        public void SearchByNumberMatchesDayOrMonth()
        {
            // 6 is the day of the TURKEY record and the month (June) of the AEGEAN SEA record.
            var (output, _) = Run("336\nN");
            Assert.Equal(new[] { "10923480", "11654321" }, Ids(output).OrderBy(id => id));
        }

        [Fact]
        public void SearchWithoutMatchSaysSo()
        {
            // 99 is neither a valid day nor a valid month, so nothing can match.
            var (output, _) = Run("3399\nN");
            Assert.Contains("NO MATCHES FOR YOUR SEARCH", output);
        }

        [Fact]
        public void ExitFromTheMenuEndsWithCodeZero()
        {
            var (output, code) = Run("4");
            Assert.Contains("Exiting...", output);
            Assert.Equal(0, code);
        }

        [Fact]
        public void UnknownMonthAndRegionAreReportedAndTheProgramCarriesOn()
        {
            // ../../../../Data from a copy of the program in a four-deep folder of a temp root.
            var root = Directory.CreateTempSubdirectory().FullName;
            // Four folders deep, so the program's `../../../../Data` resolves to `root/Data`,
            // matching the depth of the build output below the project.
            var bin = Directory.CreateDirectory(Path.Combine(root, "a", "b", "c", "d")).FullName;
            foreach (var f in Directory.GetFiles(AppContext.BaseDirectory, "SeismicSearch_v2.*"))
                File.Copy(f, Path.Combine(bin, Path.GetFileName(f)));
            var data = Directory.CreateDirectory(Path.Combine(root, "Data")).FullName;
            foreach (var f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "../../../../Data")))
                File.Copy(f, Path.Combine(data, Path.GetFileName(f)));
            // These overwrite the copied month and region files, so the program reads the edited
            // lines at startup.
            File.WriteAllText(Path.Combine(data, "Month_2.txt"), "march\nAugust\nJuly\nJune\nApril\n");
            File.WriteAllText(Path.Combine(data, "Region_2.txt"), "GREECE\nATLANTIS\nCRETE\nAEGEAN SEA\nCRETE, GREECE\n");

            var (output, code) = Run("4", bin);
            // The temp tree is deleted before the asserts, so a failed assertion does not leave it
            // behind.
            Directory.Delete(root, true);
            Assert.Contains("(MONTH) LINE 5 INVALID", output);
            Assert.Contains("(REGION) LINE 6 INVALID", output);
            // The menu still appearing shows that loading carried on past the invalid lines.
            Assert.Contains("Display Unsorted", output);
            Assert.Equal(0, code);
        }
    }
}
