/*
 * Describes a named diagnosis, with a collection of VisitDiagnosis rows.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Diagnosis:BaseModel
    {  
        public string Name { get; set; }

        public ICollection<VisitDiagnosis> VisitPossibilities { get; set; }
    }
}
