/*
 * Describes a named possibility that VisitDiagnosis rows point to through PossibilityID.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Possibilities:BaseModel
    {
        public string Name { get; set; }

        public ICollection<VisitDiagnosis> VisitPossibilities { get; set; }
    }
}
