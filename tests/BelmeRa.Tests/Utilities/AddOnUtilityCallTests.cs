using System.ServiceModel;
using System.Threading;
using BelmeRa.AddOnUtilityRef;
using Xunit;

namespace BelmeRa.Tests.Utilities
{
    public class AddOnUtilityCallTests
    {
        // An add-on utility call that cannot reach the service is not thrown to the screen: it comes
        // back through the call's completed event with the error and the caller's state.
        [Fact]
        public void AFailedCallReachesTheCompletedEventWithItsError()
        {
            var client = new AddOnUtilitySrvClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:1/AddOnUtilitySrv.svc"));
            GetChangeFeesDescriptionDetailsCompletedEventArgs seen = null;
            var done = new ManualResetEventSlim();
            client.GetChangeFeesDescriptionDetailsCompleted += (s, e) => { seen = e; done.Set(); };

            client.GetChangeFeesDescriptionDetailsAsync("fees screen");

            Assert.True(done.Wait(60000));
            Assert.NotNull(seen.Error);
            Assert.Equal("fees screen", seen.UserState);
        }
    }
}
