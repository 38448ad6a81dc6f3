/*
 * Gives any BaseModel type its create, read, update, delete and search operations over the
 * database through Entity Framework Core. Each method opens its own context from the shared
 * factory and disposes it before returning, so no entity stays tracked between calls and results
 * come back detached. Rows are matched by the string Id that callers set. DeleteDb removes the
 * SQLite file itself, so the schema has to be migrated again before any other call can use the
 * database.
 */
using TALSATOR.Domain.Models;
#nullable disable
using TALSATOR.Domain.Services;
using TALSATOR.EntityFrameWork;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace TALSATOR.EntityFramework.Services
{
    public class GenericDataService<T> : IDataService<T> where T : BaseModel
    {
        private readonly TALSATORDbContextFactory _contextFactory;
        public GenericDataService(TALSATORDbContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }
        public async Task<IEnumerable<T>> GetAll()
        {
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                return await context.Set<T>().ToListAsync();
            }
        }
        public async Task<T> Get(string id)
        {
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                // Gives null when no row has the id, rather than throwing.
                return await context.Set<T>().FirstOrDefaultAsync(e => e.Id == id);
            }
        }
        public async Task<T> Create(T entity)
        {
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                var created = await context.Set<T>().AddAsync(entity);
                await context.SaveChangesAsync();
                return created.Entity;
            }
        }
        /// <summary>
        /// Overwrites entity.Id with id. Update then marks every property as modified, so
        /// properties the caller left unset are written as their defaults; for example Update("d1",
        /// new Drugs { Name = "Amoxicillin" }) leaves only Name set on row d1.
        /// </summary>
        public async Task<T> Update(string id, T entity)
        {
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                entity.Id = id;
                context.Set<T>().Update(entity);
                await context.SaveChangesAsync();
                return entity;
            }
        }
        /// <summary>
        /// Works like the id overload but runs synchronously and returns nothing, so entity.Id must
        /// already name the row.
        /// </summary>
        public void Update(T entity)
        {
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                context.Set<T>().Update(entity);
                context.SaveChanges();
            }
        }
        public async Task<bool> Delete(string id)
        {
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                T entity = await context.Set<T>().FirstOrDefaultAsync(e => e.Id == id);
                // A missing id gives false rather than an exception, so a second Delete of the
                // same id returns false.
                if (entity == null)
                    return false;
                context.Set<T>().Remove(entity);
                await context.SaveChangesAsync();
                return true;
            }
        }
        public async Task<IEnumerable<T>> Search(Func<T, bool> condition)
        {
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                // condition is a delegate, not an expression, so it cannot be turned into SQL:
                // every row is loaded first and then filtered in memory.
                return (await context.Set<T>().ToListAsync()).Where(condition).ToList();
            }
        }
        public async Task DeleteDb()
        {
            // EnsureDeleted takes the file's path from DataSource, which System.Data.SQLite gives
            // without its folder and extension; FileName gives the full path once it is open.
            using (TALSATORDbContext context = _contextFactory.CreateDbContext())
            {
                // The cast expects the context's connection to be a System.Data.SQLite connection.
                var connection = (SQLiteConnection)context.Database.GetDbConnection();
                await connection.OpenAsync();
                string path = connection.FileName;
                connection.Close();
                // The file is deleted only after Close, so this connection no longer holds it
                // open.
                File.Delete(path);
            }
        }
    }
}
