/*
 * Tests that numbers pulled from the generator as an observable arrive in order, and that a second
 * enumeration continues where the first stopped.
 */
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Xunit;

namespace AdvancedReactiveExtension
{
    public class NumberGeneratorTests
    {
        [Fact]
        public void ObservableStreamsNumbersInOrderAndGeneratorKeepsCount()
        {
            NumberGenerator generator = new NumberGenerator();

            // Wait blocks until Take completes after three values.
            Assert.Equal(new[] { 0, 1, 2 },
                generator.GenerateNumbers().ToObservable(Scheduler.Default).Take(3).ToList().Wait());
            // Three values were already taken, so this call starts at 3.
            Assert.Equal(new[] { 3, 4 },
                generator.GenerateNumbers().ToObservable(Scheduler.Default).Take(2).ToList().Wait());
        }
    }
}
