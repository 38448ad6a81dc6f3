/*
 * Describes a named investigation type that visits link to through VisitInvestigations rows.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Investigations:BaseModel
    {
        public string Name { get; set; }
        public ICollection<VisitInvestigations> VisitInvestigation { get; set; }
    }
}
