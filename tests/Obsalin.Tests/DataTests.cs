/*
 * Checks that a seller-profile JSON reply binds into OlxUser through Json.NET, and that
 * AppSession.SetData adopts the caller's lists by reference and stamps LastUpdate.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    // The seller profile reply and the session state.
    public class DataTests
    {
        [Fact]
        public void SellerReply_BindsIntoOlxUser()
        {
            const string reply = @"{""data"": {""id"": 12, ""name"": ""Toko"", ""has_phone"": true,
                ""images"": [{""id"": 5000000000, ""url"": ""http://img/1""}],
                ""showroom_address"": {""pincode"": ""10110"", ""city"": ""Jakarta""}}}";
            var user = JsonConvert.DeserializeObject<OlxUser>(reply);
            Assert.Equal(12, user.data.id);
            Assert.Equal("Toko", user.data.name);
            Assert.True(user.data.has_phone);
            // 5000000000 is beyond int's range, so the image id must bind to a 64-bit number.
            Assert.Equal(5000000000, user.data.images[0].id);
            Assert.Equal("http://img/1", user.data.images[0].url);
            // The JSON key is pincode but the property is Pincode; Json.NET matches names
            // case-insensitively by default.
            Assert.Equal("10110", user.data.showroom_address.Pincode);
            Assert.Equal("Jakarta", user.data.showroom_address.city);
            // Fields absent from the reply keep their defaults: null strings and false flags.
            Assert.Null(user.data.phone);
            Assert.False(user.data.is_banned);
            Assert.Null(user.data.showroom_address.state);
        }

        [Fact]
        public void SetData_SharesTheCallersListsAndMovesLastUpdate()
        {
            var session = new AppSession("CODE", "CODE", new AppSettings());
            // Zeroing LastUpdate first lets the final assertion prove that SetData changed it.
            session.LastUpdate = default;
            var results = new List<Lead>();
            var logs = new List<Log>();
            session.SetData(results, logs);
            results.Add(new Lead());
            session.Logs.Add(new Log());
            Assert.Single(session.Results);
            Assert.Single(logs);
            Assert.NotEqual(default, session.LastUpdate);
        }
    }
}
