using System.Buffers;
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using SOLVEVAN.RPC;
using SOLVEVAN.RPC.Proxy;

// The server's side, only to have bytes: a Prioritaet entity as an array in its formatter's read order,
// and a BefundungFallResponse record.
var buffer = new ArrayBufferWriter<byte>();
var writer = new MessagePackWriter(buffer);
writer.WriteArrayHeader(6);
writer.Write(2);            // Id
writer.Write(1);            // ACLVersion
writer.Write("Eilig");      // Meaning
writer.Write(10);           // OrderValue
writer.Write("PRIO");       // Schema
writer.Write("E");          // Value
writer.Flush();
var prioritaetBytes = buffer.WrittenMemory;

var responseBytes = MessagePackSerializer.Serialize(
    new BefundungFallResponse(Fall: 42, FallNr: "F-26-42", Prioritaet: "Eilig", Status: "Befundung",
        PatientKurzname: "Muster, Max", FristDate: DateTime.Today.AddDays(3)),
    ContractlessStandardResolver.Options);

// The client's side: the formatters it needs over the contractless resolver.
var options = MessagePackSerializerOptions.Standard.WithResolver(CompositeResolver.Create(
    new IMessagePackFormatter[] { new PrioritaetFormatter() },
    new IFormatterResolver[] { ContractlessStandardResolver.Instance }));

var prioritaet = MessagePackSerializer.Deserialize<Prioritaet>(prioritaetBytes, options);
Console.WriteLine($"Prioritaet {prioritaet.Id}: {prioritaet.Value} = {prioritaet.Meaning} (Reihenfolge {prioritaet.OrderValue})");

var fall = MessagePackSerializer.Deserialize<BefundungFallResponse>(responseBytes, options);
Console.WriteLine($"Fall {fall.FallNr} ({fall.PatientKurzname}): {fall.Status}, {fall.Prioritaet}");
Console.WriteLine($"Frist in Tagen: {BefundungFall.FristDate_AnzahlInfo(fall.FristDate)}, nur ein Tag: {BefundungFall.FristDate_FristNurEinTag(fall.FristDate)}");
