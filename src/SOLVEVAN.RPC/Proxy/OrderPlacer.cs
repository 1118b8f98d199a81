/*
 * Defines the OrderPlacer record and a formatter that fills it from a MessagePack array of exactly
 * 40 elements. The formatter reads the elements by position, in the same order as the fields are
 * declared in the class. Inserting, removing or reordering a value therefore means changing both
 * the read sequence and the expected count. Integers, booleans, dates and nullable strings are
 * interleaved, and each is read with the reader call that matches its type. Only reading exists;
 * serializing throws.
 */
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;
using System.Resources;

namespace SOLVEVAN.RPC.Proxy;

/// <summary>
/// Plain data holder with public fields and no logic, filled by OrderPlacerFormatter.Deserialize.
/// Fields named like other types, such as OrderplacerGroup, are int values rather than instances of
/// those classes.
/// </summary>
public class OrderPlacer {

    public int Id;
    public int ACLVersion;
    public int ACLLastUser;
    /// <summary>
    /// Set through DateTime.FromBinary, so the sender's DateTime kind is kept; a transmitted 0
    /// becomes DateTime.MinValue.
    /// </summary>
    public DateTime ACLLastDate;
    public DateTime ACLFrom;
    public DateTime ACLUntil;
    public int Adresse;
    public string? Adresszeilen;
    public string? Anrede;
    public string? BSNR;
    public string? DaMeID;
    /// <summary>
    /// The five Default flags are elements 12 to 16 and DefaultVersandBriefkopien is element 17.
    /// The flags are read with ReadBoolean, which throws if the element at that position is not a
    /// MessagePack true or false, so an integer flag from the sender breaks the whole read.
    /// </summary>
    public bool DefaultFordertUnterschrift;
    public bool DefaultVersandAlsBrief;
    public bool DefaultVersandAlsEmail;
    public bool DefaultVersandAlsFax;
    public bool DefaultVersandAlsTelefonat;
    public int DefaultVersandBriefkopien;
    public string? EinsenderStation;
    public string? Fachbereich;
    public string? Gruss;
    public string? Guid;
    public string? Kassenarzt;
    public int Kostenstelle;
    public string? Krankenhaus;
    public string? Kuerzel;
    public string? LANR;
    public string? LocalID;
    public string? Mittelname;
    public string? Nachname;
    public string? OMLoginMode;
    public string? OMLoginName;
    public int OrderplacerGroup;
    public string? Prefix;
    public int Rechnungsadresse;
    public int Station;
    public string? Suffix;
    public int Tarif;
    public bool Unsichtbar;
    public string? VersandMandanten;
    public string? Vorname;
}

public class OrderPlacerFormatter : IMessagePackFormatter<OrderPlacer> {

    /// <summary>
    /// Always throws; this formatter handles OrderPlacer values in the receive direction only.
    /// </summary>
    public void Serialize(ref MessagePackWriter writer, OrderPlacer value, MessagePackSerializerOptions options) {
        throw new Exception("serialize of OrderPlacer unsupported");
    }

    public OrderPlacer? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options) {
        // A nil token yields a null OrderPlacer without entering a nesting level.
        if(reader.TryReadNil()) {
            return null;
        }

        // Counts this array as one nesting level against the maximum depth in the security
        // options; the decrement before the object is built undoes it.
        options.Security.DepthStep(ref reader);

        // Rejects any array whose length is not exactly 40 before reading a single element.
        if(reader.ReadArrayHeader() != 40) {
            throw new Exception();
        }

        // Elements are consumed strictly in sequence. ReadInt32 accepts any MessagePack integer
        // that fits in 32 bits and throws on a larger one.
        int Id = reader.ReadInt32();
        int ACLVersion = reader.ReadInt32();
        int ACLLastUser = reader.ReadInt32();
        DateTime ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLFrom = DateTime.FromBinary(reader.ReadInt64());
        DateTime ACLUntil = DateTime.FromBinary(reader.ReadInt64());
        int Adresse = reader.ReadInt32();
        // A nil here becomes null through the resolver's string formatter rather than throwing.
        string? Adresszeilen = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Anrede = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? BSNR = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? DaMeID = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        bool DefaultFordertUnterschrift = reader.ReadBoolean();
        bool DefaultVersandAlsBrief = reader.ReadBoolean();
        bool DefaultVersandAlsEmail = reader.ReadBoolean();
        bool DefaultVersandAlsFax = reader.ReadBoolean();
        bool DefaultVersandAlsTelefonat = reader.ReadBoolean();
        int DefaultVersandBriefkopien = reader.ReadInt32();
        string? EinsenderStation = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Fachbereich = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Gruss = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Guid = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Kassenarzt = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        // Kostenstelle is read as an integer here, so a sender that writes it as text fails the
        // read at this position.
        int Kostenstelle = reader.ReadInt32();
        string? Krankenhaus = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Kuerzel = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? LANR = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? LocalID = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Mittelname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Nachname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? OMLoginMode = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? OMLoginName = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int OrderplacerGroup = reader.ReadInt32();
        string? Prefix = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Rechnungsadresse = reader.ReadInt32();
        int Station = reader.ReadInt32();
        string? Suffix = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        int Tarif = reader.ReadInt32();
        bool Unsichtbar = reader.ReadBoolean();
        string? VersandMandanten = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        string? Vorname = options.Resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);

        // Restores the depth raised by DepthStep now that all 40 elements have been read.
        reader.Depth--;
        // The result is assembled only after every read has succeeded, so an exception partway
        // through never yields a partly filled OrderPlacer.
        return new OrderPlacer() {
            Id = Id,
            ACLVersion = ACLVersion,
            ACLLastUser = ACLLastUser,
            ACLLastDate = ACLLastDate,
            ACLFrom = ACLFrom,
            ACLUntil = ACLUntil,
            Adresse = Adresse,
            Adresszeilen = Adresszeilen,
            Anrede = Anrede,
            BSNR = BSNR,
            DaMeID = DaMeID,
            DefaultFordertUnterschrift = DefaultFordertUnterschrift,
            DefaultVersandAlsBrief = DefaultVersandAlsBrief,
            DefaultVersandAlsEmail = DefaultVersandAlsEmail,
            DefaultVersandAlsFax = DefaultVersandAlsFax,
            DefaultVersandAlsTelefonat = DefaultVersandAlsTelefonat,
            DefaultVersandBriefkopien = DefaultVersandBriefkopien,
            EinsenderStation = EinsenderStation,
            Fachbereich = Fachbereich,
            Gruss = Gruss,
            Guid = Guid,
            Kassenarzt = Kassenarzt,
            Kostenstelle = Kostenstelle,
            Krankenhaus = Krankenhaus,
            Kuerzel = Kuerzel,
            LANR = LANR,
            LocalID = LocalID,
            Mittelname = Mittelname,
            Nachname = Nachname,
            OMLoginMode = OMLoginMode,
            OMLoginName = OMLoginName,
            OrderplacerGroup = OrderplacerGroup,
            Prefix = Prefix,
            Rechnungsadresse = Rechnungsadresse,
            Station = Station,
            Suffix = Suffix,
            Tarif = Tarif,
            Unsichtbar = Unsichtbar,
            VersandMandanten = VersandMandanten,
            Vorname = Vorname,
        };
    }
}
