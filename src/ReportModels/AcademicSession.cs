/*
 * Pairs a session label such as 2022-2023 with its starting year.
 */
namespace Zalranex.Shared.ReportModels
{
    public class AcademicSession
    {
        public string Session { get; set; }
        public int Year { get; set; }
    }
}
