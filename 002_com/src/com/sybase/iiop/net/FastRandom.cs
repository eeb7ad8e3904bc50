/*
 * Generates pseudo-random ints with the Park–Miller minimal standard generator. Each instance
 * built by the default constructor takes its seed from a shared counter that is incremented under
 * a lock.
 */
using System;

namespace com.sybase.iiop.net
{
    public class FastRandom
    {
        private static int _seedFactory = new System.Random().Next();
        private static System.Object _seedFactoryLock = new System.Object();
        
        private static FastRandom _sharedInstance = new FastRandom();

        public static FastRandom getSharedInstance()
        {
            return _sharedInstance;
        }

        ///<summary>Default constructor</summary>
        public FastRandom()
        {
            int seed;
            
            lock (_seedFactoryLock) {
                seed = ++_seedFactory;
            }
            
            setSeed(seed);
        }
        
        ///<summary>Constructor with seed specification</summary>
        public FastRandom(int seed)
        {
            setSeed(seed);
        }
        
        private int _seed;
        ///<summary>set the seed</summary>
        public void setSeed(int seed)
        {
            // A zero seed would make every later value zero, so it is raised to 1; negative seeds
            // are made positive.
            _seed = Math.Max(1, Math.Abs(seed));
        }
        
        ///<summary>generator</summary>
        public int nextInt()
        {
            // Multiplying in double keeps the product exact where int would overflow; a seed of 1
            // yields 16807.
            return (_seed = (int) ( (16807.0 * _seed) % 2147483647));
        }
        
        public int nextInt(int min, int max)
        {
            // Stays within min..max inclusive while nextInt is non-negative; for 0..9 with seed 1,
            // 16807 % 10 gives 7.
            return min + (nextInt() % (1 + max - min));
        }
    }
}
