/*
 * Records one investigation done for a visit, with its findings as text and the image paths
 * attached to it.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class VisitInvestigations:BaseModel
    {
        public string VisitsID { get; set; }
        public string InvestigationsID { get; set; }
        public string Findings { get; set; }
        public Visits Visits { get; set; }
        public Investigations Investigations { get; set; }
        /// <summary>
        /// Each ImagePaths row here points back to this row through its VisitInvestigationsID.
        /// </summary>
        public ICollection<ImagePaths> InvestigationsAttachment { get; set; }
    }
}
