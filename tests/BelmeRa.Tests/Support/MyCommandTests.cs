using Xunit;

namespace BelmeRa.Tests.Support
{
    public class MyCommandTests
    {
        // The window's close, size and minimise buttons are bound to these commands: a command is
        // always enabled and runs its action once each time it is executed.
        [Fact]
        public void ACommandIsAlwaysEnabledAndRunsItsActionOnEachExecute()
        {
            int runs = 0;
            var command = new MyCommand(() => runs++);

            Assert.True(command.CanExecute(null));
            command.Execute(null);
            command.Execute("ignored");
            Assert.Equal(2, runs);
        }
    }
}
