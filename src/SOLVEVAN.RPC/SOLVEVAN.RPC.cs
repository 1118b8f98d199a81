/*
 * Declares data-only message types: immutable records for a dictation entry, a PDF document
 * request and its response, and a single-string S3SchnittRequest, plus mutable serializable
 * classes for a process-run request, its assets and its response. None of these types holds logic.
 * Each record takes every value through a constructor whose parameters are all optional, stores it
 * in an init-only property, and hands it back in the same order through Deconstruct. The process
 * classes instead start most strings and arrays as empty values, so a fresh instance has few null
 * members.
 */
using System;

using System.Text.Json.Serialization;

#nullable disable
namespace SOLVEVAN.RPC
{
    using global::MessagePack;

    /// <summary>
    /// Compiler-generated record equality compares all twenty properties. Strings not passed stay
    /// null, and the three DateTime members fall to DateTime.MinValue.
    /// </summary>
    public record PatientFallDiktatInfoForMD
    {
        /// <summary>
        /// Every parameter is optional, so a bare new() gives all defaults. The body's assignments
        /// overwrite the '= default' property initializers, so the constructor argument is what
        /// gets stored.
        /// </summary>
        public PatientFallDiktatInfoForMD(int Diktat = default, string DiktatNr = default, string Diktattyp = default, string Status = default, double Dauer = default, string Arbeitsplatz = default, string Bemerkung = default, string KeyID = default, string SoundProjectPath = default, int AbschreibenUser = default, string AbschreibenUserName = default, int RecordUser = default, string RecordUserName = default, DateTime RecordDate = default, int ChangeUser = default, string ChangeUserName = default, DateTime ChangeDate = default, int WriteUser = default, string WriteUserName = default, DateTime WriteDate = default)
        {
            this.Diktat = Diktat;
            this.DiktatNr = DiktatNr;
            this.Diktattyp = Diktattyp;
            this.Status = Status;
            this.Dauer = Dauer;
            this.Arbeitsplatz = Arbeitsplatz;
            this.Bemerkung = Bemerkung;
            this.KeyID = KeyID;
            this.SoundProjectPath = SoundProjectPath;
            this.AbschreibenUser = AbschreibenUser;
            this.AbschreibenUserName = AbschreibenUserName;
            this.RecordUser = RecordUser;
            this.RecordUserName = RecordUserName;
            this.RecordDate = RecordDate;
            this.ChangeUser = ChangeUser;
            this.ChangeUserName = ChangeUserName;
            this.ChangeDate = ChangeDate;
            this.WriteUser = WriteUser;
            this.WriteUserName = WriteUserName;
            this.WriteDate = WriteDate;
        }

        public int Diktat { get; init; } = default;
        public string DiktatNr { get; init; } = default;
        public string Diktattyp { get; init; } = default;
        public string Status { get; init; } = default;
        public double Dauer { get; init; } = default;
        public string Arbeitsplatz { get; init; } = default;
        public string Bemerkung { get; init; } = default;
        public string KeyID { get; init; } = default;
        public string SoundProjectPath { get; init; } = default;
        public int AbschreibenUser { get; init; } = default;
        public string AbschreibenUserName { get; init; } = default;
        public int RecordUser { get; init; } = default;
        public string RecordUserName { get; init; } = default;
        public DateTime RecordDate { get; init; } = default;
        public int ChangeUser { get; init; } = default;
        public string ChangeUserName { get; init; } = default;
        public DateTime ChangeDate { get; init; } = default;
        public int WriteUser { get; init; } = default;
        public string WriteUserName { get; init; } = default;
        public DateTime WriteDate { get; init; } = default;

        /// <summary>
        /// The out parameters mirror the constructor order, so positional deconstruction depends on
        /// it. Reordering either list silently swaps values for callers, since several neighbours
        /// share a type.
        /// </summary>
        public void Deconstruct(out int Diktat, out string DiktatNr, out string Diktattyp, out string Status, out double Dauer, out string Arbeitsplatz, out string Bemerkung, out string KeyID, out string SoundProjectPath, out int AbschreibenUser, out string AbschreibenUserName, out int RecordUser, out string RecordUserName, out DateTime RecordDate, out int ChangeUser, out string ChangeUserName, out DateTime ChangeDate, out int WriteUser, out string WriteUserName, out DateTime WriteDate)
        {
            Diktat = this.Diktat;
            DiktatNr = this.DiktatNr;
            Diktattyp = this.Diktattyp;
            Status = this.Status;
            Dauer = this.Dauer;
            Arbeitsplatz = this.Arbeitsplatz;
            Bemerkung = this.Bemerkung;
            KeyID = this.KeyID;
            SoundProjectPath = this.SoundProjectPath;
            AbschreibenUser = this.AbschreibenUser;
            AbschreibenUserName = this.AbschreibenUserName;
            RecordUser = this.RecordUser;
            RecordUserName = this.RecordUserName;
            RecordDate = this.RecordDate;
            ChangeUser = this.ChangeUser;
            ChangeUserName = this.ChangeUserName;
            ChangeDate = this.ChangeDate;
            WriteUser = this.WriteUser;
            WriteUserName = this.WriteUserName;
            WriteDate = this.WriteDate;
        }
    }

