/*
 * Uses xUnit to check that the API model classes map to and from JSON under the default
 * System.Text.Json options, and that a ride's derived name and first and last cities come out as
 * expected. Several tests round-trip a string and compare it character for character, so property
 * order and the formatting of numbers and dates must match exactly.
 */
using System.Text.Json;
using SYTEVIO.ApiModels;
using Xunit;

namespace SYTEVIO.Tests
{
    public class ApiModelsTests
    {
        [Fact]
        public void LogIn()
        {
            var json = JsonSerializer.Serialize(new ApiAuthenticate { Username = "jan", Password = "secret" });
            // With default options, property names keep their declared casing and are written in
            // declaration order, so renaming or reordering properties breaks this assertion.
            Assert.Equal("{\"Username\":\"jan\",\"Password\":\"secret\"}", json);

            var result = JsonSerializer.Deserialize<ApiAuthenticationResult>("{\"Token\":\"abc\",\"Name\":\"Jan Smit\"}");
            Assert.Equal("abc", result.Token);
            Assert.Equal("Jan Smit", result.Name);
        }

        /// <summary>
        /// The second case expects a null middle name to leave no trailing space and null cities to
        /// give empty first and last cities, not null.
        /// </summary>
        [Theory]
        [InlineData("van", "Utrecht,Breda,Gent", "Dijk, Jan van", "Utrecht", "Gent")]
        [InlineData(null, null, "Dijk, Jan", "", "")]
        public void RideSummary(string middleName, string cities, string name, string firstCity, string lastCity)
        {
            var ride = new ApiRide { LastName = "Dijk", FirstName = "Jan", MiddleName = middleName, Cities = cities };
            Assert.Equal(name, ride.Name);
            Assert.Equal(firstCity, ride.FirstCity);
            Assert.Equal(lastCity, ride.LastCity);
        }

        [Fact]
        public void RideActions()
        {
            var actions = "[{\"Lines\":[{\"Amount\":2.5,\"TransportationUnit\":\"pallet\",\"Description\":\"load\"}]}," +
                "{\"Lines\":[{\"Amount\":1,\"TransportationUnit\":\"box\",\"Description\":\"drop\"}," +
                "{\"Amount\":3,\"TransportationUnit\":\"crate\",\"Description\":\"unload\"}]}]";
            var ride = JsonSerializer.Deserialize<ApiRide>("{\"Id\":7,\"Actions\":" + actions + "}");
            Assert.Equal("crate", ride.Actions[1].Lines[1].TransportationUnit);
            // Serializing back must reproduce the input exactly, with an Amount of 1 written as 1
            // and fields in Amount, TransportationUnit, Description order.
            Assert.Equal(actions, JsonSerializer.Serialize(ride.Actions));
        }

        [Theory]
        [InlineData(typeof(ApiLeave), "{\"StartTime\":\"2026-12-21T00:00:00\",\"EndTime\":\"2026-12-23T12:00:00\"," +
            "\"AllDay\":true,\"Reason\":\"Holiday\",\"Days\":2.5,\"Accepted\":true}")]
        [InlineData(typeof(ApiDriverLeaveHour), "{\"Year\":2026,\"MaxLeaveDays\":25,\"UsedDays\":7.5,\"Memo\":\"ok\",\"AvailableDays\":17.5}")]
        public void Leave(System.Type type, string json)
        {
            // Deserializing and reserializing by runtime type must return the same text, so field
            // order and the date and decimal formats must survive unchanged.
            Assert.Equal(json, JsonSerializer.Serialize(JsonSerializer.Deserialize(json, type), type));
        }
    }
}
