using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Sqlite;
using TALSATOR.EntityFrameWork;

#nullable disable

namespace TALSATOR.EntityFramework.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(TALSATORDbContext))]
    [Migration("20230611171019_initial")]
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops every table this migration creates, so rolling it back deletes all stored
            // patient and visit records along with the lookup data; there is no partial undo.
            migrationBuilder.DropTable(
                name: "Doctors");

            migrationBuilder.DropTable(
                name: "Examinations");

            migrationBuilder.DropTable(
                name: "ImagePaths");

            migrationBuilder.DropTable(
                name: "Prescriptions");

            migrationBuilder.DropTable(
                name: "VisitAttachment");

            migrationBuilder.DropTable(
                name: "VisitChiefComplaints");

            migrationBuilder.DropTable(
                name: "VisitDiagnosis");

            migrationBuilder.DropTable(
                name: "VisitDrugHisotries");

            migrationBuilder.DropTable(
                name: "VisitPMHistories");

            migrationBuilder.DropTable(
                name: "VisitPSHistories");

            migrationBuilder.DropTable(
                name: "VisitInvestigation");

            // Visit-level and prescription tables are dropped above before the lookup tables they
            // point at, such as Doses, Drugs and Routes. Dropping a referenced table first can
            // fail on the foreign keys, so keep dependents ahead of their parents when adding
            // tables.
            migrationBuilder.DropTable(
                name: "Doses");

            migrationBuilder.DropTable(
                name: "Drugs");

            migrationBuilder.DropTable(
                name: "DurationNames");

            migrationBuilder.DropTable(
                name: "DurationNumbers");

            migrationBuilder.DropTable(
                name: "Forms");

            migrationBuilder.DropTable(
                name: "Frequencies");

            migrationBuilder.DropTable(
                name: "Routes");

            migrationBuilder.DropTable(
                name: "CheifComplaints");

            migrationBuilder.DropTable(
                name: "Diagnosis");

            migrationBuilder.DropTable(
                name: "Possibilities");

            migrationBuilder.DropTable(
                name: "DrugHistories");

            migrationBuilder.DropTable(
                name: "PMHistories");

            migrationBuilder.DropTable(
                name: "PSHistories");

            migrationBuilder.DropTable(
                name: "Investigations");

            // Visits must go after every Visit* link table and before Patients.
            migrationBuilder.DropTable(
                name: "Visits");

            migrationBuilder.DropTable(
                name: "Patients");

            // Governorates is dropped last, after Patients.
            migrationBuilder.DropTable(
                name: "Governorates");
        }
    }
}
