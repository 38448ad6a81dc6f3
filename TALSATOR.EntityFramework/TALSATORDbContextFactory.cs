/*
 * Creates SQLite-backed contexts for a database file in the application's base directory, through
 * the EF Core design-time factory interface, which both tooling and CustomDataService use.
 */
using TALSATOR.EntityFrameWork;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using System;
using System.Data.SQLite;
namespace TALSATOR.EntityFramework
{
    public class TALSATORDbContextFactory : IDesignTimeDbContextFactory<TALSATORDbContext>
    {
        public static SQLiteConnection connato;
        private static string appBaseDir = AppDomain.CurrentDomain.BaseDirectory;
        private static string directoryandDBname = appBaseDir + "sqlitedemo.db";
        public TALSATORDbContext CreateDbContext(string[] args = null)
        {
            var optionsBuilder = new DbContextOptionsBuilder<TALSATORDbContext>();
            // Each call replaces the shared static connection, so connato refers only to the most
            // recently created context's connection.
            connato = new SQLiteConnection("Data Source= " + directoryandDBname);
            optionsBuilder.UseSqlite(connato);
            return new TALSATORDbContext(optionsBuilder.Options);
        }
    }

}
