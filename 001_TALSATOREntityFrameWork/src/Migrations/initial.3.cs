using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace TALSATOR.EntityFramework.Migrations
{
[DbContext(typeof(TALSATOR.EntityFrameWork.TALSATORDbContext))]
[Migration("20230611171019_initial")]
    public partial class initial : Migration
    {
        
    }
}
