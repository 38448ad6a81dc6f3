/*
 * Defines generic asynchronous data access for any entity: list, fetch, create, update and delete
 * by string id, search with a predicate, and DeleteDb.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALSATOR.Domain.Services
{
    public interface IDataService<T>
    {
		Task<IEnumerable<T>> GetAll();
		Task<T> Get(string id);
		Task<T> Create(T entity);
		Task<T> Update(string id, T entity);
        Task DeleteDb();
        /// <summary>
        /// Synchronous overload that takes no id and returns nothing, unlike the awaited Update
        /// that returns the entity.
        /// </summary>
        void Update(T entity);
		Task<bool> Delete(string id);
        /// <summary>
        /// Takes a compiled Func rather than an expression tree, so implementations can only apply
        /// it to items already in memory.
        /// </summary>
        Task<IEnumerable<T>> Search(Func<T,bool> condition);
    }
}
