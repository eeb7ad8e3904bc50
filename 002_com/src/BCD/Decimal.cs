/*
 * Holds one decimal value as raw bytes in value.
 */
namespace BCD
{
    using System;
    using com.sybase.iiop.net;

    public class Decimal
    {
        public byte[] value;

        public Decimal()
        {
        }
    }
}
