/*
 * Defines the Probe record and a formatter that reads it from a 24-element MessagePack array by
 * position. Each value is stored in a local, and the instance is built only after the last
 * element. Half of the payload is integers, mixed with four dates, three booleans and five
 * nullable strings. Serialization throws.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

/// <summary>
/// Data-only record. Fall, Labor, Lagerort, ProcedureStep and the code fields are plain ints filled
/// straight from the wire.
/// </summary>
public class Probe {

    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    public DateTime ACLLastDate;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public string? BehaelterNr;
    public string? Bemerkung;
    public bool Cryo;
    public DateTime Datum;
    public int Fall;
    public bool IstBiobank;
    public bool KeinRest;
    public int Labor;
    public int Lagerort;
    public int MaterialCode;
    public string? Organ;
    public int PrimaerTopo;
    public string? ProbeNr;
    public int ProcedureStep;
    public string? RegisterNr;
    public int SeitenCode;
    public int Status;
    public int TopographieCode;
}

public class ProbeFormatter : IMessagePackFormatter<Probe> {

    public void Serialize(ref MessagePackWriter writer, Probe value, MessagePackSerializerOptions options) {
        // Always throws; this formatter decodes Probe values only.
        throw new Exception("serialize of Probe unsupported");
    }

    public Probe? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        if(reader.TryReadNil()) {
            return null;
        }

        options.Security.DepthStep(ref reader);

        // Any length other than 24 is rejected before reading.
        if(reader.ReadArrayHeader() != 24) {
            throw new Exception();
        }

        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        int ACLLastUser = reader.ReadInt32();
        DateTime ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        string? BehaelterNr = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Bemerkung = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        // Cryo, IstBiobank and KeinRest are read with ReadBoolean, which throws on anything that
        // is not a MessagePack boolean.
        bool Cryo = reader.ReadBoolean();
        DateTime Datum = DateTime.FromBinary(reader.ReadInt64());
        int Fall = reader.ReadInt32();
        bool IstBiobank = reader.ReadBoolean();
        bool KeinRest = reader.ReadBoolean();
        int Labor = reader.ReadInt32();
        int Lagerort = reader.ReadInt32();
        // Labor, Lagerort and MaterialCode are three integers in a row. ReadInt32 cannot tell them
        // apart, so reordering these reads would put the values on the wrong fields without any
        // error.
        int MaterialCode = reader.ReadInt32();
        string? Organ = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int PrimaerTopo = reader.ReadInt32();
        string? ProbeNr = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int ProcedureStep = reader.ReadInt32();
        string? RegisterNr = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int SeitenCode = reader.ReadInt32();
        int Status = reader.ReadInt32();
        int TopographieCode = reader.ReadInt32();

        // Balances the DepthStep made before the header.
        reader.Depth--;
        return new Probe() {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            BehaelterNr = BehaelterNr,
            Bemerkung = Bemerkung,
            Cryo = Cryo,
            Datum = Datum,
            Fall = Fall,
            IstBiobank = IstBiobank,
            KeinRest = KeinRest,
            Labor = Labor,
            Lagerort = Lagerort,
            MaterialCode = MaterialCode,
            Organ = Organ,
            PrimaerTopo = PrimaerTopo,
            ProbeNr = ProbeNr,
            ProcedureStep = ProcedureStep,
            RegisterNr = RegisterNr,
            SeitenCode = SeitenCode,
            Status = Status,
            TopographieCode = TopographieCode,
        };
    }
}
