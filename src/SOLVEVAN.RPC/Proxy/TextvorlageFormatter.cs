using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

#nullable enable

namespace SOLVEVAN.RPC.Proxy;

public class TextvorlageFormatter : IMessagePackFormatter<Textvorlage>
{
    public void Serialize(ref MessagePackWriter writer, Textvorlage value, MessagePackSerializerOptions options)
    {
        throw new Exception($"serialize of {nameof(Textvorlage)} unsupported");
    }

    public Textvorlage? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
    {
        if (reader.TryReadNil())
        {
            return null;
        }

        options.Security.DepthStep(ref reader);

        if (reader.ReadArrayHeader() != 27) { throw new Exception(); }
        var Id = reader.ReadInt32();
        var ACLVersion = reader.ReadInt32();
        var ACLLastUser = reader.ReadInt32();
        var ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
        var Chefarzt = reader.ReadInt32();
        var IPVorlage = reader.ReadInt32();
        var IstADTExport = reader.ReadBoolean();
        var IstArchivierung = reader.ReadBoolean();
        var IstBrief = reader.ReadBoolean();
        var IstFax = reader.ReadBoolean();
        var IstHL7Export = reader.ReadBoolean();
        var IstJSONExport = reader.ReadBoolean();
        var IstMail = reader.ReadBoolean();
        var IstPostausgang = reader.ReadBoolean();
        var IstUnimedExport = reader.ReadBoolean();
        var IstValidierung = reader.ReadBoolean();
        var KompletteKopie = reader.ReadBoolean();
        var KopieVorlage = reader.ReadString();
        var Meaning = reader.ReadString();
        var MitEinsendeschein = reader.ReadBoolean();
        var Schema = reader.ReadString();
        var SRValue = reader.ReadString();
        var Titel = reader.ReadString();
        var Unsichtbar = reader.ReadBoolean();
        var Value = reader.ReadString();
        var Wordvorlage = reader.ReadString();
        var Zusatzkopien = reader.ReadInt32();

        reader.Depth--;

        return new Textvorlage(){
            Id=Id,
            ACLVersion=ACLVersion,
            ACLLastUser=ACLLastUser,
            ACLLastDate=ACLLastDate,
            Chefarzt=Chefarzt,
            IPVorlage=IPVorlage,
            IstADTExport=IstADTExport,
            IstArchivierung=IstArchivierung,
            IstBrief=IstBrief,
            IstFax=IstFax,
            IstHL7Export=IstHL7Export,
            IstJSONExport=IstJSONExport,
            IstMail=IstMail,
            IstPostausgang=IstPostausgang,
            IstUnimedExport=IstUnimedExport,
            IstValidierung=IstValidierung,
            KompletteKopie=KompletteKopie,
            KopieVorlage=KopieVorlage,
            Meaning=Meaning,
            MitEinsendeschein=MitEinsendeschein,
            Schema=Schema,
            SRValue=SRValue,
            Titel=Titel,
            Unsichtbar=Unsichtbar,
            Value=Value,
            Wordvorlage=Wordvorlage,
            Zusatzkopien=Zusatzkopien
        };
    }
}
