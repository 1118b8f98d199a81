/*
 * Declares plain data records for the RPC layer, with no logic of their own. Only the three sound
 * records carry MessagePack attributes, and they are serialized by their integer keys. The others
 * use constructor defaults or public fields.
 */
using MessagePack;
using System;

namespace SOLVEVAN.RPC;

public record S3LinkResponse(
    int FallId = 0,
    string FallNr = null,
    string Token = null,
    string S3URL = null,
    string ViewerURL = null,
    string Error = null);

/// <summary>
/// Uses mutable public fields instead of properties. Record equality still compares every field, so
/// two sessions holding identical values compare equal.
/// </summary>
public record Session
{
    public string Hash;
    public int User;
    public string UserName;
    public bool IsUserAllowed;
    public string RootStep;
    public string MachineName;
    public string RemoteIP;
    public DateTime CreationTime;
    public int PollTimeout;
    public DateTime LinkExpires;
    public DateTime SessionExpires;
    public DateTime LastInteractionTime;
}

/// <summary>
/// The key numbers fix each member's position in the serialized form. Renumbering or reusing a key
/// breaks reading payloads written earlier.
/// </summary>
[MessagePackObject]
[Serializable]
public record SoundNotification(
    [property: Key(0)] string ProjectPath = null,
    [property: Key(1)] SoundNotificationType EventType = SoundNotificationType.None,
    [property: Key(2)] string Info = null,
    [property: Key(3)] SoundClip[] Clips = null,
    [property: Key(4)] SoundChunk[] Data = null);

[MessagePackObject]
[Serializable]
public record SoundChunk(
    [property: Key(0)] int ID,
    [property: Key(1)] byte[] Data);

[MessagePackObject]
[Serializable]
public record SoundClip(
    [property: Key(0)] int IDChunk,
    [property: Key(1)] long Position,
    [property: Key(2)] long Start,
    [property: Key(3)] long Length);

/// <summary>
/// Date bounds left unset stay at default, which is DateTime.MinValue.
/// </summary>
public record UnterschriftenDokumentRequest(
    string DokumentNr = null,
    string FallNr = null,
    DateTime FallEingangsdatum_Von = default,
    DateTime FallEingangsdatum_Bis = default,
    int[] Mandanten = null,
    bool NurAktuelle = true,
    bool AlleAnzeigen = false);
