/*
 * Describes a named entry that visits link to through VisitPSHistories rows, and lets Clone copy
 * it without those links.
 */
using System;
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class PSHistories:BaseModel, ICloneable
    {
        public string Name { get; set; }
        public ICollection<VisitPSHistories> VisitPSHistories { get; set; }

        /// <summary>
        /// Copies Name with the inherited key, delete flag, dates and creator; VisitPSHistories is
        /// not set, so it is null on the copy.
        /// </summary>
        public object Clone()
        {
            return new PSHistories

            {
                Id = Id,
                IsDeleted = IsDeleted,
                CreatedDate = CreatedDate,
                ModifiedDate = ModifiedDate,
                CreatedBy = CreatedBy,
                Name = Name
            };
        }
    }
}
