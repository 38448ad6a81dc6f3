/*
 * Describes one chief complaint with the body system it belongs to, and links it to the visits
 * where it was recorded.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class CheifComplaints:BaseModel
    {
        public string CheifComplaint { get; set; }
        public string RelatedSystem { get; set; }
        public ICollection<VisitChiefComplaints> VisitChiefComplaint { get; set; }
    }
}
