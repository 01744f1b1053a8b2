namespace Brick
{
    public static class ConsoleExtensions
    {
        /// <summary>
        /// Returns the input unchanged, so the color argument has no effect.
        /// </summary>
        public static string Pastel(this string input, Color color)
        {
            return input;
        }

        /// <summary>
        /// The same for the colors of System.Drawing: the input comes back unchanged.
        /// </summary>
        public static string Pastel(this string input, System.Drawing.Color color)
        {
            return input;
        }
    }
}
