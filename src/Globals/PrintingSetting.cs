namespace GlobalSettings
{
    public class PrintingSetting
    {
        /// <summary>How a printed page shows a grid.</summary>
        public class cPageDisplay
        {
            public int LinesInPage { get; set; }
        }
    }
}
