/*
 * Checks the database that the migrations build against the context's model. Table names are read
 * from sqlite_master and compared with every mapped entity type and with a fixed list of further
 * names. Seed row counts are checked after a fresh migrate and again after rolling everything back
 * and reapplying. Raw inserts check the order in which DItems and Invoices rows can reference each
 * other, and the migrations snapshot is diffed against the current model.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using TALSATOR.EntityFrameWork;
using Xunit;

namespace TALSATOR.Tests
{
    public class SchemaTests
    {
        /// <summary>
        /// These names are checked in addition to the tables of the mapped entity types.
        /// </summary>
        static readonly string[] FirstCommitTables =
        {
            "DItems", "Invoices", "InvoiceCharge", "InvoiceSpecialCharges", "ordre_attachs", "ordre_devices",
            "ordre_infoes", "ordre_parts", "ordreevents", "Values", "ordres", "Transfers", "WorkOrders",
        };

        /// <summary>
        /// EF Core reads a scalar SQL query from a column named Value, hence the alias.
        /// sqlite_master also lists SQLite's own table and the migrations history table.
        /// </summary>
        static string[] Tables(TALSATORDbContext context) =>
            context.Database.SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table'").ToArray();

        static void AssertSchemaWithSeeds(TALSATORDbContext context)
        {
            var tables = Tables(context);
            foreach (var entity in context.Model.GetEntityTypes())
                Assert.Contains(entity.GetTableName(), tables);
            Assert.All(FirstCommitTables, table => Assert.Contains(table, tables));
            Assert.Equal(4, context.Possibilities.Count());
            Assert.Equal(21, context.Frequencies.Count());
            Assert.Equal(18, context.Governorates.Count());
            Assert.Equal("Erbil", context.Governorates.Find(Database.Erbil).Name);
        }

        [Fact]
        public async Task Migrate_builds_every_mapped_table_and_the_seeds()
        {
            var factory = await Database.Fresh();
            using var context = factory.CreateDbContext();
            AssertSchemaWithSeeds(context);
        }

        [Fact]
        public async Task Rolling_initial_back_leaves_no_table_and_up_runs_again()
        {
            var factory = await Database.Fresh();
            using var context = factory.CreateDbContext();
            var migrator = context.GetService<IMigrator>();

            // Targeting InitialDatabase reverts every applied migration. What remains is the
            // history table and sqlite_sequence, which SQLite keeps once any AUTOINCREMENT table
            // has been created.
            migrator.Migrate(Migration.InitialDatabase);
            Assert.Equal(new[] { "__EFMigrationsHistory", "sqlite_sequence" }, Tables(context).Order());

            // Migrate with no target reapplies all migrations, so the tables and seeds must come
            // back just as after Fresh.
            migrator.Migrate();
            AssertSchemaWithSeeds(context);
        }

        [Fact]
        public async Task A_client_item_is_written_before_its_invoice_and_the_invoice_items()
        {
            var factory = await Database.Fresh();
            using var context = factory.CreateDbContext();
            // Definitions belongs to the program that fills DItems; no migration here creates it.
            context.Database.ExecuteSqlRaw("CREATE TABLE Definitions (ID INTEGER PRIMARY KEY)");
            context.Database.ExecuteSql($"INSERT INTO Definitions (ID) VALUES ({1})");

            // The keys force this order: item 10 has no invoice, invoice 20 names item 10 as its
            // client, and only then can item 11 point at invoice 20. The interpolated values are
            // sent as parameters.
            context.Database.ExecuteSql($"INSERT INTO DItems (DItem_ID, DefinitionID, IsValuesChanged) VALUES ({10}, {1}, {0})");
            context.Database.ExecuteSql($"INSERT INTO Invoices (Id, FkClientID, FinalCharges) VALUES ({20}, {10}, {0.0})");
            context.Database.ExecuteSql($"INSERT INTO DItems (DItem_ID, DefinitionID, FKInvoiceID, IsValuesChanged) VALUES ({11}, {1}, {20}, {0})");

            Assert.Equal(2, context.Database.SqlQuery<int>($"SELECT COUNT(*) AS Value FROM DItems").Single());
        }

        [Fact]
        public void Snapshot_holds_the_model_of_the_context()
        {
            // The factory lives in TALSATOR.EntityFramework, not in the imported
            // TALSATOR.EntityFrameWork, so it is named in full. No migrate runs, because only
            // models are compared.
            using var context = new TALSATOR.EntityFramework.TALSATORDbContextFactory().CreateDbContext();
            var snapshot = context.GetService<IMigrationsAssembly>().ModelSnapshot.Model;
            // The snapshot model comes back unfinalized, so it has to be finalized and initialized
            // before its relational model can be read.
            snapshot = context.GetService<IModelRuntimeInitializer>().Initialize(((IMutableModel)snapshot).FinalizeModel());

            // The differences lead from the snapshot to the design-time model, so any schema
            // operation in them means the model has changed in a way that no migration records.
            var operations = context.GetService<IMigrationsModelDiffer>().GetDifferences(
                snapshot.GetRelationalModel(), context.GetService<IDesignTimeModel>().Model.GetRelationalModel());

            // The seeds that take Guid.NewGuid() differ on every build; nothing else may.
            Assert.DoesNotContain(operations, o => o is not (InsertDataOperation or DeleteDataOperation or UpdateDataOperation));
        }
    }
}
