/*
 * Parses a semicolon-separated host specification into preferred and alternate server lists, and
 * chooses a starting index for each from one seed number. It then shuffles each list with a random
 * generator seeded by that number. Callers record connections through countConnect; once five are
 * recorded, each call to getPreferredIndex or getAlternateIndex moves that list's index forward
 * round-robin. setAlternateFirst resets the count. The count, the indices and the flag are guarded
 * by locking the instance, while the lists themselves are handed out directly.
 */
using System;
using System.Collections;

namespace com.sybase.iiop.net
{
    public class HostList
    {
        // The socket connect count.
        private int _connectCount = 0;

        // The index to the next preferred server.
        private int _preferredIndex = 0;

        // The index to the next alternate server.
        private int _alternateIndex = 0;

        // Which list contains the preferred servers?
        private bool _alternateFirst = false;

        // How long, in milliseconds, the list may be cached.
        private long _cacheTimeout = 10 * 60 * 1000;

        // The preferred servers list.
        private ArrayList _preferredServers = EMPTY_LIST;

        // The alternate servers list.
        private ArrayList _alternateServers = EMPTY_LIST;

        /// <summary>
        /// Shared empty default used when a list is absent from the specification; it is never
        /// shuffled because shuffling runs only on non-empty lists.
        /// </summary>
        static ArrayList EMPTY_LIST = new ArrayList(0);

        public HostList(string hostList)
        {
            try
            {
                // Parse the hostlist
                int cycle = -1;
                // Entries are matched by prefix: unknown entries are skipped and a repeated key
                // overwrites the earlier value, e.g. "cycle=7;preferredServers=a,b,c".
                string[] initSpecs = hostList.Split(';');

                foreach (string spec in initSpecs)
                {
                    if (spec.StartsWith("cycle="))
                    {
                        string s = spec.Substring(6);
                        cycle = Convert.ToInt32(s);
                    }
                    else if (spec.StartsWith("cacheTimeout="))
                    {
                        string s = spec.Substring(13);
                        // Parsed as a 32-bit integer, so a value outside Int32 range fails and
                        // ends in the catch below.
                        _cacheTimeout = Convert.ToInt32(s);
                    }
                    else if (spec.StartsWith("preferredServers="))
                    {
                        string s = spec.Substring(17);
                        // Adapter wraps the split array, so the list has a fixed size; the
                        // in-place swaps in randomize still work on it.
                        _preferredServers = ArrayList.Adapter(s.Split(','));
                    }
                    else if (spec.StartsWith("alternateServers="))
                    {
                        string s = spec.Substring(17);
                        _alternateServers = ArrayList.Adapter(s.Split(','));
                    }
                }

                // Find a random place to jump into the server lists and
                // as short cut, also randomize the server lists.
                if (cycle < 0)
                {
                    cycle = FastRandom.getSharedInstance().nextInt(0, 999999999);
                }

                FastRandom rand = new FastRandom(cycle);

                if (_preferredServers.Count > 0)
                {
                    // Start index is cycle modulo list size, e.g. cycle 7 with three servers gives
                    // index 1; it is taken before the shuffle, so it points into the shuffled
                    // order.
                    _preferredIndex = cycle % _preferredServers.Count;
                    randomize(rand, _preferredServers);
                }

                if (_alternateServers.Count > 0)
                {
                    _alternateIndex = cycle % _alternateServers.Count;
                    randomize(rand, _alternateServers);
                }
            }
            catch (Exception e)
            {
                // Any parse failure or null input becomes a SystemException that keeps only the
                // original message, not the original exception.
                throw new SystemException(e.Message);
            }
        }

        public bool connectMany()
        {
            lock (this)
            {
                // Stays false until countConnect has been called five times since construction or
                // since the last setAlternateFirst.
                return _connectCount >= 5;
            }
        }

        public void countConnect()
        {
            lock (this)
            {
                _connectCount++;
            }
        }

        public long getCacheTimeout()
        {
            return _cacheTimeout;
        }

        public int getPreferredIndex()
        {
            lock (this)
            {
                int index = _preferredIndex;

                // Returns the current index and advances it only once enough connects are counted,
                // e.g. index 2 of 3 servers returns 2 and leaves 0 for next time; the lock nested
                // in connectMany is reentrant on the same thread.
                if (connectMany())
                {
                    int size = _preferredServers.Count;

                    if (size > 0)
                    {
                        _preferredIndex = (index + 1) % size;
                    }
                }

                return index;
            }
        }

        public int getAlternateIndex()
        {
            lock (this)
            {
                int index = _alternateIndex;

                if (connectMany())
                {
                    int size = _alternateServers.Count;

                    if (size > 0)
                    {
                        _alternateIndex = (index + 1) % size;
                    }
                }

                return index;
            }
        }

        public bool getAlternateFirst()
        {
            return _alternateFirst;
        }

        public ArrayList getPreferredServers()
        {
            return _preferredServers;
        }

        public ArrayList getAlternateServers()
        {
            return _alternateServers;
        }

        public void setAlternateFirst(bool first)
        {
            lock (this)
            {
                _alternateFirst = first;
                // Resetting the count stops index advancement until five more connections are
                // counted.
                _connectCount = 0;
            }
        }

        public override string ToString()
        {
            return "HostList:cacheTimeout=" + _cacheTimeout + ";preferredServers=" + _preferredServers + ";alternateServers=" + _alternateServers;
        }

        protected void randomize(FastRandom rand, ArrayList servers)
        {
            int size = servers.Count;

            // Performs 100 random pair swaps; a draw where both positions match is skipped and
            // leaves the list unchanged for that round.
            for (int ii = 1; ii <= 100; ii++)
            {
                int i = rand.nextInt(0, size - 1);
                int j = rand.nextInt(0, size - 1);

                if (i != j)
                {
                    string s = (string)servers[i];
                    string t = (string)servers[j];
                    servers[i] = t;
                    servers[j] = s;
                }
            }
        }
    }
}
