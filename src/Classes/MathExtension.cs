using System;

namespace math
{
    /// <summary>Sizing of header text for the print settings.</summary>
    public static class MathExtension
    {
        /// <summary>The width that a text takes, in characters; capitals count one and a half.</summary>
        public static double mobilenumbercapturecal(string text)
        {
            double width = 0;
            foreach (char c in (text ?? "").Trim())
                width += char.IsUpper(c) ? 1.5 : 1;
            return width;
        }

        /// <summary>The font size in points that fits a text of that width: smaller as it grows, 8 to 20.</summary>
        public static double capitaltextsizecal(double width)
        {
            return width <= 0 ? 20 : Math.Max(8, Math.Min(20, Math.Round(400 / width)));
        }
    }
}
