/*
 * Holds one sample row: six stored values plus read-only properties that return String1, String2
 * or String3 in turn. These give many string columns from three stored strings.
 */
namespace WPFDataGridPerformance
{
    public class Demozeile
    {
        public int Nummer { get; set; }
        public string String1 { get; set; }
        public string String2 { get; set; }
        public string String3 { get; set; }
        public decimal Preis { get; set; }
        public bool IsTrue { get; set; }

        /// <summary>
        /// Each getter reads the source property at call time, so it always shows that property's
        /// current value.
        /// </summary>
        public string String4 { get => String1; }
        public string String5 { get => String2; }
        public string String6 { get => String3; }
        public string String7 { get => String1; }
        public string String8 { get => String2; }
        public string String9 { get => String3; }

        /// <summary>
        /// These Copy properties continue the same String1, String2, String3 cycle up to
        /// String19Copy.
        /// </summary>
        public string String10Copy { get => String1; }
        public string String11Copy { get => String2; }
        public string String12Copy { get => String3; }
        public string String13Copy { get => String1; }
        public string String14Copy { get => String2; }
        public string String15Copy { get => String3; }
        public string String16Copy { get => String1; }
        public string String17Copy { get => String2; }
        public string String18Copy { get => String3; }
        public string String19Copy { get => String1; }

    }
}
