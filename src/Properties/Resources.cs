/*
 * Supplies the program's named images as properties. Every property calls Blank, which builds a
 * new 16 by 16 bitmap on each read. No two reads share an object, and each caller owns, and may
 * dispose, the bitmap it gets.
 */
using System.Drawing;

namespace ZalveRix.Properties
{
    /// <summary>
    /// The program's images. The art is missing, so each name gives a blank placeholder.
    /// </summary>
    public static class Resources
    {
        public static Bitmap _1leftarrow1 => Blank();

        public static Bitmap _1rightarrow1 => Blank();

        public static Bitmap _2leftarrow => Blank();

        public static Bitmap _2rightarrow => Blank();

        public static Bitmap book => Blank();

        public static Bitmap book16 => Blank();

        public static Bitmap delete16 => Blank();

        public static Bitmap Edit24 => Blank();

        public static Bitmap Edit32 => Blank();

        public static Bitmap Exit16 => Blank();

        public static Bitmap Exit24 => Blank();

        public static Bitmap Filter16 => Blank();

        public static Bitmap new16 => Blank();

        public static Bitmap Ok24 => Blank();

        public static Bitmap print16 => Blank();

        public static Bitmap refresh16 => Blank();

        public static Bitmap Save16 => Blank();

        public static Bitmap Search161 => Blank();

        public static Bitmap Search32 => Blank();

        public static Bitmap start16 => Blank();

        public static Bitmap stop16 => Blank();

        public static Bitmap to16 => Blank();

        public static Bitmap info => Blank();

        /// <summary>
        /// A new Bitmap of this size uses 32-bit ARGB with every pixel zero, so it is fully
        /// transparent. It is not cached.
        /// </summary>
        private static Bitmap Blank() => new Bitmap(16, 16);
    }
}
