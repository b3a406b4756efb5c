/*
 * Prints the generator's numbers from a background scheduler until a key is pressed.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace AdvancedReactiveExtension
{
    class Program
    {
        static void Main(string[] args)
        {
            NumberGenerator generator = new NumberGenerator();
            // Scheduler.Default enumerates the endless sequence off the main thread, so Main can
            // reach ReadKey instead of blocking forever.
            IObservable<int> observable = generator.GenerateNumbers().ToObservable(Scheduler.Default);

            Console.WriteLine("Press any key to exit.");
            observable.Subscribe(
                x => Console.WriteLine("Number generated is => {0}", x));

            // Returning from Main ends the process, halting the background enumeration.
            Console.ReadKey();
        }
    }
}
