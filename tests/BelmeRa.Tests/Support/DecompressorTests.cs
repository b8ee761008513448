using System.Collections.Generic;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using Xunit;

namespace BelmeRa.Tests.Support
{
    public class DecompressorTests
    {
        private static ServiceResponse Respond(object vPayload)
        {
            return new ServiceResponse { Data = Decompressor.Serialize(vPayload).Data };
        }

        // The login answer is one ListContainer whose slots are read back by their types.
        [Fact]
        public void ListContainerComesBackWithTheTypesOfItsSlots()
        {
            var sent = new ListContainer();
            sent.AddCollection(new UserSC { LoginName = "ADMIN" }, new Dictionary<string, object> { { "FontFamily", "Calibri" } }, null);

            ListContainer received = Decompressor.DeSerialize(Respond(sent));

            Assert.Equal(3, received.Count);
            Assert.Equal("ADMIN", received.GetSourceOfType<UserSC>(0).LoginName);
            Assert.Equal("Calibri", received.GetSourceOfType<Dictionary<string, object>>(1)["FontFamily"]);
            Assert.Null(received[2]);
        }

        // A failed call leaves the result null; an empty answer carries no data.
        [Fact]
        public void MissingAnswerGivesTheDefault()
        {
            Assert.Null(Decompressor.DeSerialize<ListContainer>((ServiceResponse)null));
            Assert.Null(Decompressor.DeSerialize<ListContainer>(new ServiceResponse()));
        }

        // In process, the service side unpacks the request that Serialize packed.
        [Fact]
        public void ServiceSideUnpacksTheRequest()
        {
            ServiceRequest request = Decompressor.Serialize(new MenuSC { IsAuthorized = true });

            Assert.True(BLLCompressor.DeSerialize<MenuSC>(request).IsAuthorized);
        }

        [Fact]
        public void PayloadIsCompressed()
        {
            string text = new string('A', 10000);

            Assert.True(Decompressor.Serialize(text).Data.Length < 1000);
        }
    }
}
