/*
 * Turns MessagePack arrays into plain records that hold only public fields, with a matching
 * formatter for most of the record types declared here. Each formatter only reads. Deserialize
 * maps a nil token to null, then raises the reader's depth through the options' security settings.
 * It requires an array whose length equals the record's field count, reads the elements by
 * position in field declaration order, lowers the depth again and builds the object. Serialize
 * throws in every formatter, so these records can be read through them but never written. Dates
 * travel as 64-bit integers decoded with DateTime.FromBinary, and the one decimal field goes
 * through the library's native decimal formatter.
 */
using System;
using MessagePack;
using MessagePack.Formatters;

namespace SOLVEVAN.RPC.Proxy
{
    /// <summary>
    /// Record filled by LagerobjektFormatter. Its field order matches the element order the
    /// formatter expects, so adding, removing or reordering a field means changing the formatter's
    /// length check and read sequence in the same edit.
    /// </summary>
    public class Lagerobjekt
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        /// <summary>
        /// Every DateTime field in these records comes from DateTime.FromBinary. The Kind (Utc,
        /// Local or Unspecified) is restored from the encoded value, and a Local value is shifted
        /// into this machine's current time zone.
        /// </summary>
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        /// <summary>
        /// String fields can end up null, because MessagePackReader.ReadString returns null when
        /// the element is a nil token.
        /// </summary>
        public string Bemerkung;
        public string ExterneNr;
        public bool IstBiobank;
        /// <summary>
        /// Read as a plain Int32 element, not as a nested Lagerort array, so LagerortFormatter is
        /// never involved when a Lagerobjekt is decoded.
        /// </summary>
        public int Lagerort;
    }

    /// <summary>
    /// Decodes a Lagerobjekt from a 10-element array. It is stateless, so one instance can serve
    /// any number of reads.
    /// </summary>
    public class LagerobjektFormatter : IMessagePackFormatter<Lagerobjekt>
    {
        public void Serialize(ref MessagePackWriter writer, Lagerobjekt? value, MessagePackSerializerOptions options)
        {
            // Throws for every input, null included, so serializing a Lagerobjekt through this
            // formatter always fails.
            throw new Exception("serialize of Lagerobjekt unsupported");
        }

        public Lagerobjekt? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // A nil token yields null and consumes only that token. This happens before DepthStep,
            // so a null never counts toward the nesting depth.
            if (reader.TryReadNil()) return null;

            // Increments reader.Depth and throws when the configured maximum object graph depth is
            // exceeded. It must stay paired with the Depth decrement after the reads.
            options.Security.DepthStep(ref reader);

            // The length must be exactly 10. An array of 9 or 11 elements is rejected with a plain
            // Exception before any element is read, so extra trailing elements are not tolerated.
            if (reader.ReadArrayHeader() != 10) throw new Exception();

            // Elements are taken strictly by position: index 0 is Id, 1 ACLVersion, 2 ACLLastUser,
            // 3 ACLLastDate and so on. ReadInt32 throws if the stored integer does not fit in 32
            // bits or the element is not an integer.
            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            // ReadInt64 gets the raw encoded value and FromBinary decodes it. FromBinary throws
            // ArgumentException when the ticks fall outside the DateTime range.
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_Bemerkung = reader.ReadString();
            var v_ExterneNr = reader.ReadString();
            // ReadBoolean accepts only a true or false token. A nil or an integer in this slot
            // throws.
            var v_IstBiobank = reader.ReadBoolean();
            var v_Lagerort = reader.ReadInt32();

            // Undoes the DepthStep above, so the next value read at this nesting level starts from
            // the depth it had before this record.
            reader.Depth--;

            // The object is created only after all ten elements have been read. A failure midway
            // leaves no partly filled Lagerobjekt behind.
            return new Lagerobjekt()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                Bemerkung = v_Bemerkung,
                ExterneNr = v_ExterneNr,
                IstBiobank = v_IstBiobank,
                Lagerort = v_Lagerort,
            };
        }
    }

    /// <summary>
    /// Record filled by LagerortFormatter from a 10-element array, in field declaration order.
    /// </summary>
    public class Lagerort
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public string Bezeichnung;
        public DateTime ErstellungsDatum;
        public int ErstellungsUser;
        public string InterneNummer;
        public int Lagertyp;
        /// <summary>
        /// Read as a plain Int32, so decoding a Lagerort never recurses into another Lagerort
        /// array.
        /// </summary>
        public int ParentLagerort;
    }

    /// <summary>
    /// Decodes a Lagerort. It has the same element count as Lagerobjekt but a different layout, so
    /// which formatter handles which array is decided by the element types, not by the length
    /// check.
    /// </summary>
    public class LagerortFormatter : IMessagePackFormatter<Lagerort>
    {
        public void Serialize(ref MessagePackWriter writer, Lagerort? value, MessagePackSerializerOptions options)
        {
            // Always throws; Lagerort can only be read through this formatter.
            throw new Exception("serialize of Lagerort unsupported");
        }

        public Lagerort? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // The length check is the only shape test. Type mismatches surface later as exceptions
            // from the individual reads.
            if (reader.ReadArrayHeader() != 10) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            // At index 4 this layout expects a string. A Lagerobjekt array has a DateTime integer
            // there (ACLFrom), so passing one to this formatter fails at this read even though its
            // length check passes.
            var v_Bezeichnung = reader.ReadString();
            var v_ErstellungsDatum = DateTime.FromBinary(reader.ReadInt64());
            var v_ErstellungsUser = reader.ReadInt32();
            var v_InterneNummer = reader.ReadString();
            var v_Lagertyp = reader.ReadInt32();
            var v_ParentLagerort = reader.ReadInt32();

            // Pairs with DepthStep above.
            reader.Depth--;

            // Built only after all reads succeed.
            return new Lagerort()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                Bezeichnung = v_Bezeichnung,
                ErstellungsDatum = v_ErstellungsDatum,
                ErstellungsUser = v_ErstellungsUser,
                InterneNummer = v_InterneNummer,
                Lagertyp = v_Lagertyp,
                ParentLagerort = v_ParentLagerort,
            };
        }
    }

    /// <summary>
    /// Record of 8 fields: the four-field ACL header followed by four strings.
    /// </summary>
    public class Lagertyp
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public string Indication;
        public string Meaning;
        public string Schema;
        public string Value;
    }

    /// <summary>
    /// Decodes a Lagertyp from an 8-element array.
    /// </summary>
    public class LagertypFormatter : IMessagePackFormatter<Lagertyp>
    {
        public void Serialize(ref MessagePackWriter writer, Lagertyp? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of Lagertyp unsupported");
        }

        public Lagertyp? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 8 elements are required.
            if (reader.ReadArrayHeader() != 8) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            // Indices 4 to 7 are four consecutive strings. Any of them can be nil and then becomes
            // null.
            var v_Indication = reader.ReadString();
            var v_Meaning = reader.ReadString();
            var v_Schema = reader.ReadString();
            var v_Value = reader.ReadString();

            reader.Depth--;

            return new Lagertyp()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                Indication = v_Indication,
                Meaning = v_Meaning,
                Schema = v_Schema,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// Record of 20 fields: the six-field ACL header, then fourteen more in declaration order.
    /// </summary>
    public class Leistung
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string Begruendung;
        public string EBMSubcode;
        public DateTime ErbringungsDatum;
        public int Fall;
        public string GUID;
        /// <summary>
        /// The only decimal field among these records. It is decoded through NativeDecimalFormatter
        /// rather than the plain reader calls used for the other fields.
        /// </summary>
        public decimal Hebesatz;
        public int Kostenstelle;
        public int Leistungsziffer;
        public int Multiplikator;
        public string OMIM_G;
        public string OMIM_P;
        public int ProcedureStep;
        public DateTime QuittierungDate;
        public int QuittierungUser;
    }

    /// <summary>
    /// Decodes a Leistung from a 20-element array.
    /// </summary>
    public class LeistungFormatter : IMessagePackFormatter<Leistung>
    {
        public void Serialize(ref MessagePackWriter writer, Leistung? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of Leistung unsupported");
        }

        public Leistung? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 20 elements are required.
            if (reader.ReadArrayHeader() != 20) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_Begruendung = reader.ReadString();
            var v_EBMSubcode = reader.ReadString();
            var v_ErbringungsDatum = DateTime.FromBinary(reader.ReadInt64());
            var v_Fall = reader.ReadInt32();
            var v_GUID = reader.ReadString();
            // Index 11 (Id 0, ACLVersion 1, ACLLastUser 2, ACLLastDate 3, ACLFrom 4, ACLUntil 5,
            // Begruendung 6, EBMSubcode 7, ErbringungsDatum 8, Fall 9, GUID 10) must hold a
            // decimal in the encoding NativeDecimalFormatter reads. The sender has to write this
            // element with the same formatter.
            var v_Hebesatz = NativeDecimalFormatter.Instance.Deserialize(ref reader, options);
            var v_Kostenstelle = reader.ReadInt32();
            var v_Leistungsziffer = reader.ReadInt32();
            var v_Multiplikator = reader.ReadInt32();
            var v_OMIM_G = reader.ReadString();
            var v_OMIM_P = reader.ReadString();
            var v_ProcedureStep = reader.ReadInt32();
            // QuittierungDate at index 18 is the fifth DateTime in this array and is decoded the
            // same way as the ACL dates.
            var v_QuittierungDate = DateTime.FromBinary(reader.ReadInt64());
            var v_QuittierungUser = reader.ReadInt32();

            // Pairs with DepthStep above.
            reader.Depth--;

            // Built only after all twenty reads succeed.
            return new Leistung()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                Begruendung = v_Begruendung,
                EBMSubcode = v_EBMSubcode,
                ErbringungsDatum = v_ErbringungsDatum,
                Fall = v_Fall,
                GUID = v_GUID,
                Hebesatz = v_Hebesatz,
                Kostenstelle = v_Kostenstelle,
                Leistungsziffer = v_Leistungsziffer,
                Multiplikator = v_Multiplikator,
                OMIM_G = v_OMIM_G,
                OMIM_P = v_OMIM_P,
                ProcedureStep = v_ProcedureStep,
                QuittierungDate = v_QuittierungDate,
                QuittierungUser = v_QuittierungUser,
            };
        }
    }

    /// <summary>
    /// Record of 9 fields with a short header: only Id and ACLVersion precede the other fields,
    /// with no ACLLastUser or dates.
    /// </summary>
    public class Leistungsziffer
    {
        public int Id;
        public int ACLVersion;
        public string Meaning;
        public int Points;
        public bool Relevant;
        public string Schema;
        public string Subcode;
        public bool Unsichtbar;
        public string Value;
    }

    /// <summary>
    /// Decodes a Leistungsziffer from a 9-element array.
    /// </summary>
    public class LeistungszifferFormatter : IMessagePackFormatter<Leistungsziffer>
    {
        public void Serialize(ref MessagePackWriter writer, Leistungsziffer? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of Leistungsziffer unsupported");
        }

        public Leistungsziffer? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 9 elements are required. Because the header is short, index 2 is already the
            // Meaning string.
            if (reader.ReadArrayHeader() != 9) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_Meaning = reader.ReadString();
            var v_Points = reader.ReadInt32();
            // Relevant at index 4 and Unsichtbar at index 7 must both be true or false tokens.
            var v_Relevant = reader.ReadBoolean();
            var v_Schema = reader.ReadString();
            var v_Subcode = reader.ReadString();
            var v_Unsichtbar = reader.ReadBoolean();
            var v_Value = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new Leistungsziffer()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                Meaning = v_Meaning,
                Points = v_Points,
                Relevant = v_Relevant,
                Schema = v_Schema,
                Subcode = v_Subcode,
                Unsichtbar = v_Unsichtbar,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// The largest record read here, with 22 fields: the six-field ACL header followed by sixteen
    /// more.
    /// </summary>
    public class Mandant
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string BSNR;
        public string Data;
        public bool EinsendescheinNachfragen;
        public int Fristtage;
        public int Gruppe;
        public int Kostenstelle;
        public int LastAutoFallNr;
        public int LastAutoFallNrJahr;
        public bool LastAutoFallNrRefill;
        public string LECode;
        public string Meaning;
        public string NK;
        public string NKAlias;
        public int ProbenObergrenze;
        public string Schema;
        public string Value;
    }

    /// <summary>
    /// Decodes a Mandant from a 22-element array.
    /// </summary>
    public class MandantFormatter : IMessagePackFormatter<Mandant>
    {
        public void Serialize(ref MessagePackWriter writer, Mandant? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of Mandant unsupported");
        }

        public Mandant? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 22 elements are required.
            if (reader.ReadArrayHeader() != 22) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_BSNR = reader.ReadString();
            var v_Data = reader.ReadString();
            var v_EinsendescheinNachfragen = reader.ReadBoolean();
            var v_Fristtage = reader.ReadInt32();
            var v_Gruppe = reader.ReadInt32();
            var v_Kostenstelle = reader.ReadInt32();
            // LastAutoFallNr at index 12, LastAutoFallNrJahr at 13 and LastAutoFallNrRefill at 14
            // are read as two Int32 values and a Boolean, in that order.
            var v_LastAutoFallNr = reader.ReadInt32();
            var v_LastAutoFallNrJahr = reader.ReadInt32();
            var v_LastAutoFallNrRefill = reader.ReadBoolean();
            // LECode at index 15 is declared and read after LastAutoFallNrRefill. The wire
            // position follows that order, so moving either field changes the layout.
            var v_LECode = reader.ReadString();
            var v_Meaning = reader.ReadString();
            var v_NK = reader.ReadString();
            var v_NKAlias = reader.ReadString();
            var v_ProbenObergrenze = reader.ReadInt32();
            var v_Schema = reader.ReadString();
            var v_Value = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new Mandant()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                BSNR = v_BSNR,
                Data = v_Data,
                EinsendescheinNachfragen = v_EinsendescheinNachfragen,
                Fristtage = v_Fristtage,
                Gruppe = v_Gruppe,
                Kostenstelle = v_Kostenstelle,
                LastAutoFallNr = v_LastAutoFallNr,
                LastAutoFallNrJahr = v_LastAutoFallNrJahr,
                LastAutoFallNrRefill = v_LastAutoFallNrRefill,
                LECode = v_LECode,
                Meaning = v_Meaning,
                NK = v_NK,
                NKAlias = v_NKAlias,
                ProbenObergrenze = v_ProbenObergrenze,
                Schema = v_Schema,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// Record of 9 fields: the six-field ACL header, then ACLUser, LANR and Mandant.
    /// </summary>
    public class MandantACLUser
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public int ACLUser;
        public string LANR;
        /// <summary>
        /// Read as a plain Int32, not as a nested Mandant array, so MandantFormatter is not
        /// involved.
        /// </summary>
        public int Mandant;
    }

    /// <summary>
    /// Decodes a MandantACLUser from a 9-element array.
    /// </summary>
    public class MandantACLUserFormatter : IMessagePackFormatter<MandantACLUser>
    {
        public void Serialize(ref MessagePackWriter writer, MandantACLUser? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of MandantACLUser unsupported");
        }

        public MandantACLUser? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 9 elements are required. Leistungsziffer also has 9, but its index 2 is a
            // string while here it is an Int32, so a mismatched array fails at that read.
            if (reader.ReadArrayHeader() != 9) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUser = reader.ReadInt32();
            var v_LANR = reader.ReadString();
            var v_Mandant = reader.ReadInt32();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new MandantACLUser()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                ACLUser = v_ACLUser,
                LANR = v_LANR,
                Mandant = v_Mandant,
            };
        }
    }

    /// <summary>
    /// Record of 7 fields: the four-field ACL header and three Int32 values.
    /// </summary>
    public class MandantAssignment
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public int ACLUser;
        public int ACLUserRole;
        public int Mandant;
    }

    /// <summary>
    /// Decodes a MandantAssignment from a 7-element array.
    /// </summary>
    public class MandantAssignmentFormatter : IMessagePackFormatter<MandantAssignment>
    {
        public void Serialize(ref MessagePackWriter writer, MandantAssignment? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of MandantAssignment unsupported");
        }

        public MandantAssignment? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 7 elements are required. A MaterialCode array also has 7, but its index 4 is
            // the Meaning string, so ReadInt32 at index 4 here throws on it.
            if (reader.ReadArrayHeader() != 7) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUser = reader.ReadInt32();
            var v_ACLUserRole = reader.ReadInt32();
            var v_Mandant = reader.ReadInt32();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new MandantAssignment()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLUser = v_ACLUser,
                ACLUserRole = v_ACLUserRole,
                Mandant = v_Mandant,
            };
        }
    }

    /// <summary>
    /// Record of 9 fields: the six-field ACL header and three strings, Meaning, Schema and Value.
    /// </summary>
    public class MandantenGruppe
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string Meaning;
        public string Schema;
        public string Value;
    }

    /// <summary>
    /// Decodes a MandantenGruppe from a 9-element array.
    /// </summary>
    public class MandantenGruppeFormatter : IMessagePackFormatter<MandantenGruppe>
    {
        public void Serialize(ref MessagePackWriter writer, MandantenGruppe? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of MandantenGruppe unsupported");
        }

        public MandantenGruppe? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 9 elements are required. ObjectDescriptor reads the identical sequence of
            // types, so arrays for the two are interchangeable as far as these reads can tell.
            if (reader.ReadArrayHeader() != 9) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_Meaning = reader.ReadString();
            var v_Schema = reader.ReadString();
            var v_Value = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new MandantenGruppe()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                Meaning = v_Meaning,
                Schema = v_Schema,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// Record of 17 fields: the six-field ACL header followed by eleven more.
    /// </summary>
    public class Material
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public int Anzahl;
        public string Bemerkung;
        public DateTime EinsendungDatum;
        public DateTime EndeDatum;
        public string ExterneID;
        public int Fall;
        public string GUID;
        public int Materialendstatus;
        public int Materialtyp;
        public int OrderPlacer;
        public string Zustand;
    }

    /// <summary>
    /// Decodes a Material from a 17-element array.
    /// </summary>
    public class MaterialFormatter : IMessagePackFormatter<Material>
    {
        public void Serialize(ref MessagePackWriter writer, Material? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of Material unsupported");
        }

        public Material? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 17 elements are required. Nachforderung also has 17, but its index 7 is a
            // DateTime integer while here it is the Bemerkung string.
            if (reader.ReadArrayHeader() != 17) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_Anzahl = reader.ReadInt32();
            var v_Bemerkung = reader.ReadString();
            // EinsendungDatum and EndeDatum at indices 8 and 9 are two adjacent DateTime integers.
            // Swapping them on either side would go undetected, because both decode with
            // FromBinary.
            var v_EinsendungDatum = DateTime.FromBinary(reader.ReadInt64());
            var v_EndeDatum = DateTime.FromBinary(reader.ReadInt64());
            var v_ExterneID = reader.ReadString();
            var v_Fall = reader.ReadInt32();
            var v_GUID = reader.ReadString();
            // Materialendstatus and Materialtyp are read as Int32 values, not as nested arrays, so
            // their formatters are not called from here.
            var v_Materialendstatus = reader.ReadInt32();
            var v_Materialtyp = reader.ReadInt32();
            var v_OrderPlacer = reader.ReadInt32();
            var v_Zustand = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new Material()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                Anzahl = v_Anzahl,
                Bemerkung = v_Bemerkung,
                EinsendungDatum = v_EinsendungDatum,
                EndeDatum = v_EndeDatum,
                ExterneID = v_ExterneID,
                Fall = v_Fall,
                GUID = v_GUID,
                Materialendstatus = v_Materialendstatus,
                Materialtyp = v_Materialtyp,
                OrderPlacer = v_OrderPlacer,
                Zustand = v_Zustand,
            };
        }
    }

    /// <summary>
    /// Record of 7 fields: the four-field ACL header and three strings.
    /// </summary>
    public class MaterialCode
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public string Meaning;
        public string Schema;
        public string Value;
    }

    /// <summary>
    /// Decodes a MaterialCode from a 7-element array.
    /// </summary>
    public class MaterialCodeFormatter : IMessagePackFormatter<MaterialCode>
    {
        public void Serialize(ref MessagePackWriter writer, MaterialCode? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of MaterialCode unsupported");
        }

        public MaterialCode? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 7 elements are required.
            if (reader.ReadArrayHeader() != 7) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_Meaning = reader.ReadString();
            var v_Schema = reader.ReadString();
            var v_Value = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new MaterialCode()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                Meaning = v_Meaning,
                Schema = v_Schema,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// Smallest layout here, with 5 fields: Id, ACLVersion and three strings.
    /// </summary>
    public class Materialendstatus
    {
        public int Id;
        public int ACLVersion;
        public string Meaning;
        public string Schema;
        public string Value;
    }

    /// <summary>
    /// Decodes a Materialendstatus from a 5-element array.
    /// </summary>
    public class MaterialendstatusFormatter : IMessagePackFormatter<Materialendstatus>
    {
        public void Serialize(ref MessagePackWriter writer, Materialendstatus? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of Materialendstatus unsupported");
        }

        public Materialendstatus? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 5 elements are required. Materialtyp has the same five element types in the
            // same order, so either formatter accepts the other's array.
            if (reader.ReadArrayHeader() != 5) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_Meaning = reader.ReadString();
            var v_Schema = reader.ReadString();
            var v_Value = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new Materialendstatus()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                Meaning = v_Meaning,
                Schema = v_Schema,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// Same 5-field layout as Materialendstatus.
    /// </summary>
    public class Materialtyp
    {
        public int Id;
        public int ACLVersion;
        public string Meaning;
        public string Schema;
        public string Value;
    }

    /// <summary>
    /// Decodes a Materialtyp from a 5-element array.
    /// </summary>
    public class MaterialtypFormatter : IMessagePackFormatter<Materialtyp>
    {
        public void Serialize(ref MessagePackWriter writer, Materialtyp? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of Materialtyp unsupported");
        }

        public Materialtyp? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 5 elements are required.
            if (reader.ReadArrayHeader() != 5) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_Meaning = reader.ReadString();
            var v_Schema = reader.ReadString();
            var v_Value = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new Materialtyp()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                Meaning = v_Meaning,
                Schema = v_Schema,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// Record of 13 fields: the six-field ACL header followed by seven more.
    /// </summary>
    public class MedicalCode
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string Bemerkung;
        public string Code;
        public int Identifier;
        public string Meaning;
        public bool Obsolet;
        /// <summary>
        /// Unlike the Schema fields of the other records, this one is an int, and the formatter
        /// reads it with ReadInt32.
        /// </summary>
        public int Schema;
        public string Value;
    }

    /// <summary>
    /// Decodes a MedicalCode from a 13-element array.
    /// </summary>
    public class MedicalCodeFormatter : IMessagePackFormatter<MedicalCode>
    {
        public void Serialize(ref MessagePackWriter writer, MedicalCode? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of MedicalCode unsupported");
        }

        public MedicalCode? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 13 elements are required.
            if (reader.ReadArrayHeader() != 13) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_Bemerkung = reader.ReadString();
            var v_Code = reader.ReadString();
            var v_Identifier = reader.ReadInt32();
            var v_Meaning = reader.ReadString();
            // Obsolet at index 10 must be a true or false token.
            var v_Obsolet = reader.ReadBoolean();
            // Schema at index 11 is an integer here, so a string in this slot throws.
            var v_Schema = reader.ReadInt32();
            var v_Value = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new MedicalCode()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                Bemerkung = v_Bemerkung,
                Code = v_Code,
                Identifier = v_Identifier,
                Meaning = v_Meaning,
                Obsolet = v_Obsolet,
                Schema = v_Schema,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// Record of 17 fields: the six-field ACL header followed by eleven more, ending with a
    /// DateTime.
    /// </summary>
    public class Nachforderung
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public int Arzt;
        public DateTime AusgabeDatum;
        public string Auswahl;
        public string Bemerkung;
        public int Fall;
        public string Fehlertext;
        public int Labor;
        public string Leerschnitte;
        public string Praeparate;
        public int Status;
        public DateTime TimeStamp;
    }

    /// <summary>
    /// Decodes a Nachforderung from a 17-element array.
    /// </summary>
    public class NachforderungFormatter : IMessagePackFormatter<Nachforderung>
    {
        public void Serialize(ref MessagePackWriter writer, Nachforderung? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of Nachforderung unsupported");
        }

        public Nachforderung? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 17 elements are required.
            if (reader.ReadArrayHeader() != 17) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_Arzt = reader.ReadInt32();
            // AusgabeDatum at index 7 sits between the Arzt integer and the Auswahl string and is
            // decoded with FromBinary.
            var v_AusgabeDatum = DateTime.FromBinary(reader.ReadInt64());
            var v_Auswahl = reader.ReadString();
            var v_Bemerkung = reader.ReadString();
            var v_Fall = reader.ReadInt32();
            var v_Fehlertext = reader.ReadString();
            var v_Labor = reader.ReadInt32();
            var v_Leerschnitte = reader.ReadString();
            var v_Praeparate = reader.ReadString();
            var v_Status = reader.ReadInt32();
            // TimeStamp is the last element, index 16, and it too is decoded with FromBinary.
            var v_TimeStamp = DateTime.FromBinary(reader.ReadInt64());

            // Pairs with DepthStep above.
            reader.Depth--;

            return new Nachforderung()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                Arzt = v_Arzt,
                AusgabeDatum = v_AusgabeDatum,
                Auswahl = v_Auswahl,
                Bemerkung = v_Bemerkung,
                Fall = v_Fall,
                Fehlertext = v_Fehlertext,
                Labor = v_Labor,
                Leerschnitte = v_Leerschnitte,
                Praeparate = v_Praeparate,
                Status = v_Status,
                TimeStamp = v_TimeStamp,
            };
        }
    }

    /// <summary>
    /// Record with the same 9-field layout as MandantenGruppe.
    /// </summary>
    public class ObjectDescriptor
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string Meaning;
        public string Schema;
        public string Value;
    }

    /// <summary>
    /// Decodes an ObjectDescriptor from a 9-element array.
    /// </summary>
    public class ObjectDescriptorFormatter : IMessagePackFormatter<ObjectDescriptor>
    {
        public void Serialize(ref MessagePackWriter writer, ObjectDescriptor? value, MessagePackSerializerOptions options)
        {
            // Always throws; writing is not supported.
            throw new Exception("serialize of ObjectDescriptor unsupported");
        }

        public ObjectDescriptor? Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            options.Security.DepthStep(ref reader);

            // Exactly 9 elements are required.
            if (reader.ReadArrayHeader() != 9) throw new Exception();

            var v_Id = reader.ReadInt32();
            var v_ACLVersion = reader.ReadInt32();
            var v_ACLLastUser = reader.ReadInt32();
            var v_ACLLastDate = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLFrom = DateTime.FromBinary(reader.ReadInt64());
            var v_ACLUntil = DateTime.FromBinary(reader.ReadInt64());
            var v_Meaning = reader.ReadString();
            var v_Schema = reader.ReadString();
            var v_Value = reader.ReadString();

            // Pairs with DepthStep above.
            reader.Depth--;

            return new ObjectDescriptor()
            {
                Id = v_Id,
                ACLVersion = v_ACLVersion,
                ACLLastUser = v_ACLLastUser,
                ACLLastDate = v_ACLLastDate,
                ACLFrom = v_ACLFrom,
                ACLUntil = v_ACLUntil,
                Meaning = v_Meaning,
                Schema = v_Schema,
                Value = v_Value,
            };
        }
    }

    /// <summary>
    /// Record of 22 public fields: the six-field ACL header followed by sixteen fields, mostly
    /// strings, with two DateTime values.
    /// </summary>
    public class OMItem
    {
        public int Id;
        public int ACLVersion;
        public int ACLLastUser;
        public DateTime ACLLastDate;
        public DateTime ACLFrom;
        public DateTime ACLUntil;
        public string AssignedPatientLocation;
        public string Aufnahmenummer;
        /// <summary>
        /// Auftragsdatum is a DateTime field amid the string fields.
        /// </summary>
        public DateTime Auftragsdatum;
        public string Auftragsnummer;
        public string EinsenderKuerzel;
        public string EinsenderName;
        /// <summary>
        /// This record spells its identifier field Guid, while Leistung and Material use GUID.
        /// </summary>
        public string Guid;
        /// <summary>
        /// Held as a plain string; nothing in these types parses its content.
        /// </summary>
        public string Json;
        public string PatClinicID;
        /// <summary>
        /// PatGeburtsdatum is the second DateTime field in this record.
        /// </summary>
        public DateTime PatGeburtsdatum;
        public string PatMittelname;
        public string PatNachname;
        public string PatPrefix;
        public string PatSuffix;
        public string PatVorname;
        public string ProzedurCode;
    }
}
