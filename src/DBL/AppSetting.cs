using System.Configuration;

namespace DBL
{
    /// <summary>The program's settings, read from App.config's appSettings.</summary>
    public class AppSetting
    {
        /// <summary>The width of the item codes that getNewItemCode counts.</summary>
        public static int AutoCodeLen { get; set; } = Int("AutoCodeLen", 5);

        /// <summary>Shows the car/driver option of the category sales report.</summary>
        public static bool CrsDrvOpt { get; set; } = Bool("CrsDrvOpt");

        /// <summary>The decimals report totals are rounded to.</summary>
        public static int TotalRounding { get; set; } = Int("TotalRounding", 2);

        /// <summary>'=' gives discounts as amounts, anything else as percentages.</summary>
        public static char DISCTYPE { get; set; } = (Get("DISCTYPE", "=") + "=")[0];

        /// <summary>The calendar the date boxes show.</summary>
        public static ZalveRix.CustomControl.EnumCalenderType CALENDER { get; set; } = Get("CALENDER", "AD") == "Hijri" ? ZalveRix.CustomControl.EnumCalenderType.Hijri : ZalveRix.CustomControl.EnumCalenderType.AD;

        /// <summary>Items are kept by expiry date.</summary>
        public static bool Expired { get; set; } = Bool("Expired");

        /// <summary>The format a document's time is stored in.</summary>
        public static string TimFT { get; set; } = Get("TimFT", "HH:mm");

        /// <summary>This branch's number.</summary>
        public static int BR_ID { get; set; } = Int("BR_ID", 1);

        /// <summary>The format an expiry date (an int yyyymmdd) is shown in.</summary>
        public static string ExpFrmt { get; set; } = Get("ExpFrmt", "####/##/##");

        internal static string Get(string key, string fallback) => ConfigurationManager.AppSettings[key] ?? fallback;

        internal static int Int(string key, int fallback) => int.TryParse(Get(key, ""), out int v) ? v : fallback;

        internal static bool Bool(string key) => bool.TryParse(Get(key, ""), out bool v) && v;
    }
}
