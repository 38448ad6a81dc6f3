/*
 * Describes a past medical history entry in three text levels with ICD-10 codes, linked to visits,
 * and lets Clone copy its own fields.
 */
using System;
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class PMHistories:BaseModel, ICloneable
    {
        public string Level1 { get; set; }
        public string Level2 { get; set; }
        public string Level3 { get; set; }
        public string ICD10Codes { get; set; }
        public ICollection<VisitPMHistories> VisitHistories { get; set; }

        /// <summary>
        /// Copies the inherited key, delete flag, dates and creator, all three levels and
        /// ICD10Codes; VisitHistories is not set, so it is null on the copy.
        /// </summary>
        public object Clone()
        {
            return new PMHistories
            {
                Id = Id,
                IsDeleted = IsDeleted,
                CreatedDate = CreatedDate,
                ModifiedDate = ModifiedDate,
                CreatedBy = CreatedBy,
                Level1 = Level1,
                Level2 = Level2,
                Level3 = Level3,
                ICD10Codes = ICD10Codes
            };
        }
    }
}
