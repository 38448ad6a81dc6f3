/*
 * Links one visit to one chief complaint and records, as text, how long the complaint has lasted.
 */
namespace TALSATOR.Domain.Models
{
    public class VisitChiefComplaints:BaseModel
    {
        public string VisitID { get; set; }
        public string CheifComplaintID { get; set; }
        public string DurationOfCheifComplaint { get; set; }
        public Visits Visits { get; set; }
        public CheifComplaints CheifComplaints { get; set; }
    }
}
