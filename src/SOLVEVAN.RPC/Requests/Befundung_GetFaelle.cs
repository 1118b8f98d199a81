/*
 * Records carry a case-search filter and the per-case rows it returns. A static helper turns a
 * deadline date into a day count, display text and an urgency flag. In the helper,
 * DateTime.MinValue, the default of an unset date, means no deadline.
 */
namespace SOLVEVAN.RPC;

public record BefundungFallRequest(string FallNr = null
                                 , DateTime FallEingangsdatum_Von = default(DateTime)
                                 , DateTime FallEingangsdatum_Bis = default(DateTime)
                                 , int Labor = 0, bool BefundungUserALLE = false, int[] Mandanten = null);

public record BefundungFallResponse(
        int Fall = 0,
        string FallNr = null,
        DateTime Eingangsdatum = default(DateTime),
        string Prioritaet = null,
        string Status = null,
        string Bemerkung = null,
        bool IstKrebsregister = false,
        string Material = null,
        int Patient = 0,
        string ClinicID = null,
        string PatientKurzname = null,
        int OrderPlacer = 0,
        string OrderPlacerKuerzel = null,
        int BefundungUser = 0,
        string BefundungUserName = null,
        DateTime BefundungDate = default(DateTime),
        int AnzahlSchnitte = 0,
        int AnzahlDiktate = 0,
        int AnzahlDiktateImStatusErfassen = 0,
        DateTime FristDate = default(DateTime),
        string FristInfo = null);

public static class BefundungFall
    {
        public static string FristDate_AnzahlInfo(DateTime fristDate)
        {
            // With no deadline the text is "o.A." rather than the 100 that the day count reports.
            if (fristDate != DateTime.MinValue)
                return FristDate_AnzahlTage(fristDate).ToString();
            else
                return "o.A.";
        }

        public static int FristDate_AnzahlTage(DateTime fristDate)
        {
            if (fristDate == DateTime.MinValue)
                return 100;
            DateTime now = DateTime.Now;
            TimeSpan timeSpan = fristDate - now;
            // Counts calendar days. For now at 15:00 on day 1 and a deadline at 09:00 on day 3,
            // the span of 1.75 days floors to 1, and the earlier time of day adds 1 to give 2. A
            // deadline at 18:00 on day 3 floors 2.125 to 2.
            if (fristDate.TimeOfDay < now.TimeOfDay)
                return (int)Math.Floor(timeSpan.TotalDays) + 1;
            else
                return (int)Math.Floor(timeSpan.TotalDays);
        }

        public static bool FristDate_FristNurEinTag(DateTime fristDate)
        {
            if (fristDate != DateTime.MinValue)
            {
                // Below 2 covers deadlines due today or tomorrow, plus past ones, whose count is
                // zero or negative.
                if (FristDate_AnzahlTage(fristDate) < 2)
                    return true;
            }
            return false;
        }
    }
