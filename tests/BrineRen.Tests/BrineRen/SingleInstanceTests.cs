/*
 * Checks SingleInstance, keyed by a GUID. A second holder must see IsRunning while the first
 * holder is alive, and must stop seeing it once the first is disposed.
 */
using System;
using System.Threading;
using BrineRen.DatabaseService.Tools.SingleApp;
using Xunit;

namespace BrineRen.Tests.BrineRen
{
    public class SingleInstanceTests
    {
        // The mutex belongs to a thread, so each other holder runs on its own thread.
        private static bool IsRunningElsewhere(Guid guid)
        {
            bool running = false;
            Thread thread = new Thread(() =>
            {
                SingleInstance other = new SingleInstance(guid);
                // A holder that found the GUID free is disposed before the thread ends, so it does
                // not keep the GUID for later checks.
                running = other.IsRunning;
                if (!running)
                {
                    other.Dispose();
                }
            });
            thread.Start();
            thread.Join();
            return running;
        }

        [Fact]
        public void ASecondHolderOfTheSameGuidSeesIsRunningUntilTheFirstIsDisposed()
        {
            Guid guid = Guid.NewGuid();
            SingleInstance first = new SingleInstance(guid);

            Assert.False(first.IsRunning);
            Assert.True(IsRunningElsewhere(guid));

            first.Dispose();
            Assert.False(IsRunningElsewhere(guid));
        }
    }
}
