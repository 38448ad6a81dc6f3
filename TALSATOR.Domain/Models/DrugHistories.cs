/*
 * Describes a named drug-history entry that visits link to through VisitDrugHisotries rows.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class DrugHistories:BaseModel
    {
        public string Name { get; set; }

        public ICollection<VisitDrugHisotries> VisitDrugHisotries { get; set; }
    }
}
