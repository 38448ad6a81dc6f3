/*
 * Records a diagnosis on a visit, keeping keys to both a Possibilities entry and a PMHistories
 * entry, plus a note.
 */
namespace TALSATOR.Domain.Models
{
    public class VisitDiagnosis:BaseModel
    {
        public string PossibilityID { get; set; }
        public string PMHistoriesID { get; set; }
        public string VisitID { get; set; }
        public string Note { get; set; }
        public Visits Visits { get; set; }
        public Possibilities Possibilities { get; set; }
        public PMHistories PMHistories { get; set; }
    }
}
