/*
 * Describes a named drug that prescriptions point to, and lets Clone copy it without its
 * prescriptions.
 */
using System;
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Drugs:BaseModel, ICloneable
    {
        public string Name { get; set; }

        public ICollection<Prescriptions> Prescriptions { get; set; }
        /// <summary>
        /// Copies the inherited key, delete flag, dates and creator along with Name; Prescriptions
        /// is not set, so it is null on the copy.
        /// </summary>
        public object Clone()
        {
            return new Drugs
            {
                Id=Id,
                IsDeleted=IsDeleted,
                CreatedDate=CreatedDate,
                ModifiedDate=ModifiedDate,
                CreatedBy=CreatedBy,
                Name = Name

            };
        }
    }
}
