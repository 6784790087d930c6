/*
 * Reads a user record into IndonetworkUser with Newtonsoft.Json, writes it back, and checks that
 * nested values keep their keys, including mixed-case ones such as Pincode and addressLine2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin;
using Xunit;

namespace LeadScraper.Tests;

public class UserRecordTests
{
    [Fact]
    public void AUserRecordReadsAndWritesBackWithTheKeysAsDeclared()
    {
        const string record = @"{""data"":{""id"":7,""name"":""Toko Maju"",""images"":[{""external_id"":""a1"",""height"":480,""id"":3000000000,""url"":""https://img/a1.jpg""}],
            ""showroom_address"":{""Pincode"":""01234"",""addressLine1"":""Jl. Merdeka 1"",""addressLine2"":""Blok B"",""city"":""Jakarta""}}}";

        var user = JsonConvert.DeserializeObject<IndonetworkUser>(record);
        var written = JObject.Parse(JsonConvert.SerializeObject(user))["data"];

        // 3000000000 is above int.MaxValue, so the image id only round-trips if it is held as a
        // long.
        Assert.Equal(3000000000L, user.data.images[0].id);
        Assert.Equal(3000000000L, (long)written["images"][0]["id"]);
        Assert.Equal("01234", (string)written["showroom_address"]["Pincode"]);
        Assert.Equal("Blok B", (string)written["showroom_address"]["addressLine2"]);
        Assert.Equal("Toko Maju", (string)written["name"]);
    }
}
