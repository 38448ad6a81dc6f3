using TALSATOR.EntityFrameWork;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace TALSATOR.EntityFramework.Migrations
{
    [DbContext(typeof(TALSATORDbContext))]
    partial class TALSATORDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Empty constructor with no model built here; EF Core tooling compares this snapshot
        /// against the current model when generating the next migration.
        /// </summary>
        public TALSATORDbContextModelSnapshot()
        {
        }
    }
}