    public record PDFDokumentRequest
    {
        /// <summary>
        /// With no arguments, Dokument is 0 and MitAnhang is false.
        /// </summary>
        public PDFDokumentRequest(int Dokument = default, bool MitAnhang = default)
        {
            this.Dokument = Dokument;
            this.MitAnhang = MitAnhang;
        }

        public int Dokument { get; init; } = default;
        public bool MitAnhang { get; init; } = default;

        public void Deconstruct(out int Dokument, out bool MitAnhang)
        {
            Dokument = this.Dokument;
            MitAnhang = this.MitAnhang;
        }
    }

    /// <summary>
    /// Record equality compares PDFBytes by array reference, not by content. Two responses holding
    /// identical bytes in separate arrays therefore compare unequal.
    /// </summary>
    public record PDFDokumentResponse
    {
        public PDFDokumentResponse(int Dokument = default, string DokumentNr = default, byte[] PDFBytes = default)
        {
            this.Dokument = Dokument;
            this.DokumentNr = DokumentNr;
            this.PDFBytes = PDFBytes;
        }

        public int Dokument { get; init; } = default;
        public string DokumentNr { get; init; } = default;
        /// <summary>
        /// Init-only stops the array from being replaced but not its elements from being changed.
        /// It is null when not passed.
        /// </summary>
        public byte[] PDFBytes { get; init; } = default;

        public void Deconstruct(out int Dokument, out string DokumentNr, out byte[] PDFBytes)
        {
            Dokument = this.Dokument;
            DokumentNr = this.DokumentNr;
            PDFBytes = this.PDFBytes;
        }
    }

    /// <summary>
    /// This class is mutable with settable properties. Bytes starts as the shared cached empty
    /// array rather than null.
    /// </summary>
    [Serializable]
    public class RunProcessAsset
    {
        public string RelativePath { get; set; } = String.Empty;
        public byte[] Bytes { get; set; } = Array.Empty<byte>();
    }

    /// <summary>
    /// Result and Error start empty, not null, so a default response can be read without null
    /// checks. ProcessID starts at 0.
    /// </summary>
    [Serializable]
    public class RunProcessResponse
    {
        public string Receiver { get; set; } = String.Empty;
        public string ID { get; set; } = String.Empty;
        public string[] Result { get; set; } = Array.Empty<string>();
        public string Error { get; set; } = String.Empty;
        public int ProcessID { get; set; } = default;
    }

    /// <summary>
    /// Unlike the other types, this one uses public fields instead of properties. System.Text.Json,
    /// whose namespace is imported, ignores fields unless IncludeFields is enabled.
    /// </summary>
    [Serializable]
    public class RunProcessRequest
    {
        public string Sender = String.Empty;
        public string ID = String.Empty;
        public string LocalPath = String.Empty;
        public bool ExpandLocalPath = false;
        /// <summary>
        /// RemotePath and RemoteURL start as null while the other strings start empty, so code
        /// reading them must handle null.
        /// </summary>
        public string RemotePath = null;
        public string RemoteURL = null;
        /// <summary>
        /// Assets starts as an empty array, so iterating it on a fresh request does nothing rather
        /// than throwing.
        /// </summary>
        public RunProcessAsset[] Assets = Array.Empty<RunProcessAsset>();
        public string Arguments = String.Empty;
        public bool ExpandArguments = false;
        /// <summary>
        /// All three flags default to false unless set.
        /// </summary>
        public bool WaitForResult = false;
        public bool ShowWindow = false;
    }

    /// <summary>
    /// This is a single-value record. Constructed without an argument, SchnittNr is null, and
    /// Deconstruct returns it as the only out value.
    /// </summary>
    public record S3SchnittRequest
    {
        public S3SchnittRequest(string SchnittNr = default)
        {
            this.SchnittNr = SchnittNr;
        }

        public string SchnittNr { get; init; } = default;

        public void Deconstruct(out string SchnittNr)
        {
            SchnittNr = this.SchnittNr;
        }
    }
}
