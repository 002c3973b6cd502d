using System;

namespace OblaVo
{
    /// <summary>
    /// Conversions between the hex, decimal and character columns of the grids.
    /// </summary>
    public static class Function
    {
        /// <summary>
        /// Hex text to its value; text that is not hex throws FormatException.
        /// </summary>
        public static int str_byte_2_int(string hex)
        {
            return Convert.ToInt32(hex, 16);
        }
        /// <summary>
        /// A byte as two hex digits, for example 0x0A gives "0A".
        /// </summary>
        public static string byte_2_String(byte value)
        {
            return value.ToString("X2");
        }
        /// <summary>
        /// The character with the byte's code.
        /// </summary>
        public static string byte_2_Char(byte value)
        {
            return Convert.ToChar(value).ToString();
        }
        /// <summary>
        /// The character of a byte given as hex text; a value above FFh throws OverflowException.
        /// </summary>
        public static string str_byte_2_Char(string hex)
        {
            return byte_2_Char(Convert.ToByte(hex, 16));
        }
        /// <summary>
        /// Four hex digits of a 16-bit register to its value.
        /// </summary>
        public static int byte_2_int(string hex)
        {
            return str_byte_2_int(hex);
        }
        /// <summary>
        /// A byte as eight binary digits, bit 7 first.
        /// </summary>
        public static string byte_2_binary(byte value)
        {
            return Convert.ToString(value, 2).PadLeft(8, '0');
        }
        /// <summary>
        /// The code of the text's first character as two hex digits.
        /// </summary>
        public static string Char_2_byte(string text)
        {
            return byte_2_String(Convert.ToByte(text[0]));
        }
        /// <summary>
        /// The code of the text's first character.
        /// </summary>
        public static int Char_2_int(string text)
        {
            return Convert.ToInt32(text[0]);
        }
    }
}
