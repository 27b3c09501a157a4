/*
 * A Random subclass whose integer, double and byte results all draw from RNGCryptoServiceProvider
 * instead of the base seeded generator.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Sollemex.UtilsBase
{
    //http://stackoverflow.com/questions/185767/can-you-make-the-.net-random-class-more-random

    public class IdRandomGenerator : Random
    {
        //http://stackoverflow.com/questions/185767/can-you-make-the-.net-random-class-more-random

        private readonly RNGCryptoServiceProvider _rng = new RNGCryptoServiceProvider();

        public override int Next()
        {
            var bytes = new byte[4];
            _rng.GetBytes(bytes);
            Array.Reverse(bytes);
            // Masking off the sign bit keeps the result between 0 and int.MaxValue.
            return BitConverter.ToInt32(bytes, 0) & 0x7fffffff;
        }

        public override int Next(int maxValue)
        {
            return Next(0, maxValue);
        }

        public override int Next(int minValue, int maxValue)
        {
            long diff = (long)maxValue - minValue;
            // An empty or inverted range returns minValue instead of throwing, so Next(0) returns
            // 0.
            if (diff <= 0) return minValue;
            // Draws at or above the largest multiple of diff are retried so that ui % diff stays
            // uniform; for example, diff 10 gives an upperBound of 4294967290.
            var upperBound = uint.MaxValue / diff * diff;

            uint ui;
            do
            {
                ui = GetRandomUInt();
            } while (ui >= upperBound);
            return (int)(minValue + (ui % diff));
        }

        public override double NextDouble()
        {
            uint i = GetRandomUInt();
            // Dividing by 2^32 keeps the result in [0, 1).
            return i / ((double)uint.MaxValue + 1.0);
        }

        private uint GetRandomUInt()
        {
            var bytes = new byte[4];
            _rng.GetBytes(bytes);
            Array.Reverse(bytes);
            return BitConverter.ToUInt32(bytes, 0);
        }

        public override void NextBytes(byte[] buffer)
        {
            _rng.GetBytes(buffer);
        }
    }
}
