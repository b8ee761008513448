using System;
using System.Reflection;
using System.ServiceModel;
using BelmeRa.InspectionReportsRef;
using BelmeRa.Model;
using Xunit;

namespace BelmeRa.Tests.MISReports
{
    public class ReportAlertLookupReplyTests
    {
        // The alert screens read the lookup from the client's completed event: the reply arrives
        // there as Result, a failure as Error, each with the state the call was made with.
        [Fact]
        public void TheReplyReachesTheCompletedHandlerWithItsState()
        {
            var client = new InspectionReportsSrvClient(new BasicHttpBinding(), new EndpointAddress("http://localhost/InspectionReportsSrv.svc"));
            GetReportAlertLookupCompletedEventArgs seen = null;
            client.GetReportAlertLookupCompleted += (s, e) => seen = e;
            MethodInfo raise = typeof(InspectionReportsSrvClient).GetMethod("RaiseGetReportAlertLookupCompleted", BindingFlags.Instance | BindingFlags.NonPublic);
            var reply = new ServiceResponse();
            var failure = new TimeoutException();

            raise.Invoke(client, new object[] { new object[] { reply }, null, false, "call 1" });
            Assert.Same(reply, seen.Result);
            Assert.Null(seen.Error);
            Assert.Equal("call 1", seen.UserState);

            raise.Invoke(client, new object[] { new object[] { null }, failure, false, "call 2" });
            Assert.Same(failure, seen.Error);
            Assert.Equal("call 2", seen.UserState);
        }
    }
}
