using MessagePack;
using MessagePack.Resolvers;
using Xunit;

namespace SOLVEVAN.RPC.Tests;

public class RecordTests
{
    [Fact]
    public void KeyedRecord_RoundTripsUnderItsStringKeys()
    {
        var request = new DiktatRequest(Id: 4, Diktattyp: 2, RecordDate_Von: new DateTime(2026, 1, 1), FallFallNr: "F-26-1");

        var bytes = MessagePackSerializer.Serialize(request);

        Assert.Equal(request, MessagePackSerializer.Deserialize<DiktatRequest>(bytes));
        Assert.Contains("\"FallFallNr\":\"F-26-1\"", MessagePackSerializer.ConvertToJson(bytes));
    }

    [Fact]
    public void PlainRecord_RoundTripsThroughContractlessResolver()
    {
        var request = new BefundungFallRequest("F-26-2", new DateTime(2026, 1, 1), new DateTime(2026, 2, 1), 3, true, new[] { 1, 2 });
        var options = ContractlessStandardResolver.Options;

        var back = MessagePackSerializer.Deserialize<BefundungFallRequest>(MessagePackSerializer.Serialize(request, options), options);

        Assert.Equal(request.Mandanten, back.Mandanten);
        Assert.Equal(request, back with { Mandanten = request.Mandanten });
    }

    [Fact]
    public void ISGConnection_RequestAndResponseRoundTrip()
    {
        var request = ISGConnectionRequest.FromGoogleSuche("Müller", "KIS", "1");
        var response = new ISGConnectionResponse("KIS", "1", "PID", "P{0}", "A{0}", "O{0}", true, false, "localhost", 2575);

        Assert.Equal(request, MessagePackSerializer.Deserialize<ISGConnectionRequest>(MessagePackSerializer.Serialize(request)));
        Assert.Equal(response, MessagePackSerializer.Deserialize<ISGConnectionResponse>(MessagePackSerializer.Serialize(response)));
    }
}
