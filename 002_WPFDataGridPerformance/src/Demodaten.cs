/*
 * Builds random sample rows: CreateLines numbers rows from 1 to linesCount and fills them from one
 * shared Random, using GetText for String2, so the values differ on each run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WPFDataGridPerformance
{
    public static class Demodaten
    {
        private static Random Random = new Random();
        public static List<Demozeile> CreateLines(int linesCount)
        {
            var lines = new List<Demozeile>();
            for (int i = 1; i <= linesCount; i++)
            {
                // Preis lies from 0.00 to 1000.00, rounded to two decimals, and IsTrue is set for
                // about half the rows.
                var line = new Demozeile
                {
                    Nummer = i,
                    String1 = "String " + i.ToString("N0"),
                    String2 = "Immer gleich",
                    String3 = Random.NextDouble().ToString() + "-" + Random.NextDouble().ToString(),
                    Preis = Math.Round(((decimal)Random.NextDouble() * 1000m), 2),
                    IsTrue = Random.NextDouble() > 0.5
                };
                // This replaces the String2 value from the initializer before the row is added.
                line.String2 = GetText();
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// Appends each integer from 0 up to a random len of 0 to 49, so len 3 yields "0123" and
        /// the result is never empty.
        /// </summary>
        private static string GetText()
        {
            var len = Random.Next(0, 50);
            var sb = new StringBuilder(len * 4);
            for (int i = 0; i <= len; i++) { 
                sb.Append(i);
            }
            return sb.ToString();
        }
    }
}
