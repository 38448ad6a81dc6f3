using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using TALSATOR.Domain.Models;
using TALSATOR.EntityFramework;
using TALSATOR.EntityFramework.Services;
using Xunit;

// The tests share the one database file that the factory names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALSATOR.Tests
{
    static class Database
    {
        public const string Erbil = "9c899191-c06c-48d5-bb43-8ba1476be7ec";
        public static readonly string File = AppDomain.CurrentDomain.BaseDirectory + "sqlitedemo.db";

        // A new sqlitedemo.db, built as a caller builds it.
        public static async Task<TALSATORDbContextFactory> Fresh()
        {
            var factory = new TALSATORDbContextFactory();
            await new GenericDataService<Patients>(factory).DeleteDb();
            using (var context = factory.CreateDbContext())
            {
                context.Database.Migrate();
            }
            return factory;
        }
    }
}
