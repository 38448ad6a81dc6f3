using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace TALSATOR.EntityFramework.Migrations
{
    /// <inheritdoc />
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "VisitPMHistories",
                columns: table => new
                {
                    Id = table.Column<string>(nullable: false),
                    IsDeleted = table.Column<bool>(nullable: false),
                    CreationTime = table.Column<DateTime>(nullable: true),
                    LastModificationTime = table.Column<DateTime>(nullable: true),
                    CreatorId = table.Column<string>(nullable: true),
                    DeleterId = table.Column<string>(nullable: true),
                    LastModifierId = table.Column<string>(nullable: true),
                    ExtraProperties = table.Column<string>(nullable: true),
                    ConcurrencyStamp = table.Column<string>(nullable: true),
                    PMHistoriesId = table.Column<string>(nullable: true),
                    VisitsId = table.Column<string>(nullable: true),
                    PMHistoriesId1 = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // Id is a non-null string key, so every link row needs a value supplied before
                    // insert.
                    table.PrimaryKey("PK_VisitPMHistories", x => x.Id);
                    // Restrict makes the database reject deleting a PMHistories row while any link
                    // row still references it; such links must be removed or nulled first.
                    table.ForeignKey(
                        name: "FK_VisitPMHistories_PMHistories_PMHistoriesId",
                        column: x => x.PMHistoriesId,
                        principalTable: "PMHistories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // PMHistoriesId1 references PSHistories, not PMHistories, so one row can point
                    // at a surgical history entry through this column while PMHistoriesId points
                    // at a medical one.
                    table.ForeignKey(
                        name: "FK_VisitPMHistories_PSHistories_PMHistoriesId1",
                        column: x => x.PMHistoriesId1,
                        principalTable: "PSHistories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict means a visit cannot be deleted while link rows reference it;
                    // IsDeleted only marks rows, so soft-deleted links still block hard deletes.
                    table.ForeignKey(
                        name: "FK_VisitPMHistories_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });
        }
    }
}
