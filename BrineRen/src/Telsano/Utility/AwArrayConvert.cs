/*
 * Static helper that resizes a string array; its private constructor blocks instances.
 */
namespace Telsano.Utility
{
    using System;

    public class AwArrayConvert
    {
        private AwArrayConvert()
        {
        }

        public static string[] ConvertArrayLength(string[] src, int newLength)
        {
            // The result is a new array: extra slots stay null and surplus elements are dropped.
            Array.Resize<string>(ref src, newLength);
            return src;
        }
    }
}
