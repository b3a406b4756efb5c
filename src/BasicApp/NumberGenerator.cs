/*
 * Lazily yields an endless run of increasing integers from a per-instance counter, pausing 250 ms
 * before each even step, so numbers arrive in pairs.
 */
using System;
using System.Collections.Generic;

namespace AdvancedReactiveExtension
{
    public class NumberGenerator
    {
        private int sequencer;

        public NumberGenerator()
        {
            sequencer = 0;
        }

        public IEnumerable<Int32> GenerateNumbers()
        {
            for (int i = 0; ; i++)
            {
                if (i % 2 == 0) System.Threading.Thread.Sleep(250);
                // The counter lives on the instance, so a second enumeration continues from where
                // the first stopped.
                yield return sequencer++;
            }
        }

    }
}
