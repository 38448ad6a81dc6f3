/*
 * Links a visit to a past medical history entry and records the year it began, stored as a string,
 * with a note.
 */
namespace TALSATOR.Domain.Models
{
    public class VisitPMHistories:BaseModel
    {
        public string VisitID { get; set; }
        public string PMHistoryID { get; set; }
        public string SinceYear { get; set; }
        public string Note { get; set; }
        public Visits Visits { get; set; }
        public PMHistories PMHistories { get; set; }
    }
}
