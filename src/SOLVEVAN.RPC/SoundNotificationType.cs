#nullable enable

namespace SOLVEVAN.RPC;

public enum SoundNotificationType : int
{
    None = 0,
    RecordStart = 1,
    RecordStop = 2,
    ProjectClosed = 3,
}
