/*
 * Converts between floats and their four bytes in the machine's byte order with BitConverter, and
 * formats a float with a fixed number of decimals.
 */
using System;
using System.Text;

namespace PhCondDo.Common
{
    class FloatConvUtil
    {
        public static float arrayToFloat(byte[] array, int pos)
        {
            return BitConverter.ToSingle(array, pos);
        }

        public static byte[] floatToArray(float val)
        {
            return BitConverter.GetBytes(val);
        }

        public static string getFloatStrWithResolution(float val,int resolution)
        {
            // For example, 7.006 with a resolution of 2 gives "7.01".
            return val.ToString("f"+resolution);
        }
    }
}
