/*
 * Loads tabular records stored one column per text file, with each column split across two files,
 * and runs a keyboard-driven console menu for listing, sorting and searching them. Static
 * initializers read every file when the class is first used. Main then joins each pair of files
 * into one merged column, parses the columns into eleven typed parallel arrays, and hands those
 * arrays to the main menu. Every screen passes the same array references on, so a sort done in one
 * screen changes the row order seen by later screens. Two static fields carry state between
 * screens: the chosen sort column and the swap count of the last sort.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SeismicSearch_v2
{
    /// <summary>
    /// Holds everything in static members, and moves between screens by having each screen call the
    /// next. Returning to the menu calls firstInterface again instead of unwinding the call chain,
    /// so calls keep nesting until closeProgram ends the process. Row i of every array, typed or
    /// string, describes the same record; any step that reorders one array must reorder all of them
    /// at the same index.
    /// </summary>
    class Program
    {

        //VARIABLES FOR FILE SORTING
        static int selCategory = 0;
        /// <summary>
        /// Counts the swaps made by the most recent bubbleSortInitial call, which resets it first;
        /// the sorted views print it in their footer. It counts swaps only, not comparisons.
        /// </summary>
        static int Steps = 0;

        //ARRAYS OF STRINGS FOR FLAT FILE DATA
        static string[] yearOne = File.ReadAllLines(@"../../../../Data/Year_1.txt");
        /// <summary>
        /// These initializers run when the class is first used, before Main starts. The relative
        /// paths resolve against the process working directory, four levels up to a Data folder. If
        /// any file cannot be read, class initialization fails and no menu appears. Each line is
        /// one record's value for that column, and file 1 and file 2 of every column must hold the
        /// same number of lines as the matching files of every other column.
        /// </summary>
        static string[] yearTwo = File.ReadAllLines(@"../../../../Data/Year_2.txt");
        static string[] monthOne = File.ReadAllLines(@"../../../../Data/Month_1.txt");
        static string[] monthTwo = File.ReadAllLines(@"../../../../Data/Month_2.txt");
        static string[] dayOne = File.ReadAllLines(@"../../../../Data/Day_1.txt");
        static string[] dayTwo = File.ReadAllLines(@"../../../../Data/Day_2.txt");
        static string[] timeOne = File.ReadAllLines(@"../../../../Data/Time_1.txt");
        static string[] timeTwo = File.ReadAllLines(@"../../../../Data/Time_2.txt");
        static string[] magnitudeOne = File.ReadAllLines(@"../../../../Data/Magnitude_1.txt");
        static string[] magnitudeTwo = File.ReadAllLines(@"../../../../Data/Magnitude_2.txt");
        static string[] latitudeOne = File.ReadAllLines(@"../../../../Data/Latitude_1.txt");
        static string[] latitudeTwo = File.ReadAllLines(@"../../../../Data/Latitude_2.txt");
        static string[] longitudeOne = File.ReadAllLines(@"../../../../Data/Longitude_1.txt");
        static string[] longitudeTwo = File.ReadAllLines(@"../../../../Data/Longitude_2.txt");
        static string[] depthOne = File.ReadAllLines(@"../../../../Data/Depth_1.txt");
        static string[] depthTwo = File.ReadAllLines(@"../../../../Data/Depth_2.txt");
        static string[] regionOne = File.ReadAllLines(@"../../../../Data/Region_1.txt");
        static string[] regionTwo = File.ReadAllLines(@"../../../../Data/Region_2.txt");
        static string[] irisIDOne = File.ReadAllLines(@"../../../../Data/IRIS_ID_1.txt");
        static string[] irisIDTwo = File.ReadAllLines(@"../../../../Data/IRIS_ID_2.txt");
        static string[] irisTimestampOne = File.ReadAllLines(@"../../../../Data/Timestamp_1.txt");
        static string[] irisTimestampTwo = File.ReadAllLines(@"../../../../Data/Timestamp_2.txt");

        //ARRAYS AFTER MERGING DATA
        static string[] year;
        /// <summary>
        /// Filled only by fileMerge, and null until it runs. Each holds the part-1 lines followed
        /// by the part-2 lines. Month is later rewritten in place by monthToInt, and region is
        /// later reordered in place by bubbleSortSwap; the sorts leave the other string arrays
        /// untouched.
        /// </summary>
        static string[] month;
        static string[] day;
        static string[] time;
        static string[] magnitude;
        static string[] latitude;
        static string[] longitude;
        static string[] depth;
        static string[] region;
        static string[] irisID;
        static string[] irisTimestamp;

        /// <summary>
        /// The order of steps matters: fileMerge must run before any conversion, because the
        /// conversions read the merged fields. The parse calls throw on the first malformed line,
        /// which stops the program before the menu appears. The two name-based columns go through
        /// lookup switches instead of a parse.
        /// </summary>
        static void Main(string[] args)
        {

            //MERGE ARRAYS
            fileMerge();
            
            //CONVERT STRINGS INTO CORRECT VARIABLE TYPES
            int[] yearInt = Array.ConvertAll(year, int.Parse);

            // The int array starts filled with 0, so a line that monthToInt does not recognise
            // keeps month number 0.
            int[] monthInt = new int[month.Length];
            monthToInt(month, monthInt);

            // int.Parse, double.Parse and DateTime.Parse use the current culture. Decimal
            // separators and time layouts in the files must therefore match the culture of the
            // machine running the program.
            int[] dayInt = Array.ConvertAll(day, int.Parse);
            // Lines that hold only a time of day parse to that time on the current date. Comparing
            // these values in the time sort therefore orders records by time of day.
            DateTime[] timeDT = Array.ConvertAll(time, DateTime.Parse);
            double[] magnitudeDouble = Array.ConvertAll(magnitude, double.Parse);
            double[] latitudeDouble = Array.ConvertAll(latitude, double.Parse);
            double[] longitudeDouble = Array.ConvertAll(longitude, double.Parse);
            double[] depthDouble = Array.ConvertAll(depth, double.Parse);

            // Region names become ordinal codes, so the region sort can compare integers instead
            // of strings.
            int[] regionInt = new int[region.Length];
            regionToInt(region, regionInt);

            // IDs and timestamps must fit in a 32-bit int. A longer number makes int.Parse throw
            // an overflow exception.
            int[] idInt = Array.ConvertAll(irisID, int.Parse);
            int[] timestampInt = Array.ConvertAll(irisTimestamp, int.Parse);

            //BEGIN USER INTERFACE
            firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
        }

        /// <summary>
        /// Copies part 1 and then part 2 of each column into one list and stores it as an array.
        /// Because every column is joined in the same order, a record keeps the same index in every
        /// merged column. For example, with 3 lines in each part-1 file and 4 lines in each part-2
        /// file, every merged array has 7 entries, and the first part-2 record sits at index 3.
        /// </summary>
        private static void fileMerge()
        {

            List<string> mergeYear = new List<string>();
            mergeYear.AddRange(yearOne);
            mergeYear.AddRange(yearTwo);
            year = mergeYear.ToArray();


            List<string> mergeMonth = new List<string>();
            mergeMonth.AddRange(monthOne);
            mergeMonth.AddRange(monthTwo);
            month = mergeMonth.ToArray();

            List<string> mergeDay = new List<string>();
            mergeDay.AddRange(dayOne);
            mergeDay.AddRange(dayTwo);
            day = mergeDay.ToArray();

            List<string> mergeTime = new List<string>();
            mergeTime.AddRange(timeOne);
            mergeTime.AddRange(timeTwo);
            time = mergeTime.ToArray();

            List<string> mergeMagnitude = new List<string>();
            mergeMagnitude.AddRange(magnitudeOne);
            mergeMagnitude.AddRange(magnitudeTwo);
            magnitude = mergeMagnitude.ToArray();

            List<string> mergeLatitude = new List<string>();
            mergeLatitude.AddRange(latitudeOne);
            mergeLatitude.AddRange(latitudeTwo);
            latitude = mergeLatitude.ToArray();

            List<string> mergeLongitude = new List<string>();
            mergeLongitude.AddRange(longitudeOne);
            mergeLongitude.AddRange(longitudeTwo);
            longitude = mergeLongitude.ToArray();

            List<string> mergeDepth = new List<string>();
            mergeDepth.AddRange(depthOne);
            mergeDepth.AddRange(depthTwo);
            depth = mergeDepth.ToArray();

            List<string> mergeRegion = new List<string>();
            mergeRegion.AddRange(regionOne);
            mergeRegion.AddRange(regionTwo);
            region = mergeRegion.ToArray();

            List<string> mergeIris = new List<string>();
            mergeIris.AddRange(irisIDOne);
            mergeIris.AddRange(irisIDTwo);
            irisID = mergeIris.ToArray();

            List<string> mergeStamp = new List<string>();
            mergeStamp.AddRange(irisTimestampOne);
            mergeStamp.AddRange(irisTimestampTwo);
            irisTimestamp = mergeStamp.ToArray();

        }

        //FIRST INTERFACE - BASIC MENU
        private static void firstInterface(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Main menu. It repaints the console with red text on black and draws the option box.
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.Clear();
            
            Console.WriteLine("+-----------------------------------+");
            // {0:d} formats today's date in the current culture's short date pattern. Dates of
            // different lengths can push the right-hand border of the box out of line.
            Console.WriteLine("| SeismicSearch v1.0.0 | {0:d} |", DateTime.Now);
            Console.WriteLine("+-----------------------------------+");
            Console.WriteLine("| 1 | Display Unsorted..............|");
            Console.WriteLine("| 2 | Sort Data.....................|");
            Console.WriteLine("| 3 | Search Data...................|");
            Console.WriteLine("| 4 | EXIT..........................|");
            Console.WriteLine("+-----------------------------------+");

            // Keeps reading keys until one of the four menu digits is pressed; any other key is
            // ignored without a message. Only the top-row digit keys (D1 to D4) are matched, not
            // the numeric keypad.
            while (true)
            {
                // ReadKey(true) stops the pressed key from being echoed, so stray characters do
                // not appear over the menu box.
                var interfaceInput = Console.ReadKey(true);
                switch (interfaceInput.Key)
                {
                    case ConsoleKey.D1: //DISPLAY UNSORTED
                        displayUnsorted(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        // The called screen handles all further navigation itself. When that call
                        // chain finishes, this return leaves the loop instead of reading another
                        // key.
                        return;

                    case ConsoleKey.D2: //SORT DATA
                        sortConfig(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D3: //SEARCH DATA
                        searchQuery(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    // closeProgram ends the process, so the return after it never runs.
                    case ConsoleKey.D4: //CLOSE
                        closeProgram();
                        return;
                }
            }
        }

        //CONVERT MONTH TO INT
        private static void monthToInt(string[] month, int[] monthInt) //CONVERT MONTHS TO INTEGER FOR SORTING
        {
            // Fills monthInt with month numbers 1 to 12 by matching each merged month line
            // exactly, case included. Names with one trailing space map to the same number, and
            // month[i] is rewritten without the space. For example, "March " sets monthInt[i] to 3
            // and month[i] to "March", so displayUnsorted later prints the trimmed name.
            for (int i = 0; i < month.Length; i++)
            {
                switch (month[i])
                {
                    case "January":
                        monthInt[i] = 1;
                        month[i] = "January";
                        break;
                    // Only one trailing space is handled. Two spaces, leading spaces or a
                    // different letter case fall through to the default branch.
                    case "January ":
                        monthInt[i] = 1;
                        month[i] = "January";
                        break;
                    case "February":
                        monthInt[i] = 2;
                        month[i] = "February";
                        break;
                    case "February ":
                        monthInt[i] = 2;
                        month[i] = "February";
                        break;
                    case "March":
                        monthInt[i] = 3;
                        month[i] = "March";
                        break;
                    case "March ":
                        monthInt[i] = 3;
                        month[i] = "March";
                        break;
                    case "April":
                        monthInt[i] = 4;
                        month[i] = "April";
                        break;
                    case "April ":
                        monthInt[i] = 4;
                        month[i] = "April";
                        break;
                    case "May":
                        monthInt[i] = 5;
                        month[i] = "May";
                        break;
                    case "May ":
                        monthInt[i] = 5;
                        month[i] = "May";
                        break;
                    case "June":
                        monthInt[i] = 6;
                        month[i] = "June";
                        break;
                    case "June ":
                        monthInt[i] = 6;
                        month[i] = "June";
                        break;
                    case "July":
                        monthInt[i] = 7;
                        month[i] = "July";
                        break;
                    case "July ":
                        monthInt[i] = 7;
                        month[i] = "July";
                        break;
                    case "August":
                        monthInt[i] = 8;
                        month[i] = "August";
                        break;
                    case "August ":
                        monthInt[i] = 8;
                        month[i] = "August";
                        break;
                    case "September":
                        monthInt[i] = 9;
                        month[i] = "September";
                        break;
                    case "September ":
                        monthInt[i] = 9;
                        month[i] = "September";
                        break;
                    case "October":
                        monthInt[i] = 10;
                        month[i] = "October";
                        break;
                    case "October ":
                        monthInt[i] = 10;
                        month[i] = "October";
                        break;
                    case "November":
                        monthInt[i] = 11;
                        month[i] = "November";
                        break;
                    case "November ":
                        monthInt[i] = 11;
                        month[i] = "November";
                        break;
                    case "December":
                        monthInt[i] = 12;
                        month[i] = "December";
                        break;
                    case "December ":
                        monthInt[i] = 12;
                        month[i] = "December";
                        break;
                    // Unmatched lines are reported by their zero-based merged index, not by their
                    // line number in the source file. monthInt[i] stays 0, so the sorted and
                    // search views print nothing in the month column for that row.
                    default:
                        Console.WriteLine("(MONTH) LINE {0} INVALID", i);
                        break;
                }
            }
        }

        //CONVERT REGION TO INT
        private static void regionToInt(string[] region, int[] regionInt)
        {
            // Maps each exact region name to a code from 1 to 47. The codes follow the
            // alphabetical order of the names, so comparing codes orders records by name. For
            // example, "AEGEAN SEA" (2) sorts after "ADRIATIC SEA" (1) and before "ALBANIA" (3).
            for (int i = 0; i < region.Length; i++)
            {
                switch(region[i])
                {
                    // Matching is exact and case-sensitive. "Greece" or "GREECE " would not match
                    // the "GREECE" entry.
                    case "ADRIATIC SEA":
                        regionInt[i] = 1;
                        break;
                    case "AEGEAN SEA":
                        regionInt[i] = 2;
                        break;
                    case "ALBANIA":
                        regionInt[i] = 3;
                        break;
                    case "AUSTRIA":
                        regionInt[i] = 4;
                        break;
                    case "AZORES-CAPE ST. VINCENT RIDGE":
                        regionInt[i] = 5;
                        break;
                    case "BLACK SEA":
                        regionInt[i] = 6;
                        break;
                    case "BULGARIA":
                        regionInt[i] = 7;
                        break;
                    case "CENTRAL ITALY":
                        regionInt[i] = 8;
                        break;
                    case "CENTRAL MEDITERRANEAN SEA":
                        regionInt[i] = 9;
                        break;
                    case "CORSICA":
                        regionInt[i] = 10;
                        break;
                    case "CRETE":
                        regionInt[i] = 11;
                        break;
                    case "CRETE, GREECE":
                        regionInt[i] = 12;
                        break;
                    case "CYPRUS REGION":
                        regionInt[i] = 13;
                        break;
                    case "DEAD SEA REGION":
                        regionInt[i] = 14;
                        break;
                    case "DODECANESE ISLANDS":
                        regionInt[i] = 15;
                        break;
                    case "DODECANESE ISLANDS, GREECE":
                        regionInt[i] = 16;
                        break;
                    case "EASTERN MEDITERRANEAN SEA":
                        regionInt[i] = 17;
                        break;
                    case "EGYPT":
                        regionInt[i] = 18;
                        break;
                    case "FRANCE":
                        regionInt[i] = 19;
                        break;
                    case "GERMANY":
                        regionInt[i] = 20;
                        break;
                    case "GREECE":
                        regionInt[i] = 21;
                        break;
                    case "GREECE-ALBANIA BORDER REGION":
                        regionInt[i] = 22;
                        break;
                    case "GREECE-BULGARIA BORDER REGION":
                        regionInt[i] = 23;
                        break;
                    case "HUNGARY":
                        regionInt[i] = 24;
                        break;
                    case "IONIAN SEA":
                        regionInt[i] = 25;
                        break;
                    case "JORDAN - SYRIA REGION":
                        regionInt[i] = 26;
                        break;
                    case "MADEIRA ISLANDS REGION":
                        regionInt[i] = 27;
                        break;
                    case "MOROCCO":
                        regionInt[i] = 28;
                        break;
                    case "NEAR COAST OF LIBYA":
                        regionInt[i] = 29;
                        break;
                    case "NEAR SOUTH COAST OF FRANCE":
                        regionInt[i] = 30;
                        break;
                    case "NORTHERN ALGERIA":
                        regionInt[i] = 31;
                        break;
                    case "NORTHERN ITALY":
                        regionInt[i] = 32;
                        break;
                    case "NORTHWESTERN BALKAN REGION":
                        regionInt[i] = 33;
                        break;
                    case "PORTUGAL":
                        regionInt[i] = 34;
                        break;
                    case "PYRENEES":
                        regionInt[i] = 35;
                        break;
                    case "ROMANIA":
                        regionInt[i] = 36;
                        break;
                    case "SICILY":
                        regionInt[i] = 37;
                        break;
                    case "SOUTHERN GREECE":
                        regionInt[i] = 38;
                        break;
                    case "SOUTHERN ITALY":
                        regionInt[i] = 39;
                        break;
                    case "SPAIN":
                        regionInt[i] = 40;
                        break;
                    case "STRAIT OF GIBRALTAR":
                        regionInt[i] = 41;
                        break;
                    case "SWITZERLAND":
                        regionInt[i] = 42;
                        break;
                    case "TUNISIA":
                        regionInt[i] = 43;
                        break;
                    case "TURKEY":
                        regionInt[i] = 44;
                        break;
                    case "TYRRHENIAN SEA":
                        regionInt[i] = 45;
                        break;
                    case "WEST OF GIBRALTAR":
                        regionInt[i] = 46;
                        break;
                    case "WESTERN MEDITERRANEAN SEA":
                        regionInt[i] = 47;
                        break;
                    // Unknown names keep code 0, the lowest value, so the descending region sort
                    // places them last. The printed index is the zero-based position in the merged
                    // arrays.
                    default:
                        Console.WriteLine("(REGION) LINE {0} INVALID", i);
                        break;
                }
            }
        }

        //DISPLAY FUNCTIONS
        //DISPLAY UNSORTED FUNCTION
        private static void displayUnsorted(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Prints every record in merged file order using the raw strings rather than the
            // parsed values. The sorts reorder only the typed arrays and region, so this view
            // stays in file order even after a sort has run. Each cell is placed with absolute
            // cursor positions on row i + 1, below the header on row 0. The console buffer must
            // therefore have more rows than there are records; otherwise SetCursorPosition throws.
            Console.Clear();
            Console.WriteLine("YEAR  MONTH      DAY TIME      MAG    LAT      LONG     DEPTH    REGION                         IRIS ID  T STAMP"); 

            // The column start positions used here (0, 6, 17, 21, 31, 38, 47, 56, 65, 96, 105,
            // 117) match the header text and are repeated in every table view. A value longer than
            // its column is overwritten by the next column's bar.
            for (int i = 0; i < year.Length; i++)
            {
                //YEAR
                Console.SetCursorPosition(0, i + 1);
                Console.Write("|" + year[i]);

                //MONTH
                Console.SetCursorPosition(6, i + 1);
                Console.Write("|" + month[i]);

                //DAY
                Console.SetCursorPosition(17, i + 1);
                Console.Write("|" + day[i]);

                //TIME
                Console.SetCursorPosition(21, i + 1);
                Console.Write("|" + time[i]);

                //MAGNITUDE
                Console.SetCursorPosition(31, i + 1);
                Console.Write("|" + magnitude[i]);

                //LATITUDE
                Console.SetCursorPosition(38, i + 1);
                Console.Write("|" + latitude[i]);

                //LONGITUDE
                Console.SetCursorPosition(47, i + 1);
                Console.Write("|" + longitude[i]);

                //DEPTH
                Console.SetCursorPosition(56, i + 1);
                Console.Write("|" + depth[i]);

                //REGION
                Console.SetCursorPosition(65, i + 1);
                // The region is taken from the unmerged part arrays instead of region, because
                // region may have been reordered by an earlier sort. ElementAt walks the joined
                // sequence from its start for every row, so the cost of this column grows with the
                // row index.
                Console.Write("|" + regionOne.Concat(regionTwo).ElementAt(i));

                //IRIS ID
                Console.SetCursorPosition(96, i + 1);
                Console.Write("|" + irisID[i]);

                //TIMESTAMP
                Console.SetCursorPosition(105, i + 1);
                Console.Write("|" + irisTimestamp[i]);

                // Draws the closing bar of the row at column 117, after the widest timestamp
                // column.
                Console.SetCursorPosition(117, i + 1);
                Console.Write("|");
            }

            // The leading newline moves the prompt below the last row, because the loop leaves the
            // cursor at the end of the final row.
            Console.WriteLine("\n+| RETURN TO MENU? (Y/N) |+");

            // Only Y and N are accepted. Y goes back to the main menu and N exits the program.
            while (true)
            {
                var displayInput = Console.ReadKey(true);
                switch (displayInput.Key)
                {
                    case ConsoleKey.Y:
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.N:
                        closeProgram();
                        return;
                }
            }
        }

        //CLOSE PROGRAM
        private static void closeProgram()
        {
            // Shows a short exit message for one second, then ends the process with exit code 0.
            // Environment.Exit does not return, so none of the return statements after calls to
            // this method run.
            Console.Clear();
            Console.WriteLine("Exiting...");
            System.Threading.Thread.Sleep(1000);
            Environment.Exit(0);
        }

        //SORT CATEGORY
        private static void sortConfig(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Sort column menu. It records the chosen key in selCategory and then asks for the
            // display order. The number written to selCategory must match the case labels in
            // bubbleSortInitial.
            Console.Clear();
            Console.WriteLine("+----------------------------------------+");
            Console.WriteLine("| Which category would you like to sort? |");
            Console.WriteLine("+----------------------------------------+");
            Console.WriteLine("| 1 | YEAR...............................|");
            Console.WriteLine("| 2 | MONTH..............................|");
            Console.WriteLine("| 3 | DAY................................|");
            Console.WriteLine("| 4 | TIME...............................|");
            Console.WriteLine("| 5 | MAGNITUDE..........................|");
            Console.WriteLine("| 6 | LATITUDE...........................|");
            Console.WriteLine("| 7 | LONGITUDE..........................|");
            Console.WriteLine("| 8 | DEPTH..............................|");
            Console.WriteLine("| 9 | REGION.............................|");
            Console.WriteLine("| 0 | IRIS ID............................|");
            Console.WriteLine("| - | IRIS TIMESTAMP.....................|");
            Console.WriteLine("| = | < BACK.............................|");
            Console.WriteLine("+----------------------------------------+");

            // Unlisted keys are ignored and the loop waits for another key.
            while (true)
            {
                var sortInput = Console.ReadKey(true);
                switch (sortInput.Key)
                {
                    case ConsoleKey.D1: //YEAR
                        selCategory = 1;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D2: //MONTH
                        selCategory = 2;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D3: //DAY
                        selCategory = 3;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D4: //TIME
                        selCategory = 4;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D5: //MAGNITUDE
                        selCategory = 5;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D6: //LATITUDE
                        selCategory = 6;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D7: //LONGITUDE
                        selCategory = 7;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D8: //DEPTH
                        selCategory = 8;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D9: //REGION
                        selCategory = 9;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D0: //IRIS ID
                        // The 0 key selects IRIS ID as code 10. Codes 10 and 11 exist because only
                        // ten digit keys are available.
                        selCategory = 10;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    // Both the keypad minus key and the main-row minus key select the timestamp
                    // sort (code 11).
                    case ConsoleKey.Subtract:
                    case ConsoleKey.OemMinus: //IRIS TIMESTAMP
                        selCategory = 11;
                        sortOrder(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    // The '=' character is matched in two ways: by the OemPlus key code, and by
                    // its character when the console reports no key code. Either one returns to
                    // the main menu without sorting.
                    case ConsoleKey.None when sortInput.KeyChar == '=':
                    case ConsoleKey.OemPlus: //RETURN TO MENU
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;
                }
            }
        }

        //SORT ORDER
        private static void sortOrder(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Both choices run the same descending sort. Ascending output comes only from
            // displayAscending printing the sorted arrays from the end, so the step count shown is
            // the same for either order.
            Console.Clear();
            Console.WriteLine("+-----------------------------------------------------+");
            Console.WriteLine("| In what order would you like the result to display? |");
            Console.WriteLine("+-----------------------------------------------------+");
            Console.WriteLine("| 1 | DESCENDING......................................|");
            Console.WriteLine("| 2 | ASCENDING.......................................|");
            Console.WriteLine("+-----------------------------------------------------+");

            while (true)
            {
                var orderInput = Console.ReadKey(true);
                switch (orderInput.Key)
                {
                    // The sort must finish before the display, because the display prints the
                    // arrays in their current order.
                    case ConsoleKey.D1:
                        bubbleSortInitial(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        displayDescending(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D2:
                        bubbleSortInitial(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        displayAscending(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;
                }
            }
            
            
        }

        //BUBBLE SORT SWAP
        private static void bubbleSortSwap(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt, int i, int j)
        {
            //TEMP VARS
            int t1 = yearInt[i];
            // Exchanges records i and j across all eleven typed arrays and the static region
            // string array. Copies of row i are held in t1 to t12, row j is copied into row i, and
            // the copies are then written into row j. The region strings are included so the
            // sorted views, which print region[i] instead of decoding regionInt, stay aligned with
            // the other columns. Any new parallel array must be swapped here too.
            int t2 = monthInt[i];
            int t3 = dayInt[i];
            DateTime t4 = timeDT[i];
            double t5 = magnitudeDouble[i];
            double t6 = latitudeDouble[i];
            double t7 = longitudeDouble[i];
            double t8 = depthDouble[i];
            int t9 = regionInt[i];
            // region is the static merged array, not a parameter. Swapping it here reorders shared
            // state that displayUnsorted deliberately does not read.
            string t10 = region[i];
            int t11 = idInt[i];
            int t12 = timestampInt[i];

            //SWAP ARRAYS
            yearInt[i] = yearInt[j];
            monthInt[i] = monthInt[j];
            dayInt[i] = dayInt[j];
            timeDT[i] = timeDT[j];
            magnitudeDouble[i] = magnitudeDouble[j];
            latitudeDouble[i] = latitudeDouble[j];
            longitudeDouble[i] = longitudeDouble[j];
            depthDouble[i] = depthDouble[j];
            regionInt[i] = regionInt[j];
            region[i] = region[j];
            idInt[i] = idInt[j];
            timestampInt[i] = timestampInt[j];

            // Row j receives the saved copies of row i, which completes the exchange for every
            // array.
            yearInt[j] = t1;
            monthInt[j] = t2;
            dayInt[j] = t3;
            timeDT[j] = t4;
            magnitudeDouble[j] = t5;
            latitudeDouble[j] = t6;
            longitudeDouble[j] = t7;
            depthDouble[j] = t8;
            regionInt[j] = t9;
            region[j] = t10;
            idInt[j] = t11;
            timestampInt[j] = t12;
        }

        /// <summary>
        /// Sorts all parallel arrays into descending order of the column picked by selCategory. For
        /// each position i it compares every later position j and swaps whenever the value at i is
        /// smaller, so the largest remaining value ends up at i. Example with keys [3,5,4]: at i=0,
        /// 3&lt;5 swaps to [5,3,4], and 5&lt;4 does not swap; at i=1, 3&lt;4 swaps to [5,4,3]. That
        /// gives Steps = 2 after 3 comparisons. It always makes n(n-1)/2 comparisons, and input
        /// that is already descending gives 0 steps.
        /// </summary>
        private static void bubbleSortInitial(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {

            //DECLARE ARRAY LENGTH
            int length = yearInt.Length;

            // Reset so the footer shows only this run's swaps, not a total carried over from an
            // earlier sort.
            Steps = 0;

            // Each case runs the same double loop and differs only in the compared array. A
            // selCategory value outside 1 to 11 matches no case, leaving the arrays unchanged and
            // Steps at 0.
            switch (selCategory)
            {
                // Equal keys are never swapped directly, but swaps with later rows can reverse
                // their relative order. Example with keys [1a,1b,2]: at i=0 the swap with 2 gives
                // [2,1b,1a]. The original order of equal keys is therefore not kept.
                case 1: //YEAR SORT

                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            // Strict less-than makes the result descending; changing it to
                            // greater-than would give ascending order, and displayAscending would
                            // then print in descending order.
                            if (yearInt[i] < yearInt[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);

                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }
                    break;

                case 2: //MONTH SORT

                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            if (monthInt[i] < monthInt[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);
                                
                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }
                    break;
                case 3: //DAY SORT

                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            if (dayInt[i] < dayInt[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);

                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }

                    break;
                case 4: //TIME SORT
                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            // DateTime comparison looks at the full value. Because every parsed
                            // time carries the same current date, this orders by time of day.
                            if (timeDT[i] < timeDT[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);

                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }

                    break;
                case 5: //MAGNITUDE SORT
                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            // With doubles, a NaN value compares false both ways and is never
                            // swapped. Such rows stay wherever the other swaps move them.
                            if (magnitudeDouble[i] < magnitudeDouble[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);

                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }
                    break;
                case 6: //LATITUDE SORT
                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            if (latitudeDouble[i] < latitudeDouble[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);

                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }
                    break;
                case 7: //LONGITUDE SORT
                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            if (longitudeDouble[i] < longitudeDouble[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);
                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }
                    break;
                case 8: //DEPTH SORT
                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            if (depthDouble[i] < depthDouble[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);

                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }
                    break;
                case 9: //REGION SORT

                    // Bounds by region.Length instead of length. This gives the same count only
                    // while the merged region array and yearInt have equal lengths, which the
                    // parallel-array layout requires.
                    for (int i = 0; i < region.Length; i++)
                    {
                        for (int j = i + 1; j < region.Length; j++)
                        {
                            // The codes from regionToInt follow alphabetical order, so this yields
                            // names in reverse alphabetical order, with unknown names (code 0)
                            // last.
                            if (regionInt[i] < regionInt[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);
                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }

                    break;
                case 10: //IRIS ID SORT
                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            if (idInt[i] < idInt[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);
                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }

                    break;
                case 11: //IRIS TIMESTAMP SORT
                    for (int i = 0; i < length; i++)
                    {
                        for (int j = i + 1; j < length; j++)
                        {
                            if (timestampInt[i] < timestampInt[j])
                            {
                                bubbleSortSwap(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt, i, j);
                                //STEP COUNT
                                Steps = Steps + 1;
                            }
                        }
                    }
                    break;
            }
        }
        //DISPLAY DESCENDING
        private static void displayDescending(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Prints the arrays in their current order from index 0, which after bubbleSortInitial
            // means largest key first. Unlike displayUnsorted, it prints the parsed values, so
            // numbers appear in the current culture's default format rather than as the original
            // text. Each record goes on row i + 1 with the same fixed column positions as the
            // header.
            Console.Clear();
            Console.WriteLine("YEAR  MONTH      DAY TIME      MAG    LAT      LONG     DEPTH    REGION                         IRIS ID  T STAMP");

            for (int i = 0; i < year.Length; i++)
            {
                //YEAR
                Console.SetCursorPosition(0, (i + 1));
                Console.Write("|"+yearInt[i]);

                //MONTH
                Console.SetCursorPosition(6, i + 1);
                // Turns the month number back into a name. Month 0, left by an unrecognised line,
                // matches no case and leaves the column blank.
                switch(monthInt[i])
                {
                    case 1:
                        Console.Write("|January");
                        break;
                    case 2:
                        Console.Write("|February");
                        break;
                    case 3:
                        Console.Write("|March");
                        break;
                    case 4:
                        Console.Write("|April");
                        break;
                    case 5:
                        Console.Write("|May");
                        break;
                    case 6:
                        Console.Write("|June");
                        break;
                    case 7:
                        Console.Write("|July");
                        break;
                    case 8:
                        Console.Write("|August");
                        break;
                    case 9:
                        Console.Write("|September");
                        break;
                    case 10:
                        Console.Write("|October");
                        break;
                    case 11:
                        Console.Write("|November");
                        break;
                    case 12:
                        Console.Write("|December");
                        break;

                }


                //DAY
                Console.SetCursorPosition(17, i + 1);
                Console.Write("|" + dayInt[i]);

                //TIME
                Console.SetCursorPosition(21, i + 1);
                // Shows only the 24-hour time of day; the date part added by DateTime.Parse is
                // dropped.
                Console.Write("|"+timeDT[i].ToString("HH:mm:ss"));

                //MAGNITUDE
                Console.SetCursorPosition(31, i + 1);
                Console.Write("|" + magnitudeDouble[i]);

                //LATITUDE
                Console.SetCursorPosition(38, i + 1);
                Console.Write("|" + latitudeDouble[i]);

                //LONGITUDE
                Console.SetCursorPosition(47, i + 1);
                Console.Write("|" + longitudeDouble[i]);

                //DEPTH
                Console.SetCursorPosition(56, i + 1);
                Console.Write("|" + depthDouble[i]);

                //REGION
                Console.SetCursorPosition(65, i + 1);
                Console.Write("|" + region[i]);

                //IRIS ID
                Console.SetCursorPosition(96, i + 1);
                Console.Write("|" + idInt[i]);

                //TIMESTAMP
                Console.SetCursorPosition(105, i + 1);
                Console.Write("|" + timestampInt[i]);

                Console.SetCursorPosition(117, i+1);
                Console.Write("|");
            }


            // Shows the swap count from the sort just run, then accepts Y, N, or M for the minimum
            // and maximum screens.
            Console.WriteLine("\n+| COMPLETED IN {0} STEPS | MIN/MAX VALUES (M) |  RETURN TO MENU? (Y/N) |+", Steps);

            while (true)
            {
                var displayInput = Console.ReadKey(true);
                switch (displayInput.Key)
                {
                    case ConsoleKey.Y:
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.N:
                        closeProgram();
                        return;

                    // The arrays handed on are still in descending order; minmaxInterface depends
                    // on that to find the extremes by position.
                    case ConsoleKey.M:
                        minmaxInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;
                }
            }
        }
        //DISPLAY ASCENDING
        private static void displayAscending(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Prints the descending-sorted arrays from the last index to the first, which gives
            // ascending order without sorting again. The array index and the screen row move in
            // opposite directions, so a separate row counter is needed.
            Console.Clear();
            Console.WriteLine("YEAR  MONTH      DAY TIME      MAG    LAT      LONG     DEPTH    REGION                         IRIS ID  T STAMP");
            // Screen row counter, independent of i. With 4 records, i runs 3, 2, 1, 0 while j runs
            // 0, 1, 2, 3, so the record at index 3 is printed on row 1.
            int j = 0;

            // Walks down from the final index. An empty data set skips the loop and prints only
            // the header and footer.
            for (int i = year.Length - 1; i >= 0; i--)
            {
                //YEAR
                Console.SetCursorPosition(0, (j + 1));
                Console.Write("|" + yearInt[i]);

                //MONTH
                Console.SetCursorPosition(6, j + 1);
                switch (monthInt[i])
                {
                    case 1:
                        Console.Write("|January");
                        break;
                    case 2:
                        Console.Write("|February");
                        break;
                    case 3:
                        Console.Write("|March");
                        break;
                    case 4:
                        Console.Write("|April");
                        break;
                    case 5:
                        Console.Write("|May");
                        break;
                    case 6:
                        Console.Write("|June");
                        break;
                    case 7:
                        Console.Write("|July");
                        break;
                    case 8:
                        Console.Write("|August");
                        break;
                    case 9:
                        Console.Write("|September");
                        break;
                    case 10:
                        Console.Write("|October");
                        break;
                    case 11:
                        Console.Write("|November");
                        break;
                    case 12:
                        Console.Write("|December");
                        break;
                }

                //DAY
                Console.SetCursorPosition(17, j + 1);
                Console.Write("|" + dayInt[i]);

                //TIME
                Console.SetCursorPosition(21, j + 1);
                Console.Write("|" + timeDT[i].ToString("HH:mm:ss"));

                //MAGNITUDE
                Console.SetCursorPosition(31, j + 1);
                Console.Write("|" + magnitudeDouble[i]);

                //LATITUDE
                Console.SetCursorPosition(38, j + 1);
                Console.Write("|" + latitudeDouble[i]);

                //LONGITUDE
                Console.SetCursorPosition(47, j + 1);
                Console.Write("|" + longitudeDouble[i]);

                //DEPTH
                Console.SetCursorPosition(56, j + 1);
                Console.Write("|" + depthDouble[i]);

                //REGION
                Console.SetCursorPosition(65, j + 1);
                Console.Write("|" + region[i]);

                //IRIS ID
                Console.SetCursorPosition(96, j + 1);
                Console.Write("|" + idInt[i]);

                //TIMESTAMP
                Console.SetCursorPosition(105, j + 1);
                Console.Write("|" + timestampInt[i]);

                Console.SetCursorPosition(117, j + 1);
                Console.Write("|");

                // Advanced once per record, after all columns of the row are written, so every
                // cell of a record shares one row.
                j++;
            }

            // Same footer as the descending view, including the M option, and the same swap count
            // because both orders come from one descending sort.
            Console.WriteLine("\n+| COMPLETED IN {0} STEPS | MIN/MAX VALUES (M) | RETURN TO MENU? (Y/N) |+", Steps);

            while (true)
            {
                var displayInput = Console.ReadKey(true);
                switch (displayInput.Key)
                {
                    case ConsoleKey.Y:
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.N:
                        closeProgram();
                        return;

                    case ConsoleKey.M:
                        minmaxInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;
                }
            }
        }

        //MINIMUM AND MAXIMUM TERMINAL
        private static void minmaxInterface(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Lets the user choose between the first and last rows of the descending-sorted
            // arrays. It is reached only from the sorted views, so the order it relies on is
            // already in place.
            Console.Clear();
            Console.WriteLine("+--------------------------------------------------------+");
            Console.WriteLine("| Would you like to print the minimum or maximum values? |");
            Console.WriteLine("+--------------------------------------------------------+");
            Console.WriteLine("| 1 | MINIMUM............................................|");
            Console.WriteLine("| 2 | MAXIMUM............................................|");
            Console.WriteLine("+--------------------------------------------------------+");

            while (true)
            {
                var displayInput = Console.ReadKey(true);
                switch (displayInput.Key)
                {
                    // Only the top-row 1 and 2 keys are matched. There is no way back from this
                    // screen except by choosing one.
                    case ConsoleKey.D1:
                        minDisplay(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D2:
                        maxDisplay(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;
                }
            }
        }

        //MIN DISPLAY
        private static void minDisplay(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Prints the record at the last index, which after the descending sort holds the
            // smallest value of the selected column. Only that column is a minimum; the other
            // cells are simply the rest of that record. At least one record is required, since an
            // empty set would give lastIndex -1.
            Console.Clear();
            Console.WriteLine("+| DISPLAYING MINIMUM VALUES FROM SORTED ARRAY |+");
            Console.WriteLine("YEAR  MONTH      DAY TIME      MAG    LAT      LONG     DEPTH    REGION                         IRIS ID  T STAMP");

            // Position of the smallest key after a descending sort. For example, with keys sorted
            // to [9,7,2], index 2 holds 2.
            int lastIndex = yearInt.Length - 1;

                //YEAR
                Console.SetCursorPosition(0, 2);
                Console.Write("|" + yearInt[lastIndex]);

                //MONTH
                Console.SetCursorPosition(6, 2);
                switch (monthInt[lastIndex])
                {
                    case 1:
                        Console.Write("|January");
                        break;
                    case 2:
                        Console.Write("|February");
                        break;
                    case 3:
                        Console.Write("|March");
                        break;
                    case 4:
                        Console.Write("|April");
                        break;
                    case 5:
                        Console.Write("|May");
                        break;
                    case 6:
                        Console.Write("|June");
                        break;
                    case 7:
                        Console.Write("|July");
                        break;
                    case 8:
                        Console.Write("|August");
                        break;
                    case 9:
                        Console.Write("|September");
                        break;
                    case 10:
                        Console.Write("|October");
                        break;
                    case 11:
                        Console.Write("|November");
                        break;
                    case 12:
                        Console.Write("|December");
                        break;
                }

                //DAY
                Console.SetCursorPosition(17, 2);
                Console.Write("|" + dayInt[lastIndex]);

                //TIME
                Console.SetCursorPosition(21, 2);
                Console.Write("|" + timeDT[lastIndex].ToString("HH:mm:ss"));

                //MAGNITUDE
                Console.SetCursorPosition(31, 2);
                Console.Write("|" + magnitudeDouble[lastIndex]);

                //LATITUDE
                Console.SetCursorPosition(38, 2);
                Console.Write("|" + latitudeDouble[lastIndex]);

                //LONGITUDE
                Console.SetCursorPosition(47, 2);
                Console.Write("|" + longitudeDouble[lastIndex]);

                //DEPTH
                Console.SetCursorPosition(56, 2);
                Console.Write("|" + depthDouble[lastIndex]);

                //REGION
                Console.SetCursorPosition(65, 2);
                Console.Write("|" + region[lastIndex]);

                //IRIS ID
                Console.SetCursorPosition(96, 2);
                Console.Write("|" + idInt[lastIndex]);

                //TIMESTAMP
                Console.SetCursorPosition(105, 2);
                Console.Write("|" + timestampInt[lastIndex]);

                Console.SetCursorPosition(117, 2);
                Console.Write("|");

            System.Diagnostics.Debug.WriteLine("memes");
            System.Diagnostics.Debug.Write(dayInt[lastIndex]);

            // The newline moves the prompt below the single printed row. Unlike the sorted views,
            // this prompt has no M option.
            Console.WriteLine("\n+| RETURN TO MENU? (Y/N) |+");

            while (true)
            {
                var displayInput = Console.ReadKey(true);
                switch (displayInput.Key)
                {
                    case ConsoleKey.Y:
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.N:
                        closeProgram();
                        return;
                }
            }
        }

        //MAX DISPLAY
        private static void maxDisplay(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Prints the record at index 0, which after the descending sort holds the largest
            // value of the selected column. The other cells belong to that same record and are not
            // maxima themselves.
            Console.Clear();
            Console.WriteLine("+| DISPLAYING MAXIMUM VALUES FROM SORTED ARRAY |+");
            Console.WriteLine("YEAR  MONTH      DAY TIME      MAG    LAT      LONG     DEPTH    REGION                         IRIS ID  T STAMP");

            // Position of the largest key after a descending sort. If several records share the
            // largest value, any one of them may be here, because the sort does not keep the order
            // of equal keys.
            int firstIndex = 0;

            //YEAR
            Console.SetCursorPosition(0, 2);
            Console.Write("|" + yearInt[firstIndex]);

            //MONTH
            Console.SetCursorPosition(6, 2);
            switch (monthInt[firstIndex])
            {
                case 1:
                    Console.Write("|January");
                    break;
                case 2:
                    Console.Write("|February");
                    break;
                case 3:
                    Console.Write("|March");
                    break;
                case 4:
                    Console.Write("|April");
                    break;
                case 5:
                    Console.Write("|May");
                    break;
                case 6:
                    Console.Write("|June");
                    break;
                case 7:
                    Console.Write("|July");
                    break;
                case 8:
                    Console.Write("|August");
                    break;
                case 9:
                    Console.Write("|September");
                    break;
                case 10:
                    Console.Write("|October");
                    break;
                case 11:
                    Console.Write("|November");
                    break;
                case 12:
                    Console.Write("|December");
                    break;
            }

            //DAY
            Console.SetCursorPosition(17, 2);
            Console.Write("|" + dayInt[firstIndex]);

            //TIME
            Console.SetCursorPosition(21, 2);
            Console.Write("|" + timeDT[firstIndex].ToString("HH:mm:ss"));

            //MAGNITUDE
            Console.SetCursorPosition(31, 2);
            Console.Write("|" + magnitudeDouble[firstIndex]);

            //LATITUDE
            Console.SetCursorPosition(38, 2);
            Console.Write("|" + latitudeDouble[firstIndex]);

            //LONGITUDE
            Console.SetCursorPosition(47, 2);
            Console.Write("|" + longitudeDouble[firstIndex]);

            //DEPTH
            Console.SetCursorPosition(56, 2);
            Console.Write("|" + depthDouble[firstIndex]);

            //REGION
            Console.SetCursorPosition(65, 2);
            Console.Write("|" + region[firstIndex]);

            //IRIS ID
            Console.SetCursorPosition(96, 2);
            Console.Write("|" + idInt[firstIndex]);

            //TIMESTAMP
            Console.SetCursorPosition(105, 2);
            Console.Write("|" + timestampInt[firstIndex]);

            Console.SetCursorPosition(117, 2);
            Console.Write("|");

            Console.WriteLine("\n+| RETURN TO MENU? (Y/N) |+");

            while (true)
            {
                var displayInput = Console.ReadKey(true);
                switch (displayInput.Key)
                {
                    case ConsoleKey.Y:
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.N:
                        closeProgram();
                        return;
                }
            }

        }

        //SEARCH CONFIG
        private static void searchQuery(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Search type menu. All three searches first sort by year, so matches are listed
            // largest year first and the arrays stay reordered for later screens.
            Console.Clear();
            Console.WriteLine("+-----------------------------------+");
            Console.WriteLine("| What would you like to search by? |");
            Console.WriteLine("+-----------------------------------+");
            Console.WriteLine("| 1 | YEAR, MONTH & DAY (DATE)......|");
            Console.WriteLine("| 2 | MONTH ONLY....................|");
            Console.WriteLine("| 3 | NUMBER (INTEGER)..............|");
            Console.WriteLine("+-----------------------------------+");

            // Only the top-row 1, 2 and 3 keys are matched, and there is no back option on this
            // screen.
            while (true)
            {
                var searchInput = Console.ReadKey(true);
                switch (searchInput.Key)
                {
                    case ConsoleKey.D1:
                        searchDate(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D2:
                        searchMonth(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.D3:
                        searchNumber(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;
                }
            }

        }

        //SEARCH DATE
        private static void searchDate(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Finds records whose year, month number and day all equal the values entered. Setting
            // selCategory to 1 before sorting puts the arrays in descending year order, so the
            // matches print in that order. The setting stays in place, which also affects any
            // later use of the sort.
            selCategory = 1;
            // This sort changes the shared arrays, so going back to the menu afterwards shows year
            // order in the sorted views rather than any earlier order.
            bubbleSortInitial(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
            Console.Clear();
            Console.WriteLine("+-----------------------------+");
            Console.WriteLine("| Please enter a year (YYYY): |");
            Console.WriteLine("+-----------------------------+");
            bool valid = false;
            int searchYear = 0;
            int searchMonth = 0;
            int searchDay = 0;
            // Repeats until the line parses as an int. The catch accepts any exception, so both
            // text like "20x1" (format error) and numbers too large for an int (overflow) re-show
            // the prompt. Numbers outside real year ranges are accepted and simply match nothing.
            do
            {
                try
                {
                    // Leading and trailing spaces are allowed by int.Parse, so " 2019 " is read as
                    // 2019.
                    searchYear = Int32.Parse(Console.ReadLine());
                    valid = true;
                }
                catch
                {
                    Console.Clear();
                    Console.WriteLine("+-----------------------------------+");
                    Console.WriteLine("| Please enter a VALID year (YYYY): |");
                    Console.WriteLine("+-----------------------------------+");
                }
            } while (valid == false);
            Console.Clear();
            Console.WriteLine("+------------------------------+");
            Console.WriteLine("| Please enter a month (M/MM): |");
            Console.WriteLine("+------------------------------+");
            valid = false;
            do
            {
                try
                {
                    searchMonth = Int32.Parse(Console.ReadLine());
                    valid = true;
                }
                catch
                {
                    Console.Clear();
                    Console.WriteLine("+------------------------------------+");
                    Console.WriteLine("| Please enter a VALID month (M/MM): |");
                    Console.WriteLine("+------------------------------------+");
                }
            } while (valid == false);
            Console.Clear();
            Console.WriteLine("+----------------------------+");
            Console.WriteLine("| Please enter a day (D/DD): |");
            Console.WriteLine("+----------------------------+");
            valid = false;
            do
            {
                try
                {
                    searchDay = Int32.Parse(Console.ReadLine());
                    valid = true;
                }
                catch
                {
                    Console.Clear();
                    Console.WriteLine("+----------------------------------+");
                    Console.WriteLine("| Please enter a VALID day (D/DD): |");
                    Console.WriteLine("+----------------------------------+");
                }
            } while (valid == false);

            // The first match goes on row 1 under the header, and each later match on the next
            // row. matchCount decides whether the no-match message is shown.
            int posLine = 1;
            int matchCount = 0;
            Console.Clear();
            Console.WriteLine("YEAR  MONTH      DAY TIME      MAG    LAT      LONG     DEPTH    REGION                         IRIS ID  T STAMP");
            for (int i = 0; i < yearInt.Length; i++)

            {
                // Compares against month numbers, so the user must enter 3 for March rather than a
                // name. Rows with an unrecognised month hold 0 and only match an entered 0.
                if ((searchYear == yearInt[i]) && (searchMonth == monthInt[i]) && (searchDay == dayInt[i]))
                {
                    Console.SetCursorPosition(0, posLine);
                    Console.Write("|" + yearInt[i]);

                    Console.SetCursorPosition(6, posLine);
                    switch (monthInt[i])
                    {
                        case 1:
                            Console.Write("|January");
                            break;
                        case 2:
                            Console.Write("|February");
                            break;
                        case 3:
                            Console.Write("|March");
                            break;
                        case 4:
                            Console.Write("|April");
                            break;
                        case 5:
                            Console.Write("|May");
                            break;
                        case 6:
                            Console.Write("|June");
                            break;
                        case 7:
                            Console.Write("|July");
                            break;
                        case 8:
                            Console.Write("|August");
                            break;
                        case 9:
                            Console.Write("|September");
                            break;
                        case 10:
                            Console.Write("|October");
                            break;
                        case 11:
                            Console.Write("|November");
                            break;
                        case 12:
                            Console.Write("|December");
                            break;

                    }

                    Console.SetCursorPosition(17, posLine);
                    Console.Write("|" + dayInt[i]);

                    //TIME
                    Console.SetCursorPosition(21, posLine);
                    Console.Write("|" + timeDT[i].ToString("HH:mm:ss"));

                    //MAGNITUDE
                    Console.SetCursorPosition(31, posLine);
                    Console.Write("|" + magnitudeDouble[i]);

                    //LATITUDE
                    Console.SetCursorPosition(38, posLine);
                    Console.Write("|" + latitudeDouble[i]);

                    //LONGITUDE
                    Console.SetCursorPosition(47, posLine);
                    Console.Write("|" + longitudeDouble[i]);

                    //DEPTH
                    Console.SetCursorPosition(56, posLine);
                    Console.Write("|" + depthDouble[i]);

                    //REGION
                    Console.SetCursorPosition(65, posLine);
                    Console.Write("|" + region[i]);

                    //IRIS ID
                    Console.SetCursorPosition(96, posLine);
                    Console.Write("|" + idInt[i]);

                    //TIMESTAMP
                    Console.SetCursorPosition(105, posLine);
                    Console.Write("|" + timestampInt[i]);

                    Console.SetCursorPosition(117, posLine);
                    Console.Write("|");

                    matchCount++;
                    posLine++;
                }
            }
            // With no matches, the header is cleared and replaced by the message. The return
            // prompt then follows it.
            if (matchCount == 0)
            {
                Console.Clear();
                Console.WriteLine("NO MATCHES FOR YOUR SEARCH");
            }

            Console.WriteLine("\n+| RETURN TO MENU? (Y/N) |+");

            while (true)
            {
                var searchInput = Console.ReadKey(true);
                switch (searchInput.Key)
                {
                    case ConsoleKey.Y:
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.N:
                        closeProgram();
                        return;
                }
            }
        }

        //SEARCH MONTH ONLY
        private static void searchMonth(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Lists every record whose month number equals the one entered, in the descending year
            // order produced by the sort before the prompt. For example, entering 2 lists all
            // February records; entering 13 lists none.
            selCategory = 1;
            bubbleSortInitial(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
            Console.Clear();
            Console.WriteLine("+------------------------------+");
            Console.WriteLine("| Please enter a month (M/MM): |");
            Console.WriteLine("+------------------------------+");

            bool valid = false;
            int searchMonth = 0;
            do
            {
                try
                {
                    searchMonth = Int32.Parse(Console.ReadLine());
                    valid = true;
                }
                catch
                {
                    Console.Clear();
                    Console.WriteLine("+------------------------------------+");
                    Console.WriteLine("| Please enter a VALID month (M/MM): |");
                    Console.WriteLine("+------------------------------------+");
                }
            } while (valid == false);

            int posLine = 1;
            int matchCount = 0;
            Console.Clear();
            Console.WriteLine("YEAR  MONTH      DAY TIME      MAG    LAT      LONG     DEPTH    REGION                         IRIS ID  T STAMP");
            for (int i = 0; i < yearInt.Length; i++)

            {
                // Only the month number is compared. Year and day play no part, so records from
                // every year appear.
                if (searchMonth == monthInt[i])
                {
                    Console.SetCursorPosition(0, posLine);
                    Console.Write("|" + yearInt[i]);

                    Console.SetCursorPosition(6, posLine);
                    switch (monthInt[i])
                    {
                        case 1:
                            Console.Write("|January");
                            break;
                        case 2:
                            Console.Write("|February");
                            break;
                        case 3:
                            Console.Write("|March");
                            break;
                        case 4:
                            Console.Write("|April");
                            break;
                        case 5:
                            Console.Write("|May");
                            break;
                        case 6:
                            Console.Write("|June");
                            break;
                        case 7:
                            Console.Write("|July");
                            break;
                        case 8:
                            Console.Write("|August");
                            break;
                        case 9:
                            Console.Write("|September");
                            break;
                        case 10:
                            Console.Write("|October");
                            break;
                        case 11:
                            Console.Write("|November");
                            break;
                        case 12:
                            Console.Write("|December");
                            break;
                    }

                    Console.SetCursorPosition(17, posLine);
                    Console.Write("|" + dayInt[i]);

                    //TIME
                    Console.SetCursorPosition(21, posLine);
                    Console.Write("|" + timeDT[i].ToString("HH:mm:ss"));

                    //MAGNITUDE
                    Console.SetCursorPosition(31, posLine);
                    Console.Write("|" + magnitudeDouble[i]);

                    //LATITUDE
                    Console.SetCursorPosition(38, posLine);
                    Console.Write("|" + latitudeDouble[i]);

                    //LONGITUDE
                    Console.SetCursorPosition(47, posLine);
                    Console.Write("|" + longitudeDouble[i]);

                    //DEPTH
                    Console.SetCursorPosition(56, posLine);
                    Console.Write("|" + depthDouble[i]);

                    //REGION
                    Console.SetCursorPosition(65, posLine);
                    Console.Write("|" + region[i]);

                    //IRIS ID
                    Console.SetCursorPosition(96, posLine);
                    Console.Write("|" + idInt[i]);

                    //TIMESTAMP
                    Console.SetCursorPosition(105, posLine);
                    Console.Write("|" + timestampInt[i]);

                    Console.SetCursorPosition(117, posLine);
                    Console.Write("|");

                    matchCount++;
                    posLine++;
                }
            }
            if (matchCount == 0)
            {
                Console.Clear();
                Console.WriteLine("NO MATCHES FOR YOUR SEARCH");
            }

            Console.WriteLine("\n+| RETURN TO MENU? (Y/N) |+");

            while (true)
            {
                var searchInput = Console.ReadKey(true);
                switch (searchInput.Key)
                {
                    case ConsoleKey.Y:
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.N:
                        closeProgram();
                        return;
                }
            }
        }

        //SEARCH NUMBER ONLY
        private static void searchNumber(int[] yearInt, int[] monthInt, int[] dayInt, DateTime[] timeDT, double[] magnitudeDouble, double[] latitudeDouble, double[] longitudeDouble, double[] depthDouble, int[] regionInt, int[] idInt, int[] timestampInt)
        {
            // Lists every record where the entered integer equals any of five integer columns:
            // year, month number, day, IRIS ID or timestamp. Magnitude, position and depth are
            // doubles and are not searched. Results follow the descending year order from the sort
            // just before the prompt.
            selCategory = 1;
            bubbleSortInitial(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
            Console.Clear();
            Console.WriteLine("+----------------------------------+");
            Console.WriteLine("| Please enter a number (Integer): |");
            Console.WriteLine("+----------------------------------+");

            bool valid = false;
            int integer = 0;
            do
            {
                try
                {
                    integer = Int32.Parse(Console.ReadLine());
                    valid = true;
                }
                catch
                {
                    Console.Clear();
                    Console.WriteLine("+----------------------------------------+");
                    Console.WriteLine("| Please enter a VALID number (integer): |");
                    Console.WriteLine("+----------------------------------------+");
                }
            } while (valid == false);

            int posLine = 1;
            int matchCount = 0;
            Console.Clear();
            Console.WriteLine("YEAR  MONTH      DAY TIME      MAG    LAT      LONG     DEPTH    REGION                         IRIS ID  T STAMP");
            for (int i = 0; i < yearInt.Length; i++)

            {
                // A single value can match different columns in different rows. For example, 5
                // matches every record from May, every record on the 5th of any month, and any
                // record whose ID or timestamp is 5.
                if (integer == yearInt[i] || integer == monthInt[i] || integer == dayInt[i] || integer == idInt[i] || integer == timestampInt[i])
                {
                    Console.SetCursorPosition(0, posLine);
                    Console.Write("|" + yearInt[i]);

                    Console.SetCursorPosition(6, posLine);
                    switch (monthInt[i])
                    {
                        case 1:
                            Console.Write("|January");
                            break;
                        case 2:
                            Console.Write("|February");
                            break;
                        case 3:
                            Console.Write("|March");
                            break;
                        case 4:
                            Console.Write("|April");
                            break;
                        case 5:
                            Console.Write("|May");
                            break;
                        case 6:
                            Console.Write("|June");
                            break;
                        case 7:
                            Console.Write("|July");
                            break;
                        case 8:
                            Console.Write("|August");
                            break;
                        case 9:
                            Console.Write("|September");
                            break;
                        case 10:
                            Console.Write("|October");
                            break;
                        case 11:
                            Console.Write("|November");
                            break;
                        case 12:
                            Console.Write("|December");
                            break;
                    }

                    Console.SetCursorPosition(17, posLine);
                    Console.Write("|" + dayInt[i]);

                    //TIME
                    Console.SetCursorPosition(21, posLine);
                    Console.Write("|" + timeDT[i].ToString("HH:mm:ss"));

                    //MAGNITUDE
                    Console.SetCursorPosition(31, posLine);
                    Console.Write("|" + magnitudeDouble[i]);

                    //LATITUDE
                    Console.SetCursorPosition(38, posLine);
                    Console.Write("|" + latitudeDouble[i]);

                    //LONGITUDE
                    Console.SetCursorPosition(47, posLine);
                    Console.Write("|" + longitudeDouble[i]);

                    //DEPTH
                    Console.SetCursorPosition(56, posLine);
                    Console.Write("|" + depthDouble[i]);

                    //REGION
                    Console.SetCursorPosition(65, posLine);
                    Console.Write("|" + region[i]);

                    //IRIS ID
                    Console.SetCursorPosition(96, posLine);
                    Console.Write("|" + idInt[i]);

                    //TIMESTAMP
                    Console.SetCursorPosition(105, posLine);
                    Console.Write("|" + timestampInt[i]);

                    Console.SetCursorPosition(117, posLine);
                    Console.Write("|");

                    matchCount++;
                    posLine++;
                }
            }
            // matchCount stays 0 only if no row matched any of the five columns. In that case the
            // header is cleared and only the message is shown.
            if (matchCount == 0)
            {
                Console.Clear();
                Console.WriteLine("NO MATCHES FOR YOUR SEARCH");
            }

            Console.WriteLine("\n+| RETURN TO MENU? (Y/N) |+");

            while (true)
            {
                var searchInput = Console.ReadKey(true);
                switch (searchInput.Key)
                {
                    case ConsoleKey.Y:
                        firstInterface(yearInt, monthInt, dayInt, timeDT, magnitudeDouble, latitudeDouble, longitudeDouble, depthDouble, regionInt, idInt, timestampInt);
                        return;

                    case ConsoleKey.N:
                        closeProgram();
                        return;
                }
            }
        }
    }
}
