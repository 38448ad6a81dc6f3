/*
 * Links a visit to a PSHistories entry and records free-text Since and a note.
 */
namespace TALSATOR.Domain.Models
{
  public class VisitPSHistories:BaseModel
    {
        public string VisitID { get; set; }
        public string PSHistoryID { get; set; }
        public string Since { get; set; }
        public string Note { get; set; }
        public Visits Visits { get; set; }
        public PSHistories PSHistories { get; set; }
    }
}
