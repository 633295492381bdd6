using System;
using System.Globalization;

namespace JTAGMaps.Source_Code
{
    /// <summary>
    /// This class contains the RGB values used in IMSG files.
    /// </summary>
    public class ImsgColor
    {
        private int red;
        private int green;
        private int blue;


        public ImsgColor(int r, int g, int b)
        {
            this.red = r;
            this.green = g;
            this.blue = b;
        }

        /// <summary>
        /// Red component of the color.
        /// </summary>
        public int Red
        {
            get { return red; }
            set { red = value; }
        }

        /// <summary>
        /// Green component of the color.
        /// </summary>
        public int Green
        {
            get { return green; }
            set { green = value; }
        }

        /// <summary>
        /// Blue component of the color.
        /// </summary>
        public int Blue
        {
            get { return blue; }
            set { blue = value; }
        }


        /// <summary>
        /// Converts the color into an Integer number.
        /// First component is red, second is green and third is blue.
        /// </summary>
        public int ToIntRGB()
        {
            // X2 pads each component to two digits, so values must lie in 0 to 255. For example,
            // red 255, green 128, blue 0 gives "FF8000", which is 16744448.
            string hex_string = String.Format("{0:X2}{1:X2}{2:X2}", red, green, blue);
            // Six hex digits top out at 0xFFFFFF, so the result always fits a positive int.
            return int.Parse(hex_string, NumberStyles.AllowHexSpecifier);
        }


        /// <summary>
        /// Converts the color into an Integer number.
        /// First component is blue, second is green and third is red.
        /// </summary>
        public int ToIntBGR()
        {
            // The same colour reversed gives "0080FF", which is 33023.
            string hex_string = String.Format("{0:X2}{1:X2}{2:X2}", blue, green, red);
            return int.Parse(hex_string, NumberStyles.AllowHexSpecifier);
        }

    }
}
