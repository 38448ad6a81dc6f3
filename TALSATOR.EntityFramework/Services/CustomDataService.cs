/*
 * Finds one record of a Patients-derived type whose Name contains the given text, creating a new
 * database context from the factory for each call and disposing it when the query finishes.
 */
using TALSATOR.Domain.Models;
#nullable disable
using TALSATOR.EntityFramework.TALSATOR.Domain.Services;
using TALSATOR.EntityFrameWork;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace TALSATOR.EntityFramework.Services
{
    public class CustomDataService<T> : ICustomService<T> where T : Patients
    {
        private readonly TALSATORDbContextFactory _contextFactory;
        public CustomDataService(TALSATORDbContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }
        public async Task<T> SearchByName(string name)
        {
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                // Returns only the first match in no set order, or null when no Name contains the
                // text.
                return await context.Set<T>().FirstOrDefaultAsync(p => p.Name.Contains(name));
         }
      }
   }
}
